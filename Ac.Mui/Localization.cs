/*
 * Looks up texts by key in an assembly's embedded string table and translates a window's controls
 * by using each control's own text as the key. The short overloads use the calling assembly, and
 * NoInlining keeps that caller the real one.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts by key from an assembly's string table (the embedded "AssemblyName.Strings" resources).
    /// </summary>
    public static class Localization
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue = "")
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue, null, false, false);
        }

        public static string GetString(Assembly assembly, string key, string defaultValue, CultureInfo culture, bool ignoreCase, bool keyIfMissing)
        {
            string name = assembly.GetName().Name + ".Strings";
            // Without those embedded resources no ResourceManager is made and the text is null, so
            // the fallback applies.
            string text = assembly.GetManifestResourceInfo(name + ".resources") == null ? null
                : new ResourceManager(name, assembly) { IgnoreCase = ignoreCase }.GetString(key, culture);
            return text ?? (keyIfMissing ? key : defaultValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container)
        {
            SetControlsText(Assembly.GetCallingAssembly(), container);
        }

        private static void SetControlsText(Assembly assembly, Control container)
        {
            foreach (Control control in container.Controls)
            {
                // The text is both key and default, so a control with no entry keeps its text; the
                // recursion reaches nested controls.
                control.Text = GetString(assembly, control.Text, control.Text, null, false, false);
                SetControlsText(assembly, control);
            }
        }
    }
}
