/*
 * Holds fixed names and flags shared across the extension: rule and parameter names, the
 * rules-configuration file names, and a few switches. The class has no methods. Its static fields
 * are single shared values, so any code that changes them affects every later reader in the
 * application domain.
 */
using System;
using System.Collections.Generic;
using SoltaRix.Common;
using Autodesk.Revit.UI;
using SoltaRix.Geometry;
using SoltaRix.Revit.Extentions;
using Element = Autodesk.Revit.DB.Element;

namespace SoltaRix.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";

        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";

        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        internal const string ElementGroupingRoomNumber = "RoomNumber";

        internal const string RoomPowerParameterName = "Design Heating Load";

        internal const string ElementTypePowerParameterName = "Power";

        internal const string HostID = "HostID";

        internal const string BeamDetailType = "Beam Detail Type";

        internal const string H3 = "H3";

        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";

        internal const string ConnectionRotation_ParameterName = "Connection Rotation";

        /// <summary>
        /// This is the only public constant here, so other assemblies can read it. A public const
        /// is copied into referencing assemblies at compile time, so those assemblies must be
        /// rebuilt after a change.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";

        internal const string ConnectionType_V_RuleParameterName = "V";

        internal const string ConnectionType_H_RuleParameterName = "H";

        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";

        internal const string Connect2Category_RuleParameterName = "Connect2Category";

        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";

        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";

        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// Unlike the constants above, this field and the next can be reassigned at run time, and
        /// the new value is seen by all callers.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// Five entries repeat the values of the rule-name constants above, from ConnectionType to
        /// IntersectionFamilyType. If one of those constants is renamed, this list must be updated
        /// to match.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new() { "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset", "ConnectionType", "ConnectionDirection", "Connect2Category", "IntersectionCategory", "IntersectionFamilyType" };
    }
}
