using System.IO;
using System.Xml.Serialization;
using PrineRia.ElementExtentions.StorageClasses;

namespace PrineRia.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// What a smart detail host keeps about itself, as XML in its text parameter ParameterName.
    /// Writing needs an open transaction.
    /// </summary>
    public class IHInfo
    {
        public const string ParameterName = "PrineRia.SmartDetailHostInfo";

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
            host.Instance.LookupParameter(ParameterName).Set(xml.ToString());
        }

        /// <summary>The info kept on the host, else null.</summary>
        public static IHInfo GetPersisted(ElementOrLinkedElement host)
        {
            var xml = host?.Instance?.LookupParameter(ParameterName)?.AsString();
            return string.IsNullOrEmpty(xml) ? null : (IHInfo)Serializer.Deserialize(new StringReader(xml));
        }
    }
}
