/*
 * Looks up localized strings keyed to this assembly and applies localized text to Windows Forms
 * controls, both through Ac.Mui.Localization.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace PrineRia.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Not inlined, so GetExecutingAssembly reports this assembly rather than a caller's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }

        public static void SetControlsText(System.Windows.Forms.Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }
    }
}
