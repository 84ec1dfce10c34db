using PrineRia.Repository.Configuration;

namespace PrineRia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// One sheathing setting set, as the settings window edits it.
    /// </summary>
    public class SheathingConfigurationVM : PartOrSheathingConfigurationVmBase, IXmlConfigurationWithPersistance<SheathingConfigurationVM>
    {
    }
}
