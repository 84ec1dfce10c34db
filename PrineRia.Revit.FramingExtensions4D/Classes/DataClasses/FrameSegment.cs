using Autodesk.Revit.DB;
using PrineRia.Revit.FramingExtensions4D.Classes.Mark;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A key segment of a frame and the member (beam) built from it; points are x, y, z.
    /// </summary>
    public class FrameSegment
    {
        public string Uid { get; set; }
        public string BeamUid { get; set; }
        public StudType StudType { get; set; }
        public double[] Start { get; set; }
        public double[] End { get; set; }

        /// <summary>
        /// The opening whose own member this is; null for the frame's members.
        /// </summary>
        public string OpeningUid { get; set; }

        public Line GetLine()
        {
            return Line.CreateBound(new XYZ(Start[0], Start[1], Start[2]), new XYZ(End[0], End[1], End[2]));
        }
    }
}
