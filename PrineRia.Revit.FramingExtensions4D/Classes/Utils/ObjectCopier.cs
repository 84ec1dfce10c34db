/*
 * Deep-copies an object by writing it to XML in memory and reading it back, so only public
 * read/write state survives.
 */
using System.IO;
using System.Xml.Serialization;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ObjectCopier
    {
        /// <summary>A deep copy made by XML serialization; null gives null.</summary>
        public static T CloneXML<T>(T source)
        {
            if (source == null)
                return default(T);
            var serializer = new XmlSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, source);
                // Rewinds the stream so Deserialize reads from the start rather than finding no
                // XML at the end.
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}
