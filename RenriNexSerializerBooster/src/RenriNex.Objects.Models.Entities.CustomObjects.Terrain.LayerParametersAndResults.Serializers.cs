#region BOOSTER INFO

//  Included serializers: 
//  - RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsParameters
//  - RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesParameters
//  - RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsParameters
//  - RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsResult
//  - RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesResult
//  - RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsResult
//  - RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult
//  - RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillResult

#endregion

using RenriNex.Engine.StaticSerialization;
using System;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Supplies a companion for each of several terrain parameter and result types that can create
    /// an empty instance, declare its stored properties, deep-copy it, and write or read it through
    /// the engine's static serialization stream. Clone builds a fresh instance and passes it to
    /// CloneMembers, which records the source/copy pair in the shared CloneArgs before copying
    /// members. Deserialize fills an instance it is given, so the caller gets one first, for
    /// example from Instanciate. SerializeHeader, Serialize and Deserialize handle each type's
    /// properties in the same order.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainRailsParameters : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a default-constructed TerrainRailsParameters with no members set. Deserialize
        /// later fills an instance like this one in place.
        /// </summary>
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsParameters();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Declares each stored property by name, type name and runtime type, in the order
            // Serialize writes them, and passes null as the last argument every time. To add a
            // property, add it here, in CloneMembers, in Serialize and in Deserialize, at the same
            // position in each.
            e.AddProperty("ContoursSourcePoints", "RenriNex.Mathematics.Vector[][]", typeof(global::RenriNex.Mathematics.Vector[][]), null);
            e.AddProperty("SizeX", "System.Single", typeof(float), null);
            e.AddProperty("SizeY", "System.Single", typeof(float), null);
            e.AddProperty("Z", "System.Single", typeof(float), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives null without allocating anything, so an absent value stays
            // absent in the copy.
            if (value == null)
                return null;
            // The copy exists before CloneMembers runs, so CloneMembers can register it and fill
            // it rather than create it.
            var result = new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsParameters();
            this.CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Both conversions use as, so a source or target of another type becomes null. The
            // method then returns without registering or copying anything, and the target is left
            // unchanged.
            var value1 = source as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsParameters;
            var result = target as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsParameters;
            if (value1 == null)
                return;
            if (result == null)
                return;
            // The source/copy pair is recorded in e before any member is cloned, so the pairing is
            // already in place while the nested array clone below runs.
            e.RegisterClone(source, result);
            // The jagged contour array goes through e's CloneValuesArray instead of being
            // assigned, so the copy gets the array the clone context returns.
            result.ContoursSourcePoints = e.CloneValuesArray<global::RenriNex.Mathematics.Vector>(value1.ContoursSourcePoints);
            // Floats are value types, so assigning them copies them completely.
            result.SizeX = value1.SizeX;
            result.SizeY = value1.SizeY;
            result.Z = value1.Z;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast requires a TerrainRailsParameters. Any other type throws
            // InvalidCastException, and null fails at the first member access below.
            var source = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsParameters)value;
            // These four writes define the stream layout: contours, SizeX, SizeY, Z. Deserialize
            // must read the same sequence with matching helpers.
            e.WriteValuesArray<global::RenriNex.Mathematics.Vector>(source.ContoursSourcePoints);
            e.Write(source.SizeX);
            e.Write(source.SizeY);
            e.Write(source.Z);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // No instance is created here. The passed object is filled in place, with the same
            // cast requirement as Serialize.
            var target = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsParameters)value;
            // ReadValuesArray2 is the counterpart that reads back the Vector[][] written by
            // WriteValuesArray. Each read takes the next value from the stream without matching it
            // by name.
            target.ContoursSourcePoints = e.ReadValuesArray2<global::RenriNex.Mathematics.Vector>();
            // Order matters: if SizeX was written as 2 and SizeY as 5, swapping these two reads
            // would set SizeX to 5 and SizeY to 2, with no error, because both are read as float.
            target.SizeX = e.Read<float>();
            target.SizeY = e.Read<float>();
            target.Z = e.Read<float>();
        }
    }

    /// <summary>
    /// Its contour array holds TerrainPipesCountour elements rather than Vector rows, so it uses
    /// the Ref array helpers where the rails companion uses the Values ones.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainPipesParameters : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesParameters();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The stream order is contours, StartOffset, SizeX, SizeY. StartOffset comes second
            // here and in every later method.
            e.AddProperty("ContoursSourcePoints", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesCountour[]", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesCountour[]), null);
            e.AddProperty("StartOffset", "System.Single", typeof(float), null);
            e.AddProperty("SizeX", "System.Single", typeof(float), null);
            e.AddProperty("SizeY", "System.Single", typeof(float), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null source returns null, and no TerrainPipesParameters is allocated.
            if (value == null)
                return null;
            var result = new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesParameters();
            this.CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // If either object is not a TerrainPipesParameters, the as conversions below give null
            // and nothing is registered or copied.
            var value1 = source as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesParameters;
            var result = target as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesParameters;
            if (value1 == null)
                return;
            if (result == null)
                return;
            // Registration comes before CloneRefArray, so the source/copy pair is already in e
            // while the contour elements are cloned.
            e.RegisterClone(source, result);
            // Each contour is a reference element, so the array is cloned through CloneRefArray on
            // e rather than shared by assignment.
            result.ContoursSourcePoints = e.CloneRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesCountour>(value1.ContoursSourcePoints);
            result.StartOffset = value1.StartOffset;
            result.SizeX = value1.SizeX;
            result.SizeY = value1.SizeY;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var source = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesParameters)value;
            // WriteRefArray here pairs with ReadRefArray1 in Deserialize. Changing one helper
            // without the other would desynchronize every field that follows.
            e.WriteRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesCountour>(source.ContoursSourcePoints);
            // The three floats follow the contour array in a fixed order, and Deserialize reads
            // them in that same order.
            e.Write(source.StartOffset);
            e.Write(source.SizeX);
            e.Write(source.SizeY);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // Fills the given TerrainPipesParameters in place, reading fields in the order
            // Serialize wrote them.
            var target = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesParameters)value;
            // ReadRefArray1 reads back what WriteRefArray wrote for the contour array.
            target.ContoursSourcePoints = e.ReadRefArray1<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesCountour>();
            // StartOffset, SizeX and SizeY are all read as float, so a change in their order would
            // go undetected and silently swap values.
            target.StartOffset = e.Read<float>();
            target.SizeX = e.Read<float>();
            target.SizeY = e.Read<float>();
        }
    }

    /// <summary>
    /// Handles a dictionary keyed by PlatformMeshType with SurfaceMeshImage values through the
    /// ValueRef dictionary helpers. It also handles a jagged Vector array, two scale floats and a
    /// boolean.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainPlatformsParameters : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsParameters();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The five properties are declared dictionary first, then contours, ScaleX, ScaleY and
            // FlipReversed. Serialize and Deserialize use the same sequence.
            e.AddProperty("ResultMeshesConfig", "System.Collections.Generic.Dictionary<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshType, RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshImage>", typeof(global::System.Collections.Generic.Dictionary<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshType, global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshImage>), null);
            e.AddProperty("ContoursSourcePoints", "RenriNex.Mathematics.Vector[][]", typeof(global::RenriNex.Mathematics.Vector[][]), null);
            e.AddProperty("ScaleX", "System.Single", typeof(float), null);
            e.AddProperty("ScaleY", "System.Single", typeof(float), null);
            e.AddProperty("FlipReversed", "System.Boolean", typeof(bool), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives null without allocating a TerrainPlatformsParameters.
            if (value == null)
                return null;
            var result = new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsParameters();
            this.CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Mismatched types become null through as, and the method then returns before
            // registering anything.
            var value1 = source as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsParameters;
            var result = target as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsParameters;
            if (value1 == null)
                return;
            if (result == null)
                return;
            // The pair is registered before the dictionary and the array are cloned, so both
            // nested clones run with it already recorded.
            e.RegisterClone(source, result);
            // The dictionary goes through CloneValueRefDictionary on e, with the key type and
            // value type named explicitly, instead of being assigned.
            result.ResultMeshesConfig = e.CloneValueRefDictionary<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshType, global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshImage>(value1.ResultMeshesConfig);
            // The jagged Vector array uses the same CloneValuesArray helper as the rails
            // parameters.
            result.ContoursSourcePoints = e.CloneValuesArray<global::RenriNex.Mathematics.Vector>(value1.ContoursSourcePoints);
            // ScaleX, ScaleY and FlipReversed are value types, so assignment copies them fully.
            result.ScaleX = value1.ScaleX;
            result.ScaleY = value1.ScaleY;
            result.FlipReversed = value1.FlipReversed;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var source = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsParameters)value;
            // The dictionary is written first, so Deserialize must read it first with
            // ReadValueRefDictionary using the same two type arguments.
            e.WriteValueRefDictionary<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshType, global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshImage>(source.ResultMeshesConfig);
            // The contour array follows the dictionary and is read back with ReadValuesArray2.
            e.WriteValuesArray<global::RenriNex.Mathematics.Vector>(source.ContoursSourcePoints);
            e.Write(source.ScaleX);
            e.Write(source.ScaleY);
            // The boolean is written last and read last with Read<bool>.
            e.Write(source.FlipReversed);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsParameters)value;
            // Fills the given instance in place, reading the dictionary, then the contours, then
            // the scalars.
            target.ResultMeshesConfig = e.ReadValueRefDictionary<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshType, global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshImage>();
            target.ContoursSourcePoints = e.ReadValuesArray2<global::RenriNex.Mathematics.Vector>();
            target.ScaleX = e.Read<float>();
            target.ScaleY = e.Read<float>();
            // FlipReversed must stay the last read, to match its position as the last write in
            // Serialize.
            target.FlipReversed = e.Read<bool>();
        }
    }

    /// <summary>
    /// Handles an array of PlatformMeshData elements plus one TerrainPlatformsCalcData object,
    /// using the Ref array helper and the single-Ref helper.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainPlatformsResult : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsResult();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Meshes is declared before CalcData, and every other method here handles the two in
            // that order.
            e.AddProperty("Meshes", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshData[]", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshData[]), null);
            e.AddProperty("CalcData", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsCalcData", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsCalcData), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // Null gives null, and no TerrainPlatformsResult is created.
            if (value == null)
                return null;
            var result = new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsResult();
            this.CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Either object being of another type makes the matching variable null, and the method
            // returns with nothing changed.
            var value1 = source as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsResult;
            var result = target as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsResult;
            if (value1 == null)
                return;
            if (result == null)
                return;
            // The pair is registered before Meshes and CalcData are cloned, so it is available to
            // both nested clones.
            e.RegisterClone(source, result);
            result.Meshes = e.CloneRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshData>(value1.Meshes);
            // CalcData is a single object, so it is cloned through CloneRef on e rather than a
            // collection helper.
            result.CalcData = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsCalcData>(value1.CalcData);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var source = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsResult)value;
            // Meshes is written with WriteRefArray and read back with ReadRefArray1.
            e.WriteRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshData>(source.Meshes);
            // CalcData is written after the array with WriteRef, and Deserialize reads it second
            // with ReadRef.
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsCalcData>(source.CalcData);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsResult)value;
            // Fills the given TerrainPlatformsResult in place, reading Meshes first to match the
            // write order.
            target.Meshes = e.ReadRefArray1<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshData>();
            // ReadRef pairs with WriteRef for the single CalcData object.
            target.CalcData = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPlatformsCalcData>();
        }
    }

    /// <summary>
    /// Handles PipeMeshData elements and a TerrainPipeCalcData object, with the same
    /// array-then-object shape as the platforms result.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainPipesResult : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesResult();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Declares Meshes and then CalcData, the order Serialize, Deserialize and CloneMembers
            // all follow.
            e.AddProperty("Meshes", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PipeMeshData[]", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PipeMeshData[]), null);
            e.AddProperty("CalcData", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipeCalcData", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipeCalcData), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null source yields null without allocating a TerrainPipesResult.
            if (value == null)
                return null;
            var result = new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesResult();
            this.CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var value1 = source as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesResult;
            var result = target as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesResult;
            if (value1 == null)
                return;
            if (result == null)
                return;
            // Registration precedes both nested clones, so the source/copy pair is recorded before
            // the array and CalcData are copied.
            e.RegisterClone(source, result);
            result.Meshes = e.CloneRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PipeMeshData>(value1.Meshes);
            result.CalcData = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipeCalcData>(value1.CalcData);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var source = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesResult)value;
            // The array is written with WriteRefArray, then CalcData with WriteRef. Deserialize
            // must keep this pairing and order.
            e.WriteRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PipeMeshData>(source.Meshes);
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipeCalcData>(source.CalcData);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipesResult)value;
            // Reads Meshes with ReadRefArray1 before CalcData, matching the write order.
            target.Meshes = e.ReadRefArray1<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PipeMeshData>();
            target.CalcData = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainPipeCalcData>();
        }
    }

    /// <summary>
    /// Handles a single Meshes array of RailsMeshData elements and no calculation object.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainRailsResult : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsResult();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Only one property is declared, so the stream holds just the Meshes array.
            e.AddProperty("Meshes", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.RailsMeshData[]", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.RailsMeshData[]), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var result = new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsResult();
            this.CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var value1 = source as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsResult;
            var result = target as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsResult;
            // Returns without registering when either conversion gives null, leaving the target
            // unchanged.
            if (value1 == null)
                return;
            if (result == null)
                return;
            e.RegisterClone(source, result);
            // The mesh array is cloned through CloneRefArray on e after the pair has been
            // registered.
            result.Meshes = e.CloneRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.RailsMeshData>(value1.Meshes);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var source = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsResult)value;
            // WriteRefArray here must stay paired with ReadRefArray1 in Deserialize.
            e.WriteRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.RailsMeshData>(source.Meshes);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainRailsResult)value;
            // Fills the given TerrainRailsResult in place with the one array read from the stream.
            target.Meshes = e.ReadRefArray1<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.RailsMeshData>();
        }
    }

    /// <summary>
    /// Handles SurfaceMeshData elements and a TerrainSurfaceCalcData object, with the same
    /// array-then-object layout as the pipes result.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainSurfaceResult : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Meshes precedes CalcData here and in the clone, write and read methods.
            e.AddProperty("Meshes", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshData[]", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshData[]), null);
            e.AddProperty("CalcData", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var result = new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult();
            this.CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var value1 = source as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult;
            var result = target as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult;
            if (value1 == null)
                return;
            if (result == null)
                return;
            // The pair is registered first, then Meshes is cloned through CloneRefArray and
            // CalcData through CloneRef.
            e.RegisterClone(source, result);
            result.Meshes = e.CloneRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshData>(value1.Meshes);
            result.CalcData = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData>(value1.CalcData);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var source = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult)value;
            // The write order is the array, then the single CalcData object. Deserialize follows
            // it with ReadRefArray1 and ReadRef.
            e.WriteRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshData>(source.Meshes);
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData>(source.CalcData);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceResult)value;
            // Reads Meshes first, then CalcData, into the given instance.
            target.Meshes = e.ReadRefArray1<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshData>();
            target.CalcData = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceCalcData>();
        }
    }

    /// <summary>
    /// Handles three reference members: a Bounds value, a MeshData array and a TerrainFillCalcData
    /// object. Bounds comes first in every method.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainFillResult : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillResult();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The three properties are declared OptimizeBounds, Meshes, CalcData, and Serialize
            // writes them in that order.
            e.AddProperty("OptimizeBounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("Meshes", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.MeshData[]", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.MeshData[]), null);
            e.AddProperty("CalcData", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCalcData", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCalcData), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null source returns null, and no TerrainFillResult is allocated.
            if (value == null)
                return null;
            var result = new global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillResult();
            this.CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var value1 = source as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillResult;
            var result = target as global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillResult;
            if (value1 == null)
                return;
            if (result == null)
                return;
            e.RegisterClone(source, result);
            // After registration, OptimizeBounds is cloned through CloneRef on e, like CalcData
            // below, rather than copied by assignment.
            result.OptimizeBounds = e.CloneRef<global::RenriNex.Mathematics.Geometry.Bounds>(value1.OptimizeBounds);
            result.Meshes = e.CloneRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.MeshData>(value1.Meshes);
            result.CalcData = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCalcData>(value1.CalcData);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var source = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillResult)value;
            // Bounds is written with WriteRef ahead of the mesh array. Deserialize must read it
            // first with ReadRef, or the array read would start at the wrong place.
            e.WriteRef<global::RenriNex.Mathematics.Geometry.Bounds>(source.OptimizeBounds);
            e.WriteRefArray<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.MeshData>(source.Meshes);
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCalcData>(source.CalcData);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillResult)value;
            // Reads back in write order: Bounds with ReadRef, the mesh array with ReadRefArray1,
            // then CalcData with ReadRef.
            target.OptimizeBounds = e.ReadRef<global::RenriNex.Mathematics.Geometry.Bounds>();
            target.Meshes = e.ReadRefArray1<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.MeshData>();
            target.CalcData = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCalcData>();
        }
    }
}
