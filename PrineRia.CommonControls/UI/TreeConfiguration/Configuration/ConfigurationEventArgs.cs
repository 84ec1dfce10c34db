using System;

namespace PrineRia.CommonControls.UI.TreeConfiguration.Configuration
{
    /// <summary>
    /// A setting set that was duplicated, renamed or deleted.
    /// </summary>
    public class ConfigurationEventArgs : EventArgs
    {
        public ConfigurationEventArgs(string configurationId, string configurationName)
        {
            ConfigurationId = configurationId;
            ConfigurationName = configurationName;
        }

        public string ConfigurationId { get; }
        public string ConfigurationName { get; }
    }
}
