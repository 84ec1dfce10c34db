/*
 * Empty class held by the custom stud creator.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing4D
{
    public class WallFramingManager
    {
    }
}
