// Stand-in for the host program's API (Revit): project information and the extensible storage that the settings window's links and the smart-detail host info use.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB
{
    public partial class ProjectInfo : Element { }

    public partial class Document
    {
        private ProjectInfo _projectInfo;
        public ProjectInfo ProjectInformation => _projectInfo ?? (_projectInfo = AddElement(new ProjectInfo { Name = "Project Information" }));
    }

    public partial class Element
    {
        private readonly Dictionary<Guid, Entity> _entities = new Dictionary<Guid, Entity>();
        public Entity GetEntity(Schema schema) => _entities.TryGetValue(schema.GUID, out var e) ? e : new Entity();
        public void SetEntity(Entity entity)
        {
            Document?.CheckModifiable();
            _entities[entity.Schema.GUID] = entity;
        }
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Schema
    {
        private static readonly Dictionary<Guid, Schema> Schemas = new Dictionary<Guid, Schema>();
        internal Schema(Guid guid) { GUID = guid; }
        public Guid GUID { get; }
        public static Schema Lookup(Guid guid) => Schemas.TryGetValue(guid, out var s) ? s : null;
        internal static Schema Register(Schema s) => Schemas[s.GUID] = s;
    }

    public partial class FieldBuilder { }

    public partial class SchemaBuilder
    {
        private readonly Schema _schema;
        public SchemaBuilder(Guid guid) { _schema = new Schema(guid); }
        public SchemaBuilder SetSchemaName(string name) => this;
        /// <summary>
        /// Records no field, and the stub's Entity stores any field name it is given; in Revit the
        /// schema holds its declared fields, and an entity rejects a name outside them.
        /// </summary>
        public FieldBuilder AddSimpleField(string fieldName, Type fieldType) => new FieldBuilder();
        public Schema Finish() => Schema.Register(_schema);
    }

    public partial class Entity
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        public Entity() { }
        public Entity(Schema schema) { Schema = schema; }
        public Schema Schema { get; }
        public bool IsValid() => Schema != null;
        public T Get<T>(string fieldName) => _values.TryGetValue(fieldName, out var v) ? (T)v : default(T);
        public void Set<T>(string fieldName, T value) { _values[fieldName] = value; }
    }
}
