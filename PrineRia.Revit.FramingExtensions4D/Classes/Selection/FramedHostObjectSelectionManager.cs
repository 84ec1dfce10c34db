using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Selection
{
    public static class FramedHostObjectSelectionManager
    {
        /// <summary>
        /// The user picks an opening, then its framed host. A cancelled pick throws; the entry stays
        /// null when framedOnly is set and the host has no frame.
        /// </summary>
        public static void GetSingleOpeningAndFrame(UIDocument uiDoc, out string openingElementUniqueId, out WallAndFrames entry, bool pickOpening, bool pickHost, bool pickLinked, bool framedOnly)
        {
            openingElementUniqueId = null;
            entry = null;
            var doc = uiDoc.Document;
            var type = pickLinked ? ObjectType.LinkedElement : ObjectType.Element;
            if (pickOpening)
                openingElementUniqueId = doc.GetElement(uiDoc.Selection.PickObject(type, "Select an opening")).UniqueId;
            if (pickHost)
            {
                var host = new FramingHost(doc.GetElement(uiDoc.Selection.PickObject(type, "Select its framed host")));
                var frames = host.GetFrames();
                if (frames.Count > 0 || !framedOnly)
                    entry = new WallAndFrames { FrameHost = host, Frames = frames };
            }
        }
    }
}
