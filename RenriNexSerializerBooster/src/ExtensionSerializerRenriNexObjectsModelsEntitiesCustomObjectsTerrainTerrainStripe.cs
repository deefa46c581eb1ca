/*
 * Gives the static serializer a hand-written way to create, clone, write and read a TerrainStripe,
 * whose only member handled here is its Points list of vectors. Instanciate makes the empty object
 * that Deserialize then fills, and Clone builds a new instance and hands it to CloneMembers.
 * Serialize and Deserialize touch the same single member, so the stream holds just the Points
 * list.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;

using VX = RenriNex.Mathematics.Vector;
using VXList = System.Collections.Generic.List<RenriNex.Mathematics.Vector>;
using Points = System.Collections.Generic.List<RenriNex.Mathematics.Vector>;
using FloatsList = System.Collections.Generic.List<System.Single>;

namespace RenriNex.SerializerBooster
{
    public
    class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainStripe : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public
        object Instanciate()
        {
            return new TerrainStripe();
        }

        public
void SerializeHeader(SerializeHeaderArgs e)
        {
            // Declares Points with its type name as text and as a Type, passing null as the last
            // argument; it is the same one member that Serialize writes.
            e.AddProperty("Points", "System.Collections.Generic.List<RenriNex.Mathematics.Vector>", typeof(List<RenriNex.Mathematics.Vector>), null);
        }

        public
object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            else
            {
                RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe source = new RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe();
                // The new object is created first and filled afterwards, so CloneMembers receives
                // an existing target rather than returning one.
                CloneMembers(value, source, e);
                return source;
            }
        }

        public
void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe sourceTypeValue = source as RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe;
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe targetTypeValue = target as RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe;

            // A source or target of another type makes the method return with the target left
            // untouched and no error raised.
            if (sourceTypeValue == null)
            {
                return;
            }

            if (targetTypeValue == null)
            {
                return;
            }

            e.RegisterClone(source, targetTypeValue);
            targetTypeValue.Points = e.CloneValuesList<RenriNex.Mathematics.Vector>(sourceTypeValue.Points);
        }

        public
void Serialize(object value, SerializeWriter e)
        {
            // value must be a non-null TerrainStripe: another type fails this cast with
            // InvalidCastException, and null passes the cast but fails at the Points access.
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe typedValue = (RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe)value;
            e.WriteValuesList<RenriNex.Mathematics.Vector>(typedValue.Points);
        }

        public
void Deserialize(object value, SerializeReader e)
        {
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe typedValue = (RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe)value;
            // Replaces Points on an existing object, such as one from Instanciate, with the list
            // read back from the stream.
            typedValue.Points = e.ReadValuesList<RenriNex.Mathematics.Vector>();
        }
    }
}
