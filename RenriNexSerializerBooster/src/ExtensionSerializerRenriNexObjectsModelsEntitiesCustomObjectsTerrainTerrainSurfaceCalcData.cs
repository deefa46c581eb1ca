/*
 * Lets the static serializer create, clone, write and read a TerrainSurfaceCalcData with eight
 * members: two-level arrays of normal data and contour vectors, an array of stripe-data lists, two
 * spline lists, a result object and a list of stripes. Clone creates an empty instance and passes
 * it to CloneMembers, while Deserialize fills an instance such as one from Instanciate.
 * SerializeHeader, CloneMembers, Serialize and Deserialize visit the members in the same order.
 * The writer and reader must agree on that order because values are read back without member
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
    class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainSurfaceCalcData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public
        object Instanciate()
        {
            return new TerrainSurfaceCalcData();
        }

        public
void SerializeHeader(SerializeHeaderArgs e)
        {
            // The eight entries follow the order used when writing and reading; each gives the
            // member name, its type as text and as a Type, and null as the last argument.
            e.AddProperty("NormalsData", "RenriNex.Mathematics.Geometry.NormalData2D[][]", typeof(NormalData2D[][]), null);
            e.AddProperty("SourceCountours", "RenriNex.Mathematics.Vector[][]", typeof(VX[][]), null);
            e.AddProperty("StripeData", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData>[]", typeof(List<TerrainSurfaceStripeData>[]), null);
            e.AddProperty("SplineContours", "RenriNex.Mathematics.Vector[][]", typeof(VX[][]), null);
            e.AddProperty("Splines", "System.Collections.Generic.List<RenriNex.Mathematics.Geometry.SplineGeometry>", typeof(List<SplineGeometry>), null);
            e.AddProperty("SplinesSpurces", "System.Collections.Generic.List<RenriNex.Mathematics.Geometry.SplineGeometry>", typeof(List<SplineGeometry>), null);
            e.AddProperty("Result", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult", typeof(TerrainSurfaceResult), null);
            e.AddProperty("Stripes", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe>", typeof(List<TerrainStripe>), null);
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
                RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData source = new RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData();
                CloneMembers(value, source, e);
                return source;
            }
        }

        public
void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData sourceTypeValue = source as RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData;
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData targetTypeValue = target as RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData;

            // As in Clone's helper for the other terrain types, a source or target of the wrong
            // type ends the method quietly with nothing copied.
            if (sourceTypeValue == null)
            {
                return;
            }

            if (targetTypeValue == null)
            {
                return;
            }

            // The pair is handed to e before any member is cloned, ahead of the nested Clone calls
            // that receive the same e.
            e.RegisterClone(source, targetTypeValue);
            // Members whose elements are Vector or NormalData2D go through the Values calls, while
            // lists, the array of lists and the result object go through the Ref calls; the same
            // split holds in Serialize and Deserialize.
            targetTypeValue.NormalsData = e.CloneValuesArray<RenriNex.Mathematics.Geometry.NormalData2D>(sourceTypeValue.NormalsData);
            targetTypeValue.SourceCountours = e.CloneValuesArray<RenriNex.Mathematics.Vector>(sourceTypeValue.SourceCountours);
            targetTypeValue.StripeData = e.CloneRefArray<System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData>>(sourceTypeValue.StripeData);
            targetTypeValue.SplineContours = e.CloneValuesArray<RenriNex.Mathematics.Vector>(sourceTypeValue.SplineContours);
            targetTypeValue.Splines = e.CloneRefList<RenriNex.Mathematics.Geometry.SplineGeometry>(sourceTypeValue.Splines);
            targetTypeValue.SplinesSpurces = e.CloneRefList<RenriNex.Mathematics.Geometry.SplineGeometry>(sourceTypeValue.SplinesSpurces);
            // Result is a single object rather than a collection, so it uses CloneRef; whatever
            // Result holds, including null, is passed to e as it is.
            targetTypeValue.Result = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult>(sourceTypeValue.Result);
            targetTypeValue.Stripes = e.CloneRefList<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe>(sourceTypeValue.Stripes);
        }

        public
void Serialize(object value, SerializeWriter e)
        {
            // value must be a non-null TerrainSurfaceCalcData: another type fails this cast with
            // InvalidCastException, and null fails at the first member access.
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData typedValue = (RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData)value;
            // Each Write call must line up one to one with the Read call at the same position in
            // Deserialize; swapping Splines and SplinesSpurces, for example, would not change the
            // types read but would put each list into the other member.
            e.WriteValuesArray<RenriNex.Mathematics.Geometry.NormalData2D>(typedValue.NormalsData);
            e.WriteValuesArray<RenriNex.Mathematics.Vector>(typedValue.SourceCountours);
            e.WriteRefArray<System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData>>(typedValue.StripeData);
            e.WriteValuesArray<RenriNex.Mathematics.Vector>(typedValue.SplineContours);
            e.WriteRefList<RenriNex.Mathematics.Geometry.SplineGeometry>(typedValue.Splines);
            e.WriteRefList<RenriNex.Mathematics.Geometry.SplineGeometry>(typedValue.SplinesSpurces);
            e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult>(typedValue.Result);
            e.WriteRefList<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe>(typedValue.Stripes);
        }

        public
void Deserialize(object value, SerializeReader e)
        {
            RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData typedValue = (RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData)value;
            // ReadValuesArray2 is used for the three two-level jagged arrays and ReadRefArray1 for
            // StripeData, a single-level array whose elements are lists.
            typedValue.NormalsData = e.ReadValuesArray2<RenriNex.Mathematics.Geometry.NormalData2D>();
            typedValue.SourceCountours = e.ReadValuesArray2<RenriNex.Mathematics.Vector>();
            typedValue.StripeData = e.ReadRefArray1<System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData>>();
            typedValue.SplineContours = e.ReadValuesArray2<RenriNex.Mathematics.Vector>();
            typedValue.Splines = e.ReadRefList<RenriNex.Mathematics.Geometry.SplineGeometry>();
            typedValue.SplinesSpurces = e.ReadRefList<RenriNex.Mathematics.Geometry.SplineGeometry>();
            // Result is read between SplinesSpurces and Stripes, the same place it holds in
            // Serialize.
            typedValue.Result = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult>();
            typedValue.Stripes = e.ReadRefList<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainStripe>();
        }
    }
}
