/*
 * Maps an XML "configuration" document onto objects for XmlSerializer: the "appSettings" element
 * holds repeated "add" elements, whose key and value attributes become strings.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PrineRia.Licensing
{
    
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each "add" child becomes one list entry, in document order.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
