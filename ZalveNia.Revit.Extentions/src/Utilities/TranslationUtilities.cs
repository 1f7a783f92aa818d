namespace ZalveNia.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text of the code in the current language, or the default where it has none.
        /// </summary>
        public static string GetText(string code, string defaultText)
        {
            return Ac.Mui.Localization.GetString(code, defaultText);
        }
    }
}
