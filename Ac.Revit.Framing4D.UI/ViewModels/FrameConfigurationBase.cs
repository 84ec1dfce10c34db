using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    /// <summary>
    /// A setting set as the host-type links know it: its name and id.
    /// </summary>
    public class FrameConfigurationBase
    {
        public FrameConfigurationBase()
        {
        }

        public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType, int version, string originalName)
        {
            Name = name;
            GUID = guid;
            ConfigurationType = configurationType;
            Version = version;
            OriginalName = originalName;
        }

        public string Name { get; set; }
        public string GUID { get; set; }
        public Config.ConfigurationType ConfigurationType { get; set; }
        public int Version { get; set; }
        /// <summary>
        /// The name the set had when it was linked; renaming changes Name only.
        /// </summary>
        public string OriginalName { get; set; }
    }
}
