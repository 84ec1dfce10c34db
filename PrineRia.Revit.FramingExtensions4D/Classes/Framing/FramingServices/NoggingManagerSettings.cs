/*
 * Holds nogging settings as an object; the attribute lets XML serialization handle a
 * VerticalFreeNogingInfo value.
 */
using System.Xml.Serialization;
using PrineRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace PrineRia.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    public class NoggingManagerSettings
    {
        [XmlElement(typeof(VerticalFreeNogingInfo))]
        public object Settings { get; set; }
    }
}
