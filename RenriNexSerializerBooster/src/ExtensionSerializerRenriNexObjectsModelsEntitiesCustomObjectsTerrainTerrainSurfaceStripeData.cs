/*
 * Lets the static serializer create, clone, write and read a TerrainSurfaceStripeData: a source
 * spline, a surface type, lists of distances and points, start and end points and a Revert flag.
 * Clone makes an empty instance and CloneMembers fills it, while Deserialize fills an instance
 * such as one from Instanciate. Members pass through SerializeHeader, CloneMembers, Serialize and
 * Deserialize in the same order. The reader depends on that order because it reads values without
 * names.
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
    class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainSurfaceStripeData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public
        object Instanciate()
        {
            return new TerrainSurfaceStripeData();
        }

        public
void SerializeHeader(SerializeHeaderArgs e)
        {
            // Seven entries, listed in the order Serialize writes them, each with the member name,
            // its type as text and as a Type, and null as the last argument.
            e.AddProperty("SourceSpline", "RenriNex.Mathematics.Geometry.SplineGeometry", typeof(SplineGeometry), null);
            e.AddProperty("SurfaceType", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceType", typeof(TerrainSurfaceType), null);
            e.AddProperty("Distances", "System.Collections.Generic.List<System.Single>", typeof(List<Single>), null);
            e.AddProperty("Points", "System.Collections.Generic.List<RenriNex.Mathematics.Vector>", typeof(List<RenriNex.Mathematics.Vector>), null);
            e.AddProperty("StartPoint", "RenriNex.Mathematics.Vector", typeof(VX), null);
            e.AddProperty("EndPoint", "RenriNex.Mathematics.Vector", typeof(VX), null);
            e.AddProperty("Revert", "System.Boolean", typeof(Boolean), null);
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
                RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData source = new RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData();
                CloneMembers(value, source, e);
                return source;
            }
        }

        public
void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData sourceTypeValue = source as RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData;
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData targetTypeValue = target as RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData;

            // A source or target of another type makes the method return without copying anything
            // or raising an error.
            if (sourceTypeValue == null)
            {
                return;
            }

            if (targetTypeValue == null)
            {
                return;
            }

            // The pair is handed to e before SourceSpline and the lists are cloned through that
            // same e.
            e.RegisterClone(source, targetTypeValue);
            // SourceSpline is a single referenced object and goes through CloneRef, while
            // Distances and Points go through CloneValuesList.
            targetTypeValue.SourceSpline = e.CloneRef<RenriNex.Mathematics.Geometry.SplineGeometry>(sourceTypeValue.SourceSpline);
            // SurfaceType, StartPoint, EndPoint and Revert are assigned straight from the source
            // without going through e.
            targetTypeValue.SurfaceType = sourceTypeValue.SurfaceType;
            targetTypeValue.Distances = e.CloneValuesList<System.Single>(sourceTypeValue.Distances);
            targetTypeValue.Points = e.CloneValuesList<RenriNex.Mathematics.Vector>(sourceTypeValue.Points);
            targetTypeValue.StartPoint = sourceTypeValue.StartPoint;
            targetTypeValue.EndPoint = sourceTypeValue.EndPoint;
            targetTypeValue.Revert = sourceTypeValue.Revert;
        }

        public
void Serialize(object value, SerializeWriter e)
        {
            // value must be a non-null TerrainSurfaceStripeData: another type fails this cast with
            // InvalidCastException, and null fails at the first member access.
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData typedValue = (RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData)value;
            e.WriteRef<RenriNex.Mathematics.Geometry.SplineGeometry>(typedValue.SourceSpline);
            // The enum is stored as its Int32 value; for a SurfaceType whose value is 2, the
            // stream gets 2 and Deserialize casts 2 back to TerrainSurfaceType.
            e.Write((Int32)typedValue.SurfaceType);
            e.WriteValuesList<System.Single>(typedValue.Distances);
            e.WriteValuesList<RenriNex.Mathematics.Vector>(typedValue.Points);
            // StartPoint and EndPoint are written with the generic Write for Vector, in that
            // order, followed by Revert as a Boolean.
            e.Write<RenriNex.Mathematics.Vector>(typedValue.StartPoint);
            e.Write<RenriNex.Mathematics.Vector>(typedValue.EndPoint);
            e.Write(typedValue.Revert);
        }

        public
void Deserialize(object value, SerializeReader e)
        {
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData typedValue = (RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData)value;
            typedValue.SourceSpline = e.ReadRef<RenriNex.Mathematics.Geometry.SplineGeometry>();
            // The cast from Int32 does not check the value against the enum's defined members, so
            // any number in the stream becomes a TerrainSurfaceType.
            typedValue.SurfaceType = (RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceType)e.Read<Int32>();
            typedValue.Distances = e.ReadValuesList<System.Single>();
            typedValue.Points = e.ReadValuesList<RenriNex.Mathematics.Vector>();
            typedValue.StartPoint = e.Read<RenriNex.Mathematics.Vector>();
            typedValue.EndPoint = e.Read<RenriNex.Mathematics.Vector>();
            // Revert is the last value read, so it must also stay last in Serialize.
            typedValue.Revert = e.Read<Boolean>();
        }
    }
}
