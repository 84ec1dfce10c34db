/*
 * Nogging manager carrying its settings, created with defaults.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    public class VerticalFreeNoggingManager
    {
        public NoggingManagerSettings Settings { get; set; } = new NoggingManagerSettings();
    }
}
