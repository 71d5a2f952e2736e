// Stand-in for the CAD host's extensible storage (namespace Autodesk.Revit.DB.ExtensibleStorage):
// a builder that records a schema's name, access levels and fields.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel { Public, Vendor, Application }

    public class Field
    {
        public string FieldName { get; internal set; }
        public Type KeyType { get; internal set; }
        public Type ValueType { get; internal set; }
    }

    public class Schema
    {
        public Guid GUID { get; internal set; }
        public string SchemaName { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; }
        public AccessLevel WriteAccessLevel { get; internal set; }
        internal List<Field> Fields { get; } = new();

        public Field GetField(string name) => Fields.Find(f => f.FieldName == name);
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema;
        public SchemaBuilder(Guid guid) { _schema = new Schema { GUID = guid }; }

        public void SetReadAccessLevel(AccessLevel level) => _schema.ReadAccessLevel = level;
        public void SetWriteAccessLevel(AccessLevel level) => _schema.WriteAccessLevel = level;
        public void SetSchemaName(string name) => _schema.SchemaName = name;

        public void AddMapField(string name, Type keyType, Type valueType) =>
            _schema.Fields.Add(new Field { FieldName = name, KeyType = keyType, ValueType = valueType });

        public Schema Finish() => _schema;
    }
}
