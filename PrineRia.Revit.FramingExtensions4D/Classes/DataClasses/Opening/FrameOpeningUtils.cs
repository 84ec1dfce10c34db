/*
 * Finds a frame's opening by the UniqueId of its opening element.
 */
using System.Linq;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    public static class FrameOpeningUtils
    {
        public static FrameOpening FindOpening(TotalFrame frame, string openingElementUniqueId)
        {
            // The first match wins; null when none matches.
            return frame.Openings.FirstOrDefault(o => o.Uid == openingElementUniqueId);
        }
    }
}
