/*
 * Supplies, for six terrain model types, the hooks a static serialization engine uses to create,
 * describe, deep-clone and stream instances. Each class matches one model type: Instanciate
 * returns an empty object, SerializeHeader lists its members with full type names, Clone and
 * CloneMembers copy those members through the shared CloneArgs, and Serialize and Deserialize move
 * them through the writer and reader. The types refer to one another: TerrainData holds
 * TerrainDataLayer items, each layer holds a TerrainDataFill, and SurfaceMeshImage values sit
 * inside a TerrainSurfaceParameters dictionary. In each class the header, the writes and the reads
 * list the members in the same order.
 */
using System;
using System.Collections.Generic;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Handles TerrainData, whose only listed member is its list of layers; each layer is handled
	/// by the TerrainDataLayer class below.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation

		/// <summary>
		/// Returns a blank TerrainData for Deserialize to fill, since Deserialize writes into an
		/// existing object and does not create one.
		/// </summary>
		public object Instanciate ()
		{
			return new TerrainData ();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// Each header entry gives the member name, its full type name as text, and the runtime
			// Type; for a generic list the element type is spelled out in full inside the angle
			// brackets.
			e.AddProperty ("Layers", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainDataLayer>", typeof(List<TerrainDataLayer>));
		}

		#endregion

		#region IExtensionCloner implementation

		public object Clone (object value, CloneArgs e)
		{
			// A null source clones to null, and no TerrainData is created.
			if (value == null)
				return null;
			var result = new TerrainData ();
			// Splitting Clone from CloneMembers lets the same member copy run into a target that
			// was created elsewhere.
			CloneMembers (value, result, e);
			return result;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var s = source as TerrainData;
			var t = target as TerrainData;
			// If either argument is null or not a TerrainData, the method returns with the target
			// unchanged and no pairing registered.
			if (s == null) return;
			if (t == null) return;
			// The source-to-target pairing is recorded before any member is cloned, so it is
			// already in e when the nested CloneRefList call runs.
			e.RegisterClone (source, t);
			// Unlike plain members such as strings and floats, Layers goes through e.CloneRefList,
			// the path these classes use for members holding reference types.
			t.Layers = e.CloneRefList (s.Layers);
		}

		#endregion

		#region IExtensionSerializer implementation

		public void Serialize (object value, SerializeWriter e)
		{
			// Unlike CloneMembers, there is no type or null check here: a value of another type
			// fails at this cast, and a null value fails at the member access.
			TerrainData v = (TerrainData)value;
			// Deserialize reads this back with ReadRefList of the same element type, so the two
			// calls must change together.
			e.WriteRefList<TerrainDataLayer> (v.Layers);
		}

		/// <summary>
		/// Replaces Layers on the given object with the list read from e, dropping whatever it held
		/// before; the object must already exist and be a TerrainData.
		/// </summary>
		public void Deserialize (object value, SerializeReader e)
		{
			((TerrainData)value).Layers = e.ReadRefList<TerrainDataLayer> ();
		}

		#endregion
	}

	/// <summary>
	/// Handles TerrainDataFill, whose one listed member is the ResourceImage it refers to.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainDataFill : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation

		public object Instanciate ()
		{
			return new TerrainDataFill ();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Image", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(ResourceImage));
		}

		#endregion

		#region IExtensionCloner implementation

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new TerrainDataFill ();
			CloneMembers (value, result, e);
			return result;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var s = source as TerrainDataFill;
			var t = target as TerrainDataFill;
			if (s == null) return;
			if (t == null) return;
			e.RegisterClone (source, t);
			// The image goes through e.CloneRef rather than a plain assignment, matching how
			// Serialize writes it as a reference.
			t.Image = e.CloneRef (s.Image);
		}

		#endregion

		#region IExtensionSerializer implementation

		public void Serialize (object value, SerializeWriter e)
		{
			TerrainDataFill v = (TerrainDataFill)value;
			// Written as a reference of type ResourceImage; the read side uses ReadRef with the
			// same type.
			e.WriteRef<ResourceImage> (v.Image);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			((TerrainDataFill)value).Image = e.ReadRef<ResourceImage> ();
		}

		#endregion
	}

	/// <summary>
	/// Handles TerrainDataLayer, a name plus the TerrainDataFill that TerrainDataFill's own class
	/// serializes.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainDataLayer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation

		public object Instanciate ()
		{
			return new TerrainDataLayer ();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// Name comes before Fill here, in Serialize and in Deserialize; moving one of them in
			// only one place would misalign every later read.
			e.AddProperty ("Name", "System.String", typeof(string));
			e.AddProperty ("Fill", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainDataFill", typeof(TerrainDataFill));
		}

		#endregion

		#region IExtensionCloner implementation

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new TerrainDataLayer ();
			CloneMembers (value, result, e);
			return result;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var s = source as TerrainDataLayer;
			var t = target as TerrainDataLayer;
			if (s == null) return;
			if (t == null) return;
			e.RegisterClone (source, t);
			// Name is a string, and .NET strings are immutable, so sharing the source's instance
			// is enough.
			t.Name = s.Name;
			t.Fill = e.CloneRef (s.Fill);
		}

		#endregion

		#region IExtensionSerializer implementation

		public void Serialize (object value, SerializeWriter e)
		{
			TerrainDataLayer v = (TerrainDataLayer)value;
			e.Write (v.Name);
			e.WriteRef<TerrainDataFill> (v.Fill);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			TerrainDataLayer v = (TerrainDataLayer)value;
			v.Name = e.ReadString ();
			v.Fill = e.ReadRef<TerrainDataFill> ();
		}

		#endregion
	}

	/// <summary>
	/// Handles TerrainFillParameters: a bounds object, contour colors, contour point arrays and six
	/// float settings.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainFillParameters : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation

		public object Instanciate ()
		{
			return new TerrainFillParameters ();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("OptimizedBounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds));
			e.AddProperty ("ContoursColors", "RenriNex.Mathematics.Color[]", typeof(Color[]));
			// Contours is a jagged array of Vector arrays, so Deserialize reads it with
			// ReadValuesArray2, while the flat ContoursColors uses ReadValuesArray1.
			e.AddProperty ("Contours", "RenriNex.Mathematics.Vector[][]", typeof(Vector[][]));
			e.AddProperty ("StepX", "System.Single", typeof(float));
			e.AddProperty ("StepY", "System.Single", typeof(float));
			e.AddProperty ("MinU", "System.Single", typeof(float));
			e.AddProperty ("SizeU", "System.Single", typeof(float));
			e.AddProperty ("MinV", "System.Single", typeof(float));
			e.AddProperty ("SizeV", "System.Single", typeof(float));
		}

		#endregion

		#region IExtensionCloner implementation

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new TerrainFillParameters ();
			CloneMembers (value, result, e);
			return result;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var s = source as TerrainFillParameters;
			var t = target as TerrainFillParameters;
			if (s == null) return;
			if (t == null) return;
			e.RegisterClone (source, t);
			// OptimizedBounds is cloned as a reference, the two arrays as value arrays, and the
			// six floats by plain copy.
			t.OptimizedBounds = e.CloneRef (s.OptimizedBounds);
			t.ContoursColors = e.CloneValuesArray (s.ContoursColors);
			t.Contours = e.CloneValuesArray (s.Contours);
			t.StepX = s.StepX;
			t.StepY = s.StepY;
			t.MinU = s.MinU;
			t.SizeU = s.SizeU;
			t.MinV = s.MinV;
			t.SizeV = s.SizeV;
		}

		#endregion

		#region IExtensionSerializer implementation

		public void Serialize (object value, SerializeWriter e)
		{
			TerrainFillParameters v = (TerrainFillParameters)value;
			// The write order is bounds, colors, contours, then StepX, StepY, MinU, SizeU, MinV,
			// SizeV; Deserialize reads the floats in the same order, so swapping MinU and SizeU
			// here alone would load each value into the other.
			e.WriteRef<Bounds> (v.OptimizedBounds);
			e.WriteValuesArray<Color> (v.ContoursColors);
			e.WriteValuesArray<Vector> (v.Contours);
			e.Write (v.StepX);
			e.Write (v.StepY);
			e.Write (v.MinU);
			e.Write (v.SizeU);
			e.Write (v.MinV);
			e.Write (v.SizeV);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			TerrainFillParameters v = (TerrainFillParameters)value;
			v.OptimizedBounds = e.ReadRef<Bounds> ();
			v.ContoursColors = e.ReadValuesArray1<Color> ();
			v.Contours = e.ReadValuesArray2<Vector> ();
			// Each Read<float> takes the next float Serialize wrote, so these six reads stand in
			// the same order as the six writes.
			v.StepX = e.Read<float> ();
			v.StepY = e.Read<float> ();
			v.MinU = e.Read<float> ();
			v.SizeU = e.Read<float> ();
			v.MinV = e.Read<float> ();
			v.SizeV = e.Read<float> ();
		}

		#endregion
	}

	/// <summary>
	/// Handles TerrainSurfaceParameters: contour points, colors and spline geometries, two sizes,
	/// and four dictionaries keyed by mesh or surface type.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainSurfaceParameters : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation

		public object Instanciate ()
		{
			return new TerrainSurfaceParameters ();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("ContoursSourcePoints", "RenriNex.Mathematics.Vector[][]", typeof(Vector[][]));
			e.AddProperty ("ContoursColors", "RenriNex.Mathematics.Color[]", typeof(Color[]));
			e.AddProperty ("Contours", "RenriNex.Mathematics.Geometry.SplineGeometry[]", typeof(SplineGeometry[]));
			e.AddProperty ("SizeX", "System.Single", typeof(float));
			e.AddProperty ("SizeY", "System.Single", typeof(float));
			// Dictionary headers spell out both the key and the value type in full, matching the
			// generic arguments of the read and write calls below.
			e.AddProperty ("ResultMeshesConfig", "System.Collections.Generic.Dictionary<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshType, RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshImage>", typeof(Dictionary<SurfaceMeshType, SurfaceMeshImage>));
			e.AddProperty ("SurfaceSizesForTypes", "System.Collections.Generic.Dictionary<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceType, RenriNex.Mathematics.Vector2>", typeof(Dictionary<TerrainSurfaceType, Vector2>));
			e.AddProperty ("SurfaceYOffsetForTypes", "System.Collections.Generic.Dictionary<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceType, System.Single>", typeof(Dictionary<TerrainSurfaceType, float>));
			e.AddProperty ("SurfaceYPhysixOffsetForTypes", "System.Collections.Generic.Dictionary<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceType, System.Single>", typeof(Dictionary<TerrainSurfaceType, float>));
		}

		#endregion

		#region IExtensionCloner implementation

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new TerrainSurfaceParameters ();
			CloneMembers (value, result, e);
			return result;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var s = source as TerrainSurfaceParameters;
			var t = target as TerrainSurfaceParameters;
			if (s == null) return;
			if (t == null) return;
			e.RegisterClone (source, t);
			t.ContoursSourcePoints = e.CloneValuesArray (s.ContoursSourcePoints);
			t.ContoursColors = e.CloneValuesArray (s.ContoursColors);
			// Contours holds SplineGeometry items and goes through CloneRefArray, while the point
			// and color arrays beside it go through CloneValuesArray.
			t.Contours = e.CloneRefArray (s.Contours);
			t.SizeX = s.SizeX;
			t.SizeY = s.SizeY;
			// ResultMeshesConfig uses the value-key, reference-value variant because its values
			// are SurfaceMeshImage objects with their own cloner; the other three dictionaries
			// hold Vector2 or float values and use the value-value variant.
			t.ResultMeshesConfig = e.CloneValueRefDictionary (s.ResultMeshesConfig);
			t.SurfaceSizesForTypes = e.CloneValueValueDictionary (s.SurfaceSizesForTypes);
			t.SurfaceYOffsetForTypes = e.CloneValueValueDictionary (s.SurfaceYOffsetForTypes);
			t.SurfaceYPhysixOffsetForTypes = e.CloneValueValueDictionary (s.SurfaceYPhysixOffsetForTypes);
		}

		#endregion

		#region IExtensionSerializer implementation

		public void Serialize (object value, SerializeWriter e)
		{
			TerrainSurfaceParameters v = (TerrainSurfaceParameters)value;
			e.WriteValuesArray<Vector> (v.ContoursSourcePoints);
			e.WriteValuesArray<Color> (v.ContoursColors);
			e.WriteRefArray<SplineGeometry> (v.Contours);
			e.Write (v.SizeX);
			e.Write (v.SizeY);
			// The dictionaries are written in header order, and Deserialize reads them with the
			// same generic arguments; a Write paired with a mismatched Read would read every later
			// field from the wrong place.
			e.WriteValueRefDictionary<SurfaceMeshType, SurfaceMeshImage> (v.ResultMeshesConfig);
			e.WriteValueValueDictionary<TerrainSurfaceType, Vector2> (v.SurfaceSizesForTypes);
			e.WriteValueValueDictionary<TerrainSurfaceType, float> (v.SurfaceYOffsetForTypes);
			e.WriteValueValueDictionary<TerrainSurfaceType, float> (v.SurfaceYPhysixOffsetForTypes);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			TerrainSurfaceParameters v = (TerrainSurfaceParameters)value;
			// Here ContoursSourcePoints is a Vector[][] and needs ReadValuesArray2, whereas
			// TerrainPipesCountour's member of the same name is a flat Vector[] read with
			// ReadValuesArray1.
			v.ContoursSourcePoints = e.ReadValuesArray2<Vector> ();
			v.ContoursColors = e.ReadValuesArray1<Color> ();
			v.Contours = e.ReadRefArray1<SplineGeometry> ();
			v.SizeX = e.Read<float> ();
			v.SizeY = e.Read<float> ();
			v.ResultMeshesConfig = e.ReadValueRefDictionary<SurfaceMeshType, SurfaceMeshImage> ();
			v.SurfaceSizesForTypes = e.ReadValueValueDictionary<TerrainSurfaceType, Vector2> ();
			v.SurfaceYOffsetForTypes = e.ReadValueValueDictionary<TerrainSurfaceType, float> ();
			v.SurfaceYPhysixOffsetForTypes = e.ReadValueValueDictionary<TerrainSurfaceType, float> ();
		}

		#endregion
	}

	/// <summary>
	/// Handles SurfaceMeshImage, which TerrainSurfaceParameters stores as the values of
	/// ResultMeshesConfig.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainSurfaceMeshImage : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation

		public object Instanciate ()
		{
			return new SurfaceMeshImage ();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Pivot", "RenriNex.Mathematics.Vector2", typeof(Vector2));
			e.AddProperty ("Size", "RenriNex.Mathematics.Vector2", typeof(Vector2));
		}

		#endregion

		#region IExtensionCloner implementation

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new SurfaceMeshImage ();
			CloneMembers (value, result, e);
			return result;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var s = source as SurfaceMeshImage;
			var t = target as SurfaceMeshImage;
			if (s == null) return;
			if (t == null) return;
			e.RegisterClone (source, t);
			// Pivot and Size are assigned directly rather than going through e, like the float
			// members of the other classes.
			t.Pivot = s.Pivot;
			t.Size = s.Size;
		}

		#endregion

		#region IExtensionSerializer implementation

		public void Serialize (object value, SerializeWriter e)
		{
			SurfaceMeshImage v = (SurfaceMeshImage)value;
			// Deserialize reads Pivot before Size, matching this write order.
			e.Write<Vector2> (v.Pivot);
			e.Write<Vector2> (v.Size);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			SurfaceMeshImage v = (SurfaceMeshImage)value;
			v.Pivot = e.Read<Vector2> ();
			v.Size = e.Read<Vector2> ();
		}

		#endregion
	}

	/// <summary>
	/// Handles TerrainPipesCountour, one array of source points plus the Closed flag.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainPipesCountour : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation

		public object Instanciate ()
		{
			return new TerrainPipesCountour ();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("ContoursSourcePoints", "RenriNex.Mathematics.Vector[]", typeof(Vector[]));
			e.AddProperty ("Closed", "System.Boolean", typeof(bool));
		}

		#endregion

		#region IExtensionCloner implementation

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new TerrainPipesCountour ();
			CloneMembers (value, result, e);
			return result;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var s = source as TerrainPipesCountour;
			var t = target as TerrainPipesCountour;
			if (s == null) return;
			if (t == null) return;
			e.RegisterClone (source, t);
			// The point array is cloned through e as a value array; Closed is a bool and is copied
			// as is.
			t.ContoursSourcePoints = e.CloneValuesArray (s.ContoursSourcePoints);
			t.Closed = s.Closed;
		}

		#endregion

		#region IExtensionSerializer implementation

		public void Serialize (object value, SerializeWriter e)
		{
			TerrainPipesCountour v = (TerrainPipesCountour)value;
			e.WriteValuesArray<Vector> (v.ContoursSourcePoints);
			// Closed follows the points in the stream, so Deserialize reads the array before the
			// bool.
			e.Write (v.Closed);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			TerrainPipesCountour v = (TerrainPipesCountour)value;
			v.ContoursSourcePoints = e.ReadValuesArray1<Vector> ();
			v.Closed = e.Read<bool> ();
		}

		#endregion
	}
}
