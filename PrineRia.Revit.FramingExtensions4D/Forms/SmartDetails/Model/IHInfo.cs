using System;
using System.IO;
using System.Xml.Serialization;
using PrineRia.ElementExtentions.StorageClasses;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// What a smart detail host keeps about itself, as XML in the host element's extensible storage.
    /// Writing needs an open transaction.
    /// </summary>
    public class IHInfo
    {
        private static readonly Guid SchemaGuid = new Guid("8E4B2C71-3D5A-4F96-B0C8-1A7E9D6F2B54");
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(IHInfo));

        public HostData HostInfo { get; set; } = new HostData();

        public class HostData
        {
            /// <summary>UniqueId of the host element the info was written for.</summary>
            public string UId { get; set; }
        }

        public void PersistOn(ElementOrLinkedElement host)
        {
            var xml = new StringWriter();
            Serializer.Serialize(xml, this);
            XmlEntityStorage.Write(host.Instance, SchemaGuid, "SmartDetailHostInfo", xml.ToString());
        }

        /// <summary>The info kept on the host, else null.</summary>
        public static IHInfo GetPersisted(ElementOrLinkedElement host)
        {
            string xml = XmlEntityStorage.Read(host?.Instance, SchemaGuid);
            return string.IsNullOrEmpty(xml) ? null : (IHInfo)Serializer.Deserialize(new StringReader(xml));
        }
    }
}
