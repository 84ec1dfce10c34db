using PrineRia.Revit.FramingExtensions4D.Frame.Layers;

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    /// <summary>
    /// One layer of a host type and the setting set linked to it (null: none).
    /// </summary>
    public class FrameHostTypeLayerLink
    {
        public string HostTypeName { get; set; }
        public FrameLayerType LayerType { get; set; }
        public string ConfigurationGuid { get; set; }
    }
}
