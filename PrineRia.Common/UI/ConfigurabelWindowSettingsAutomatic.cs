/*
 * Restores a window's saved size and position from an XML file in the settings folder, and saves
 * them again when the window closes.
 */
using System.IO;
using System.Windows;
using System.Xml.Serialization;
using PrineRia.Utilities.AppDomainUtils;

namespace PrineRia.Common.UI
{
    /// <summary>
    /// Restores a window's size and position from a settings file when it opens and writes them
    /// back when it closes.
    /// </summary>
    public static class ConfigurabelWindowSettingsAutomatic
    {
        public class WindowSettings
        {
            /// <summary>
            /// Public fields, which XmlSerializer writes as elements.
            /// </summary>
            public double Left, Top, Width, Height;
        }

        public static void BindWindowSettingsToFile(Window window, string fileName, bool restoreSize, bool restorePosition)
        {
            string path = Path.Combine(ConfigAppDomain.GetSettingsFolder(), fileName);
            var serializer = new XmlSerializer(typeof(WindowSettings));
            // With no file yet, the window keeps its own size and place, and the file is still
            // written on close.
            if (File.Exists(path))
            {
                WindowSettings settings;
                using (var stream = File.OpenRead(path))
                    settings = (WindowSettings)serializer.Deserialize(stream);
                if (restoreSize)
                {
                    window.Width = settings.Width;
                    window.Height = settings.Height;
                }
                if (restorePosition)
                {
                    // Manual start location makes the window use Left and Top rather than its
                    // startup location.
                    window.WindowStartupLocation = WindowStartupLocation.Manual;
                    window.Left = settings.Left;
                    window.Top = settings.Top;
                }
            }

            window.Closed += (sender, args) =>
            {
                // Creates the folder if it is missing so that File.Create does not fail.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (var stream = File.Create(path))
                    serializer.Serialize(stream, new WindowSettings { Left = window.Left, Top = window.Top, Width = window.Width, Height = window.Height });
            };
        }
    }
}
