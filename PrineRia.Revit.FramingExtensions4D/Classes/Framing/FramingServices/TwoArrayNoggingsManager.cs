/*
 * Nogging manager class that declares no members.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    public class TwoArrayNoggingsManager
    {
    }
}
