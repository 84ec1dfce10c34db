using System;
using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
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
        private const string FieldName = "Xml";
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(IHInfo));

        public HostData HostInfo { get; set; } = new HostData();

        public class HostData
        {
            /// <summary>UniqueId of the host element the info was written for.</summary>
            public string UId { get; set; }
        }

        public void PersistOn(ElementOrLinkedElement host)
        {
            Schema schema = Schema.Lookup(SchemaGuid);
            if (schema == null)
            {
                var builder = new SchemaBuilder(SchemaGuid);
                builder.SetSchemaName("SmartDetailHostInfo");
                builder.AddSimpleField(FieldName, typeof(string));
                schema = builder.Finish();
            }

            var xml = new StringWriter();
            Serializer.Serialize(xml, this);
            var entity = new Entity(schema);
            entity.Set(FieldName, xml.ToString());
            host.Instance.SetEntity(entity);
        }

        /// <summary>The info kept on the host, else null.</summary>
        public static IHInfo GetPersisted(ElementOrLinkedElement host)
        {
            Schema schema = Schema.Lookup(SchemaGuid);
            Entity entity = schema == null ? null : host?.Instance?.GetEntity(schema);
            string xml = entity != null && entity.IsValid() ? entity.Get<string>(FieldName) : null;
            return string.IsNullOrEmpty(xml) ? null : (IHInfo)Serializer.Deserialize(new StringReader(xml));
        }
    }
}
