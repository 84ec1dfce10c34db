/*
 * Empty class standing for an analyzed custom join item.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzed
    {
    }
}
