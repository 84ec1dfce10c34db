namespace PrineRia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The file name the string table gives for this name in the current language, else the
        /// name itself.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            return Ac.Mui.Localization.GetString(fileName, fileName);
        }
    }
}
