using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;

namespace PrineRia.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A framed host element; its frames are kept on it as XML in its text parameter FramesParameterName.
    /// </summary>
    public class FramingHost
    {
        public const string FramesParameterName = "PrineRia.Frames";

        /// <summary>
        /// The text parameter of a frame member that holds its host's UniqueId.
        /// </summary>
        public const string HostParameterName = "PrineRia.FrameHost";

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<TotalFrame>));

        public Element Host { get; }
        public Document Document => Host.Document;

        public FramingHost(Element host)
        {
            Host = host;
        }

        public List<TotalFrame> GetFrames()
        {
            var xml = Host.LookupParameter(FramesParameterName)?.AsString();
            if (string.IsNullOrEmpty(xml)) return new List<TotalFrame>();
            return (List<TotalFrame>)Serializer.Deserialize(new StringReader(xml));
        }

        public void SetFrames(List<TotalFrame> frames)
        {
            var xml = new StringWriter();
            Serializer.Serialize(xml, frames);
            using (var t = new Transaction(Document, "Persist frame"))
            {
                t.Start();
                Host.LookupParameter(FramesParameterName).Set(xml.ToString());
                t.Commit();
            }
        }
    }
}
