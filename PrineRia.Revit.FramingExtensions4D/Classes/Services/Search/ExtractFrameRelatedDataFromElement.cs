using System.Linq;
using Autodesk.Revit.DB;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Services.Search
{
    public static class ExtractFrameRelatedDataFromElement
    {
        /// <summary>
        /// The frame holding the stud as a member; the host is read from the stud when none is given.
        /// </summary>
        public static TotalFrame GetFrameFromStud(Element stud, FramingHost frameHost)
        {
            frameHost = frameHost ?? new FramingHost(stud.Document.GetElement(stud.LookupParameter(FramingHost.HostParameterName).AsString()));
            return frameHost.GetFrames().FirstOrDefault(f => f.Segments.Any(s => s.BeamUid == stud.UniqueId));
        }
    }
}
