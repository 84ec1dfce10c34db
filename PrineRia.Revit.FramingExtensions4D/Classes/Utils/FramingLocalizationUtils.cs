/*
 * Passes a key and fallback text straight to Ac.Mui.Localization.GetString, with an empty default
 * fallback.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        public static string GetString(string key, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(key, defaultValue);
        }
    }
}
