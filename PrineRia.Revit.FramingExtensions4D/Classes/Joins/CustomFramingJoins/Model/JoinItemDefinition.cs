/*
 * Placement of a join item: whether it turns 90 degrees and its rotated position.
 */
namespace PrineRia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public class JoinItemDefinition
    {
        public bool Rotate90 { get; set; }
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
    }
}
