/*
 * Builds placeholder parameter entries for three pseudo-parameters: choosing a predefined
 * configuration, creating a new shared parameter, and a calculated sort mark number. Each entry
 * carries a fixed GUID string as its uid and a caption from TranslationUtilities. The string
 * extension methods let callers recognize an entry by comparing its uid with those constants.
 */
using SoltaRix.BimCore.Enums;
using SoltaRix.BimCore.Models.Parameters;
using Autodesk.Revit.DB;
using SoltaRix.Revit.Extentions.Utilities;
using SoltaRix.ElementExtentions;

namespace SoltaRix.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }
        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// Uses the same uid and caption as ConstructCreateSharedParamParamInfo, but as a
        /// ParameterInfo flagged Virtual with StorageType.None, so IsCreateSharedParamGuid matches
        /// either form.
        /// </summary>
        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
            {
                Virtual = true,
                Uid = CreateSharedParamGuid
            };
        }
        /// <summary>
        /// Builds a read-only Integer entry whose Source is Calculated, identified by
        /// CalculatedSortMarkParamGuid.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.Calculated,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
        }
        /// <summary>
        /// These checks use string ==, which is ordinal and case-sensitive, so a lowercase or
        /// brace-wrapped form of the same GUID returns false, and so does a null uid.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
    }
}
