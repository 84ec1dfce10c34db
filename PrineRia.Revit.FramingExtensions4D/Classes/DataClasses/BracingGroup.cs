using System.Collections.Generic;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class BracingGroup
    {
        /// <summary>
        /// Uids of the frame segments in the group.
        /// </summary>
        public List<string> SegmentUids { get; set; } = new List<string>();
    }
}
