using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace PrineRia.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A text (XML) kept in an element's extensible storage, under a schema with one string field.
    /// </summary>
    public static class XmlEntityStorage
    {
        private const string FieldName = "Xml";

        /// <summary>The text kept on the element under the schema, else null.</summary>
        public static string Read(Element element, Guid schemaGuid)
        {
            Schema schema = Schema.Lookup(schemaGuid);
            Entity entity = schema == null ? null : element?.GetEntity(schema);
            return entity != null && entity.IsValid() ? entity.Get<string>(FieldName) : null;
        }

        /// <summary>Keeps the text on the element, making the schema first when needed. Needs an open transaction.</summary>
        public static void Write(Element element, Guid schemaGuid, string schemaName, string xml)
        {
            Schema schema = Schema.Lookup(schemaGuid);
            if (schema == null)
            {
                var builder = new SchemaBuilder(schemaGuid);
                builder.SetSchemaName(schemaName);
                builder.AddSimpleField(FieldName, typeof(string));
                schema = builder.Finish();
            }

            var entity = new Entity(schema);
            entity.Set(FieldName, xml);
            element.SetEntity(entity);
        }
    }
}
