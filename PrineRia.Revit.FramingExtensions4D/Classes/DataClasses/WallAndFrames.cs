using System.Collections.Generic;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Pairs a framed host with the frames read from it.
    /// </summary>
    public class WallAndFrames
    {
        public FramingHost FrameHost { get; set; }
        public List<TotalFrame> Frames { get; set; }
    }
}
