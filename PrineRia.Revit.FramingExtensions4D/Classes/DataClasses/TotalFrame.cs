using System.Collections.Generic;
using System.Linq;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PrineRia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The frame of one layer of a host: its members, its openings and its settings.
    /// </summary>
    public class TotalFrame
    {
        public LayerInfo LayerInfo { get; set; } = new LayerInfo();

        /// <summary>
        /// Set for wall frames only.
        /// </summary>
        public CommonWallFrameInfo CommonWallFrameInfo { get; set; }

        public List<FrameOpening> Openings { get; set; } = new List<FrameOpening>();
        public List<FrameSegment> Segments { get; set; } = new List<FrameSegment>();
        public VerticalFreeNoggingManager VerticalFreeNoggingManager { get; set; } = new VerticalFreeNoggingManager();

        public FrameSegment FindBracingGroupSegmentByBeamUid(string beamUid)
        {
            return Segments.FirstOrDefault(s => s.BeamUid == beamUid && CommonWallFrameInfo.BracingGroups.Any(g => g.SegmentUids.Contains(s.Uid)));
        }

        /// <summary>
        /// Keeps this frame on the host as the host's frame of the given layer.
        /// </summary>
        public void PersistOn(FramingHost host, string layer)
        {
            LayerInfo.MainLayer = layer;
            var frames = host.GetFrames();
            var i = frames.FindIndex(f => f.LayerInfo.MainLayer == layer);
            if (i < 0) frames.Add(this);
            else frames[i] = this;
            host.SetFrames(frames);
        }
    }
}
