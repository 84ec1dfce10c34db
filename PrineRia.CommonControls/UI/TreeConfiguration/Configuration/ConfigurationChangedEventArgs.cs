using System;

namespace PrineRia.CommonControls.UI.TreeConfiguration.Configuration
{
    /// <summary>
    /// The setting set that was chosen.
    /// </summary>
    public class ConfigurationChangedEventArgs : EventArgs
    {
        public ConfigurationChangedEventArgs(object configVm)
        {
            ConfigVm = configVm;
        }

        public object ConfigVm { get; }
    }
}
