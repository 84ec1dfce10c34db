using PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// One smart details setting set.
    /// </summary>
    public class SmartDetailsConfiguration
    {
        public SmartDetailsConfigurationType ConfigurationType { get; set; }
    }
}
