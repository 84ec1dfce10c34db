/*
 * Wall-frame data of a frame: its bracing groups, in a list that starts empty.
 */
using System.Collections.Generic;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class CommonWallFrameInfo
    {
        public List<BracingGroup> BracingGroups { get; set; } = new List<BracingGroup>();
    }
}
