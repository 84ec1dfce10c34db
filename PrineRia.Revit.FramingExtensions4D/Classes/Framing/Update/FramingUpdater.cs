/*
 * Update gathers the segments to drop over all openings, deletes their beams and removes them from
 * the frame in one transaction, then persists the frame through SetFrames, which opens another
 * transaction. Crosses clips a segment against an opening box axis by axis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PrineRia.Revit.FramingExtensions4D.Classes.Mark;
using PrineRia.Utilities;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class FramingUpdater
    {
        private readonly FramingHost _frameHost;

        private FramingUpdater(FramingHost frameHost)
        {
            _frameHost = frameHost;
        }

        /// <summary>
        /// Each call returns a new updater bound to the given host.
        /// </summary>
        public static FramingUpdater GetUpdaterForFrame(FramingHost frameHost, TotalFrame frame)
        {
            return new FramingUpdater(frameHost);
        }

        /// <summary>
        /// Where frame-end members cross an opening, removes them or the opening's own members, as the
        /// opening's rule says, and persists the frame. True when the update fails.
        /// </summary>
        public bool Update(TotalFrame frame)
        {
            try
            {
                var removed = new List<FrameSegment>();
                foreach (var opening in frame.Openings)
                {
                    var ends = frame.Segments.Where(s => s.StudType == StudType.WallEndFEnd && Crosses(opening, s)).ToList();
                    if (ends.Count == 0) continue;
                    // DeleteFrameEnd drops the crossing ends; the other choice drops every segment
                    // of this opening and keeps the ends.
                    removed.AddRange(opening.InstanceSettings.FrameEndIntersectionResolveType == OpeningFrameEndIntersectsResolveType.DeleteFrameEnd
                        ? ends : frame.Segments.Where(s => s.OpeningUid == opening.Uid));
                }
                var doc = _frameHost.Document;
                using (var t = new Transaction(doc, "Update frame"))
                {
                    t.Start();
                    // Distinct stops a segment picked by two openings being handled twice.
                    foreach (var s in removed.Distinct())
                    {
                        var beam = doc.GetElement(s.BeamUid);
                        // A missing beam is skipped; its segment is still removed.
                        if (beam != null) doc.Delete(beam.Id);
                        frame.Segments.Remove(s);
                    }
                    t.Commit();
                }
                // Replaces the host's stored frame of this layer, or adds it.
                frame.PersistOn(_frameHost, frame.LayerInfo.MainLayer);
                return false;
            }
            catch
            {
                // Any exception becomes true instead of propagating.
                return true;
            }
        }

        private static bool Crosses(FrameOpening opening, FrameSegment s)
        {
            double from = 0, to = 1;
            for (int i = 0; i < 3; i++)
            {
                var d = s.End[i] - s.Start[i];
                // The segment does not move on this axis, so it must already lie within the box's
                // range there.
                if (Math.Abs(d) < DoubleUtilities.Tolerance)
                {
                    if (s.Start[i] < opening.Min[i] || s.Start[i] > opening.Max[i]) return false;
                    continue;
                }
                // Example: start 0, end 10, box 4 to 6 gives a 0.4, b 0.6.
                var a = (opening.Min[i] - s.Start[i]) / d;
                var b = (opening.Max[i] - s.Start[i]) / d;
                from = Math.Max(from, Math.Min(a, b));
                to = Math.Min(to, Math.Max(a, b));
            }
            return from <= to;
        }
    }
}
