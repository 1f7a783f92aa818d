/*
 * Builds descriptors for three pseudo-parameters that are identified by fixed GUID strings, and
 * lets callers test a uid string against those same GUIDs. Each caption comes from
 * TranslationUtilities, called with a translation key and a default English caption. The builders
 * and the Is* checks read the same fields, so the two stay in step.
 */
namespace ZalveNia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// These fields are public, static and not readonly, so reassigning one changes both the
        /// uid of later descriptors and what the matching Is* check accepts.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static BimCore.Models.Parameters.ParamInfo ConstructByConfigurationParamInfo()
        {
            return new BimCore.Models.Parameters.ParamInfo(ByConfigParamGuid,Utilities.TranslationUtilities.GetText(
                "globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static BimCore.Models.Parameters.ParamInfo ConstructCreateSharedParamParamInfo() =>
            new(CreateSharedParamGuid, Utilities.TranslationUtilities.GetText(
                    "globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        
        /// <summary>
        /// Same uid and caption as the builder above, but as an ElementExtentions.ParameterInfo
        /// marked Virtual with StorageType.None.
        /// </summary>
        public static ElementExtentions.ParameterInfo ConstructCreateSharedParamParameterInfo() =>
            new( Utilities.TranslationUtilities.GetText(
                "globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), Autodesk.Revit.DB.StorageType.None)
            {
                Virtual = true,
                Uid = CreateSharedParamGuid
            };
        
        public static BimCore.Models.Parameters.ParamInfo ConstructSortMarkNumberParameterData() =>
            new()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = Utilities.TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = BimCore.Enums.ParameterSource.Instance,
                ParamStorageType = Autodesk.Revit.DB.StorageType.Integer,
                IsReadOnly = true
            };



        /// <summary>
        /// String == is ordinal and case-sensitive, so a lowercase form of the GUID does not match,
        /// and a null uid returns false.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
       
        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
        

    }
}
