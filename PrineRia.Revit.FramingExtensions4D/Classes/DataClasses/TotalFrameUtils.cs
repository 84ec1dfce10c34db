using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    public static class TotalFrameUtils
    {
        /// <summary>
        /// The host's main frame, which is its first frame; null when it has none.
        /// </summary>
        public static TotalFrame GetMainFrameForAlignWithMainFrame(FramingHost frameHost, TotalFrame frame)
        {
            return frameHost.GetFrames().FirstOrDefault();
        }

        /// <summary>
        /// The vertical members of the frame with their lines and beams, then the given mullions.
        /// </summary>
        public static List<LineBeamAndSegmentUID> GetVerticalLinesAndBeams(TotalFrame frame, Document doc, List<LineBeamAndSegmentUID> verticalMullions, VerticalLinesFetchSettings settings, bool isByCurrentFrame)
        {
            var lines = new List<LineBeamAndSegmentUID>();
            foreach (var s in frame.Segments)
            {
                if (settings.OpeningSettings.DontTakeBuildInPlace && s.OpeningUid != null
                    && FrameOpeningUtils.FindOpening(frame, s.OpeningUid)?.InstanceSettings.BuildInPlace == true)
                    continue;
                var line = s.GetLine();
                if (line.Direction.IsAlmostEqualTo(XYZ.BasisZ) || line.Direction.IsAlmostEqualTo(-XYZ.BasisZ))
                    lines.Add(new LineBeamAndSegmentUID(line, s.Uid, doc.GetElement(s.BeamUid) as FamilyInstance, s.StudType));
            }
            if (verticalMullions != null) lines.AddRange(verticalMullions);
            return lines;
        }
    }
}
