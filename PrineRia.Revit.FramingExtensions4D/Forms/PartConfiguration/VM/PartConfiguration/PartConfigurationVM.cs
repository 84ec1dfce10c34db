using PrineRia.Repository.Configuration;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    /// <summary>
    /// One part (paneling) setting set, as the settings window edits it.
    /// </summary>
    public class PartConfigurationVM : PartOrSheathingConfigurationVmBase, IXmlConfigurationWithPersistance<PartConfigurationVM>
    {
    }
}
