/*
 * Converts MeshImageComponent to and from the static serialization stream and deep-copies it.
 * SerializeHeader declares its fourteen properties in the same order that Serialize writes them
 * and Deserialize reads them back into an object made by Instanciate. Clone creates a new instance
 * and fills it through CloneMembers. Serialize passes only values and no names, so the write and
 * read order must stay identical.
 */
using System;
using System.Collections.Generic;

using RenriNex.Utilities;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Mesh;
namespace RenriNex.SerializerBooster
{ 
	//MeshImageComponent 
	public class ExtensionSerializerRenriNexObjectsModelsComponentsMeshImageComponent:IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new MeshImageComponent();
		}
		/// <summary>
		/// The fourth argument is null for every property except Components, whose lambda returns a
		/// new empty list each time it is called.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Image","RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage",typeof(ResourceMeshImage),null);
			e.AddProperty("Expanded","System.Boolean",typeof(Boolean),null);
			e.AddProperty("Visible","System.Boolean",typeof(Boolean),null);
			e.AddProperty("Locked","System.Boolean",typeof(Boolean),null);
			e.AddProperty("Behavior","System.String",typeof(String),null);
			e.AddProperty("BehaviorOptions","RenriNex.Objects.Models.Abstracts.BehaviorOptions",typeof(BehaviorOptions),null);
			e.AddProperty("NativeDataModel","RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",typeof(ObjectNativeDataModel),null);
			e.AddProperty("EnableBehavior","System.Boolean",typeof(Boolean),null);
			e.AddProperty("MetaData","RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData),null);
			e.AddProperty("Id","System.String",typeof(String),null);
			e.AddProperty("Name","System.String",typeof(String),null);
			e.AddProperty("Object","RenriNex.Objects.Models.Abstracts.BasicSceneObject",typeof(BasicSceneObject),null);
			e.AddProperty("Components","System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",typeof(List<ObjectComponent>),()=> {return new List<ObjectComponent>(); });
			e.AddProperty("ComponentsGroups","System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",typeof(Dictionary<String, ComponentsGroup>),null);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value==null)
				return null;
			MeshImageComponent v=new MeshImageComponent();
			CloneMembers(value,v,e);
			return v;
		}
		/// <summary>
		/// Returns without registering anything if either argument is not a MeshImageComponent.
		/// Booleans and strings are assigned directly, and every object member goes through
		/// CloneArgs.
		/// </summary>
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			MeshImageComponent c=source as MeshImageComponent;
			MeshImageComponent r=target as MeshImageComponent;
			if(c==null)
				return;
			if(r==null)
				return;
			// The pair is recorded before any member is cloned, so it is already in place when the
			// reference clones below run, including any that lead back to source.
			e.RegisterClone(source, r);
			// Image uses CloneUrl, matching WriteUrl and ReadUrl, while the other object members
			// use reference cloning.
			r.Image=e.CloneUrl<ResourceMeshImage>( c.Image);
			r.Expanded=c.Expanded;
			r.Visible=c.Visible;
			r.Locked=c.Locked;
			r.Behavior=c.Behavior;
			r.BehaviorOptions=e.CloneRef<BehaviorOptions>( c.BehaviorOptions);
			r.NativeDataModel=e.CloneRef<ObjectNativeDataModel>( c.NativeDataModel);
			r.EnableBehavior=c.EnableBehavior;
			r.MetaData=e.CloneRef<ObjectsMetaData>( c.MetaData);
			r.Id=c.Id;
			r.Name=c.Name;
			r.Object=e.CloneRef<BasicSceneObject>( c.Object);
			r.Components=e.CloneRefList<ObjectComponent>(c.Components);
			r.ComponentsGroups=e.CloneStringRefDictionary<ComponentsGroup>(c.ComponentsGroups);
		}
		/// <summary>
		/// value must be a non-null MeshImageComponent: the cast throws for other types, and a null
		/// value throws at v.Image.
		/// </summary>
		public void Serialize(object value,SerializeWriter e)
		{
				MeshImageComponent v=(MeshImageComponent)value;
				e.WriteUrl<ResourceMeshImage>(v.Image);
				e.Write(v.Expanded);
				e.Write(v.Visible);
				e.Write(v.Locked);
				e.Write(v.Behavior);
				e.WriteRef<BehaviorOptions>(v.BehaviorOptions);
				e.WriteRef<ObjectNativeDataModel>(v.NativeDataModel);
				e.Write(v.EnableBehavior);
				e.WriteRef<ObjectsMetaData>(v.MetaData);
				e.Write(v.Id);
				e.Write(v.Name);
				e.WriteRef<BasicSceneObject>(v.Object);
				e.WriteRefList<ObjectComponent>(v.Components);
				e.WriteStringRefDictionary<ComponentsGroup>(v.ComponentsGroups);
		}
		/// <summary>
		/// Reads must follow the order in Serialize exactly. Neighbouring fields share types, so a
		/// misordering raises no error: swapping the Expanded and Visible reads would turn a saved
		/// true, false into false, true.
		/// </summary>
		public void Deserialize(object value,SerializeReader e)
		{
				 MeshImageComponent v=(MeshImageComponent)value;
					v.Image=e.ReadUrl<ResourceMeshImage>();
					v.Expanded=e.Read<Boolean>();
					v.Visible=e.Read<Boolean>();
					v.Locked=e.Read<Boolean>();
					v.Behavior=e.ReadString();
					v.BehaviorOptions=e.ReadRef<BehaviorOptions>();
					v.NativeDataModel=e.ReadRef<ObjectNativeDataModel>();
					v.EnableBehavior=e.Read<Boolean>();
					v.MetaData=e.ReadRef<ObjectsMetaData>();
					v.Id=e.ReadString();
					v.Name=e.ReadString();
					v.Object=e.ReadRef<BasicSceneObject>();
					v.Components=e.ReadRefList<ObjectComponent>();
					v.ComponentsGroups=e.ReadStringRefDictionary<ComponentsGroup>();
		}
	 }
}
