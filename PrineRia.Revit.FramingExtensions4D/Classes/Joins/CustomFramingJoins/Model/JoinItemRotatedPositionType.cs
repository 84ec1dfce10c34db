/*
 * Choices for a rotated join item's position; only one exists.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public enum JoinItemRotatedPositionType
    {
        AutomaticDepthByJoining,
    }
}
