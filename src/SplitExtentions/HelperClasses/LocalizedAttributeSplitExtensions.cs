/*
 * Describes a member with localized text: the key kept by the base class and a default go to
 * Localization.GetString on each read, with a prefix and postfix placed around the result.
 */
using System.ComponentModel;
using System.Resources;
using System.Text;

using Ac.Mui;

namespace SoltaRix.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;

        private string _postfix;

        private string _prefix;

        public LocalizedAttributeSplitExtensions(
            string displayNameKey,
            string defaultValue,
            string prefix,
            string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave just the looked-up text.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(
            displayNameKey,
            defaultValue,
            "",
            "")
        {
        }
        public override string Description
        {
            // A prefix "(" and postfix ")" would give "(text)".
            get => _prefix + Localization.GetString(this.DescriptionValue, this._defaultValue) + _postfix;
        }
    }
}
