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
            // Without a type argument, the map values are strings.
            return Create<string>(id);
        }

        /// <summary>
        /// Any add-in may read and write data under this schema; its one map field, named "name",
        /// maps Guid keys to values of T.
        /// </summary>
        public Schema Create<T>(Guid id)
        {
            // Create a new schema builder
            var b = new SchemaBuilder(id);

            // Set access level(s)
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);

            // Mapped field keyed by Guid
            b.AddMapField("name", typeof(Guid), typeof(T));

            // Finish the schema builder
            return b.Finish();
        }
    }
}
