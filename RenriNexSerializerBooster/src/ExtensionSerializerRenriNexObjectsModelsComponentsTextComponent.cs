/*
 * Maps TextComponent onto the engine's static serialization and cloning. Instanciate makes a blank
 * instance and SerializeHeader lists its fourteen members with type names and Type objects.
 * Serialize and Deserialize stream those members one after another, in the same order as the
 * header. Clone and CloneMembers copy them into a new object. Bools and strings are copied or
 * written directly, while the resource text, object references, the component list and the group
 * dictionary go through helpers on the CloneArgs, SerializeWriter or SerializeReader the caller
 * passes in.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using System.Collections.Generic;
namespace RenriNex.SerializerBooster
{
	public  class  ExtensionSerializerRenriNexObjectsModelsComponentsTextComponent: IExtensionSerializer,IExtensionCloner ,IExtensionInstanciator
	{
		
		/// <summary>
		/// Returns a new TextComponent without setting any member; Deserialize fills an existing
		/// instance in place, such as one made here.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.TextComponent();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Each entry gives the member name, its type's full name as text and its Type; the
			// last argument is null for every member except Components, which passes a factory
			// that builds an empty list.
			e.AddProperty("Text","RenriNex.Objects.Models.Resources.ResourceText",typeof(RenriNex.Objects.Models.Resources.ResourceText),null);
			e.AddProperty("Expanded","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Visible","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Locked","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Behavior","System.String",typeof(System.String),null);
			e.AddProperty("BehaviorOptions","RenriNex.Objects.Models.Abstracts.BehaviorOptions",typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions),null);
			e.AddProperty("NativeDataModel","RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel),null);
			e.AddProperty("EnableBehavior","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("MetaData","RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData),null);
			e.AddProperty("Id","System.String",typeof(System.String),null);
			e.AddProperty("Name","System.String",typeof(System.String),null);
			e.AddProperty("Object","RenriNex.Objects.Models.Abstracts.BasicSceneObject",typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject),null);
			e.AddProperty("Components","System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>),()=>new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>());
			e.AddProperty("ComponentsGroups","System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>),null);
		}
		/// <summary>
		/// Null input gives null; otherwise a fresh TextComponent is built and filled by
		/// CloneMembers, so both cloning entry points share one copy routine.
		/// </summary>
		public object Clone(object value,CloneArgs e)
		{
			if(value==null)
			{
				return null;
			}
			RenriNex.Objects.Models.Components.TextComponent result=new RenriNex.Objects.Models.Components.TextComponent();
			CloneMembers(value,result,e);
			return result;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			RenriNex.Objects.Models.Components.TextComponent sourceTyped=source as RenriNex.Objects.Models.Components.TextComponent;
			RenriNex.Objects.Models.Components.TextComponent targetTyped=target as RenriNex.Objects.Models.Components.TextComponent;
			// If either object is null or not a TextComponent, the method returns without
			// registering or copying anything.
			if(sourceTyped==null)
				return;
			if(targetTyped==null)
				return;
			// The pair is registered before any member is cloned, so e already knows it while the
			// CloneRef, CloneRefList and CloneStringRefDictionary calls below run.
			e.RegisterClone(source,targetTyped);
			// Text is cloned through CloneUrl rather than CloneRef, matching the WriteUrl and
			// ReadUrl calls used for it when serializing.
			targetTyped.Text=e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceText>(sourceTyped.Text);
			targetTyped.Expanded=sourceTyped.Expanded;
			targetTyped.Visible=sourceTyped.Visible;
			targetTyped.Locked=sourceTyped.Locked;
			targetTyped.Behavior=sourceTyped.Behavior;
			targetTyped.BehaviorOptions=e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(sourceTyped.BehaviorOptions);
			targetTyped.NativeDataModel=e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(sourceTyped.NativeDataModel);
			targetTyped.EnableBehavior=sourceTyped.EnableBehavior;
			targetTyped.MetaData=e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sourceTyped.MetaData);
			// Id and Name are copied as they stand, so the clone carries the same Id string as its
			// source.
			targetTyped.Id=sourceTyped.Id;
			targetTyped.Name=sourceTyped.Name;
			targetTyped.Object=e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(sourceTyped.Object);
			targetTyped.Components=e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(sourceTyped.Components);
			targetTyped.ComponentsGroups=e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(sourceTyped.ComponentsGroups);
		}
		public void Serialize(object value,SerializeWriter e)
		{
			// A hard cast: a value of another type throws InvalidCastException, and a null value
			// throws on the first member read.
			RenriNex.Objects.Models.Components.TextComponent valueTyped=(RenriNex.Objects.Models.Components.TextComponent)value;
			// Deserialize reads members back in exactly this order, with a matching call for each
			// (WriteUrl with ReadUrl, WriteRef with ReadRef, WriteRefList with ReadRefList), so
			// moving one line here without the same move there misaligns every later member.
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceText>(valueTyped.Text);
			e.Write(valueTyped.Expanded);
			e.Write(valueTyped.Visible);
			e.Write(valueTyped.Locked);
			e.Write(valueTyped.Behavior);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(valueTyped.BehaviorOptions);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(valueTyped.NativeDataModel);
			e.Write(valueTyped.EnableBehavior);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(valueTyped.MetaData);
			e.Write(valueTyped.Id);
			e.Write(valueTyped.Name);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(valueTyped.Object);
			e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(valueTyped.Components);
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(valueTyped.ComponentsGroups);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			// The instance comes from the caller and is filled in place; nothing is created here.
			RenriNex.Objects.Models.Components.TextComponent valueTyped=(RenriNex.Objects.Models.Components.TextComponent)value;
			valueTyped.Text=e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceText>();
			valueTyped.Expanded=e.Read<System.Boolean>();
			valueTyped.Visible=e.Read<System.Boolean>();
			valueTyped.Locked=e.Read<System.Boolean>();
			// Behavior, Id and Name were written with the plain Write overload and come back
			// through ReadString.
			valueTyped.Behavior=e.ReadString();
			valueTyped.BehaviorOptions=e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			valueTyped.NativeDataModel=e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			valueTyped.EnableBehavior=e.Read<System.Boolean>();
			valueTyped.MetaData=e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			valueTyped.Id=e.ReadString();
			valueTyped.Name=e.ReadString();
			valueTyped.Object=e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
			valueTyped.Components=e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			valueTyped.ComponentsGroups=e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
