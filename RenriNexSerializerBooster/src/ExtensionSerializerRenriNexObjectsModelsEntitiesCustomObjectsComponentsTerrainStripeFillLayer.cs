/*
 * Copies, writes and reads the 21 members of a TerrainStripeFillLayer for the static serialization
 * engine, using one helper per kind of member. Numbers, flags and strings are assigned or written
 * directly, and single objects go through CloneRef, WriteRef and ReadRef. The vertex array uses
 * the values-array helpers, the component list the ref-list helpers, and the group dictionary the
 * string-keyed ref-dictionary helpers. SerializeHeader, CloneMembers, Serialize and Deserialize
 * list the members in one shared order, and Deserialize must read them in the order Serialize
 * writes.
 */
using System.Collections.Generic;
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Platform.Rendering;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsComponentsTerrainStripeFillLayer : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
		public object Instanciate() {
			return new RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer();
		}

		/// <summary>
		/// Declares all 21 members in the order Serialize writes them. Each gets a name, a type
		/// name string and the matching Type, with the array, generic List and generic Dictionary
		/// types written out in full.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
			e.AddProperty("Scale", "System.Single", typeof(System.Single));
			e.AddProperty("OffsetX", "System.Single", typeof(System.Single));
			e.AddProperty("OffsetY", "System.Single", typeof(System.Single));
			e.AddProperty("DetatilsX", "System.Int32", typeof(System.Int32));
			e.AddProperty("DetatilsY", "System.Int32", typeof(System.Int32));
			e.AddProperty("RenderPriority", "System.Int32", typeof(System.Int32));
			e.AddProperty("Image", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage));
			e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("Visible", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("Locked", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("Behavior", "System.String", typeof(System.String));
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions));
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData));
			e.AddProperty("Id", "System.String", typeof(System.String));
			e.AddProperty("Name", "System.String", typeof(System.String));
			e.AddProperty("RenderVertices", "RenriNex.Platform.Rendering.SpriteBatchedVertex[]", typeof(RenriNex.Platform.Rendering.SpriteBatchedVertex[]));
			e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject));
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>));
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
		}

		/// <summary>
		/// Returns null for null input. Otherwise a new empty layer is filled by CloneMembers; if
		/// value is not a TerrainStripeFillLayer, CloneMembers does nothing and the empty layer is
		/// returned.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if (value == null) {
				return null;
			}
			RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer target = new RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer();
			this.CloneMembers(value, target, e);
			return target;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer s = source as RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer;
			RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer t = target as RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer;
			
			if (s == null) {
				return;
			}
			if (t == null) {
				return;
			}
			// The pair is registered before any member is copied, so it is already recorded when
			// the CloneRef, CloneRefList and CloneStringRefDictionary calls below run on nested
			// objects.
			e.RegisterClone(source, t);
			// Numeric and flag members are copied by assignment.
			t.Scale = (System.Single)s.Scale;
			t.OffsetX = (System.Single)s.OffsetX;
			t.OffsetY = (System.Single)s.OffsetY;
			t.DetatilsX = (System.Int32)s.DetatilsX;
			t.DetatilsY = (System.Int32)s.DetatilsY;
			t.RenderPriority = (System.Int32)s.RenderPriority;
			// Image, like BehaviorOptions, NativeDataModel, MetaData and Object below, goes
			// through CloneRef instead of plain assignment, which leaves it to the CloneArgs to
			// decide how the referenced object is copied.
			t.Image = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceImage>(s.Image);
			t.Expanded = (System.Boolean)s.Expanded;
			t.Visible = (System.Boolean)s.Visible;
			t.Locked = (System.Boolean)s.Locked;
			// Behavior, Id and Name are assigned as they are, so source and copy share each string
			// instance; .NET strings cannot be changed.
			t.Behavior = (System.String)s.Behavior;
			t.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(s.BehaviorOptions);
			t.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(s.NativeDataModel);
			t.EnableBehavior = (System.Boolean)s.EnableBehavior;
			t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
			t.Id = (System.String)s.Id;
			t.Name = (System.String)s.Name;
			// Each collection uses the helper that matches its declared type: the vertex array the
			// values-array helper, Components the ref-list helper, and ComponentsGroups the
			// string-keyed ref-dictionary helper.
			t.RenderVertices = e.CloneValuesArray<RenriNex.Platform.Rendering.SpriteBatchedVertex>(s.RenderVertices);
			t.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(s.Object);
			t.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(s.Components);
			t.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(s.ComponentsGroups);
		}

		/// <summary>
		/// Casts directly, so a value of another type throws InvalidCastException, and null throws
		/// NullReferenceException at the first member read. Writes 21 entries in header order.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer t = (RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer)value;
			e.Write((System.Single)t.Scale);
			e.Write((System.Single)t.OffsetX);
			e.Write((System.Single)t.OffsetY);
			e.Write((System.Int32)t.DetatilsX);
			e.Write((System.Int32)t.DetatilsY);
			e.Write((System.Int32)t.RenderPriority);
			e.WriteRef<RenriNex.Objects.Models.Resources.ResourceImage>(t.Image);
			e.Write((System.Boolean)t.Expanded);
			e.Write((System.Boolean)t.Visible);
			e.Write((System.Boolean)t.Locked);
			// Strings go through the plain Write overload, and Deserialize reads them back with
			// ReadString.
			e.Write((System.String)t.Behavior);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(t.BehaviorOptions);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(t.NativeDataModel);
			e.Write((System.Boolean)t.EnableBehavior);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(t.MetaData);
			e.Write((System.String)t.Id);
			e.Write((System.String)t.Name);
			// WriteValuesArray is paired with ReadValuesArray1 in Deserialize, so changing one of
			// these helpers means changing its partner too.
			e.WriteValuesArray<RenriNex.Platform.Rendering.SpriteBatchedVertex>(t.RenderVertices);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(t.Object);
			e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(t.Components);
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(t.ComponentsGroups);
		}

		/// <summary>
		/// Fills the instance passed in, such as one from Instanciate, rather than creating one.
		/// Each read must stay at the same position as its write: inserting a new member before
		/// RenderPriority on only one side would misalign every later read.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer t = (RenriNex.Objects.Models.Entities.CustomObjects.Components.TerrainStripeFillLayer)value;
			t.Scale = (System.Single)e.Read<System.Single>();
			t.OffsetX = (System.Single)e.Read<System.Single>();
			t.OffsetY = (System.Single)e.Read<System.Single>();
			t.DetatilsX = (System.Int32)e.Read<System.Int32>();
			t.DetatilsY = (System.Int32)e.Read<System.Int32>();
			t.RenderPriority = (System.Int32)e.Read<System.Int32>();
			t.Image = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceImage>();
			t.Expanded = (System.Boolean)e.Read<System.Boolean>();
			t.Visible = (System.Boolean)e.Read<System.Boolean>();
			t.Locked = (System.Boolean)e.Read<System.Boolean>();
			t.Behavior = (System.String)e.ReadString();
			t.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			t.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			t.EnableBehavior = (System.Boolean)e.Read<System.Boolean>();
			t.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			t.Id = (System.String)e.ReadString();
			t.Name = (System.String)e.ReadString();
			t.RenderVertices = e.ReadValuesArray1<RenriNex.Platform.Rendering.SpriteBatchedVertex>();
			t.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
			t.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			t.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
