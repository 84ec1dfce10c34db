using Autodesk.Revit.DB;
using PrineRia.Revit.FramingExtensions4D.Classes.Mark;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A frame member: the line of its key segment, the segment's UID and the beam built from it.
    /// </summary>
    public class LineBeamAndSegmentUID
    {
        public Line SegmentLine { get; }
        public string SegmentUid { get; }
        public FamilyInstance SegmentBeam { get; }
        public StudType StudType { get; }

        public LineBeamAndSegmentUID(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, StudType typeOStud)
        {
            SegmentLine = segmentLine;
            SegmentUid = segmentUid;
            SegmentBeam = segmentBeam;
            StudType = typeOStud;
        }
    }
}
