using System;
using System.IO;
using System.Reflection;

namespace PrineRia.Utilities.AppDomainUtils
{
    /// <summary>
    /// Names and folders of the loaded add-in.
    /// </summary>
    public static class ConfigAppDomain
    {
        public static string GetComponentDisplayName()
        {
            return Assembly.GetExecutingAssembly().GetName().Name;
        }

        /// <summary>
        /// The help page of topic in the add-in's Help folder; a blank topic gives index.html.
        /// </summary>
        public static string GetHelpUrl(string topic)
        {
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            return new Uri(Path.Combine(folder, "Help", string.IsNullOrWhiteSpace(topic) ? "index.html" : topic)).AbsoluteUri;
        }

        /// <summary>
        /// Where the user's settings files are kept (%APPDATA%\name).
        /// </summary>
        public static string GetSettingsFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), GetComponentDisplayName());
        }
    }
}
