/*
 * Converts ResourceLink to and from the static serialization stream and deep-copies it.
 * Instanciate supplies an empty object for Deserialize to fill, and Clone creates one and fills it
 * via CloneMembers. The fourteen properties, starting with Resource, appear in one order across
 * SerializeHeader, Serialize, Deserialize and CloneMembers. Serialize writes values without names,
 * so that shared order is the only thing that ties a stored value to its property.
 */
using System;
using System.Collections.Generic;

using RenriNex.Utilities;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
namespace RenriNex.SerializerBooster
{ 
	//ResourceLink 
	public class ExtensionSerializerRenriNexObjectsModelsComponentsResourceLink:IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new ResourceLink();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Only Components carries a fourth argument, a lambda that gives a new empty list on
			// each call. All other entries pass null.
			e.AddProperty("Resource","RenriNex.Objects.Models.Resources.Resource",typeof(Resource),null);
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
		/// <summary>
		/// A null input gives null. Otherwise the result is always a newly created ResourceLink,
		/// never the input itself.
		/// </summary>
		public object Clone(object value,CloneArgs e)
		{
			if(value==null)
				return null;
			ResourceLink v=new ResourceLink();
			CloneMembers(value,v,e);
			return v;
		}
		/// <summary>
		/// If source or target is not a ResourceLink, the method returns before RegisterClone and
		/// leaves the target unchanged.
		/// </summary>
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			ResourceLink c=source as ResourceLink;
			ResourceLink r=target as ResourceLink;
			if(c==null)
				return;
			if(r==null)
				return;
			e.RegisterClone(source, r);
			// Resource is passed to CloneRef rather than CloneUrl, and is stored with WriteRef and
			// ReadRef to match.
			r.Resource=e.CloneRef<Resource>( c.Resource);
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
			// The collection members are passed whole to CloneRefList and
			// CloneStringRefDictionary. These pair with WriteRefList/ReadRefList and the
			// string-keyed dictionary methods used for storage.
			r.Components=e.CloneRefList<ObjectComponent>(c.Components);
			r.ComponentsGroups=e.CloneStringRefDictionary<ComponentsGroup>(c.ComponentsGroups);
		}
		/// <summary>
		/// Expects a non-null ResourceLink: any other type makes the cast throw, and a null value
		/// throws at v.Resource.
		/// </summary>
		public void Serialize(object value,SerializeWriter e)
		{
				ResourceLink v=(ResourceLink)value;
				e.WriteRef<Resource>(v.Resource);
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
		/// The read sequence mirrors Serialize line for line. String fields such as Behavior use
		/// ReadString and booleans use Read&lt;Boolean&gt;, so each read must match the Write used
		/// at the same position.
		/// </summary>
		public void Deserialize(object value,SerializeReader e)
		{
				 ResourceLink v=(ResourceLink)value;
					v.Resource=e.ReadRef<Resource>();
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
