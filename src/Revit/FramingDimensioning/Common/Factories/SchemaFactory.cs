/*
 * Builds Revit extensible-storage schemas with the caller's Guid, the name given at construction,
 * public read and write access, and one map field called "name" that maps Guid keys to values of
 * type T.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace SoltaRix.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;

        public SchemaFactory(string name)
        {
            _name = name;
        }

        public Schema Create(Guid id)
        {
            // The non-generic overload uses string as the map's value type.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            // Create a new schema builder
            var builder = new SchemaBuilder(id);

            // Set access level(s)
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            // The same name applies to every schema this factory instance builds.
            builder.SetSchemaName(_name);

            // Mapped field keyed by Guid
            builder.AddMapField("name", typeof(Guid), typeof(T));

            // Finish the schema builder
            return builder.Finish();
        }
    }
}
