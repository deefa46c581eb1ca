/*
 * Moves SpriteImage objects through the engine's static serialization and clone machinery.
 * SerializeHeader declares fifteen properties by name, type name and Type. Serialize writes them,
 * and Deserialize reads them back in the same order, starting with RenderTarget and Image and
 * ending with ComponentsGroups. Clone builds a new SpriteImage and hands it to CloneMembers, which
 * copies plain members by assignment and sends the camera, image resource, references, component
 * list and group dictionary through the clone args. Instanciate supplies an empty SpriteImage with
 * nothing set.
 */
using System;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using System.Collections.Generic;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;


namespace RenriNex.SerializerBooster
{
    // Serialisation extension class for: RenriNex.Objects.Models.Components.SpriteImage
    public class ExtensionSerializerRenriNexObjectsModelsComponentsSpriteImage : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        // Instanciate type RenriNex.Objects.Models.Components.SpriteImage
        public object Instanciate ()
        {
            // Only constructs the object; every member keeps the constructor's default until
            // something else assigns it.
            return new RenriNex.Objects.Models.Components.SpriteImage ();
        }
		
        // Declare header properties
        public void SerializeHeader (SerializeHeaderArgs e)
        {
            // RenderTarget comes first in the header and also first in Serialize and Deserialize;
            // the three must keep the properties in one order.
            e.AddProperty (
                "RenderTarget",
                "RenriNex.Objects.Models.Entities.Camera",
                typeof(RenriNex.Objects.Models.Entities.Camera),
                null
            );
			
            // Image is a resource, and every method handles it with the Url helpers rather than
            // the Ref helpers used for RenderTarget.
            e.AddProperty (
                "Image",
                "RenriNex.Objects.Models.Resources.ResourceImage",
                typeof(RenriNex.Objects.Models.Resources.ResourceImage),
                null
            );
			
            e.AddProperty (
                "Expanded",
                "System.Boolean",
                typeof(Boolean),
                null
            );
			
            e.AddProperty (
                "Visible",
                "System.Boolean",
                typeof(Boolean),
                null
            );
			
            e.AddProperty (
                "Locked",
                "System.Boolean",
                typeof(Boolean),
                null
            );
			
            e.AddProperty (
                "Behavior",
                "System.String",
                typeof(String),
                null
            );
			
            e.AddProperty (
                "BehaviorOptions",
                "RenriNex.Objects.Models.Abstracts.BehaviorOptions",
                typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions),
                null
            );
			
            e.AddProperty (
                "NativeDataModel",
                "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",
                typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel),
                null
            );
			
            e.AddProperty (
                "EnableBehavior",
                "System.Boolean",
                typeof(Boolean),
                null
            );
			
            e.AddProperty (
                "MetaData",
                "RenriNex.Objects.Models.ObjectsMetaData",
                typeof(RenriNex.Objects.Models.ObjectsMetaData),
                null
            );
			
            e.AddProperty (
                "Id",
                "System.String",
                typeof(String),
                null
            );
			
            e.AddProperty (
                "Name",
                "System.String",
                typeof(String),
                null
            );
			
            e.AddProperty (
                "Object",
                "RenriNex.Objects.Models.Abstracts.BasicSceneObject",
                typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject),
                null
            );
			
            // Components supplies a factory where the other properties pass null. Each call
            // returns a fresh empty list, so no two callers receive the same list instance.
            e.AddProperty (
                "Components",
                "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",
                typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>),
                new Func<object> (delegate() {
				    return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent> ();
    				})
            );
			
            e.AddProperty (
                "ComponentsGroups",
                "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",
                typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>),
                null
            );
			
        }
        
        // Clone entire type
        public object Clone (object value, CloneArgs e)
        {
            // Null in gives null out, with no SpriteImage allocated.
            if (value == null) {
                return null;
            }
			
            // The target is built before any member is copied so that CloneMembers has an object
            // to register and fill.
            RenriNex.Objects.Models.Components.SpriteImage result = new RenriNex.Objects.Models.Components.SpriteImage ();
            this.CloneMembers (value, result, e);
            return result;
        }
        
        // Clone members of type
        public void CloneMembers (object source, object target, CloneArgs e)
        {
            // The as casts yield null on a type mismatch instead of throwing, and the two checks
            // below then end the method without any change.
            RenriNex.Objects.Models.Components.SpriteImage castedSource = source as RenriNex.Objects.Models.Components.SpriteImage;
            RenriNex.Objects.Models.Components.SpriteImage castedTarget = target as RenriNex.Objects.Models.Components.SpriteImage;
			
            if (castedSource == null) {
                return;
            }
			
            if (castedTarget == null) {
                return;
            }
			
            // Registration happens ahead of every clone helper call in this method, including the
            // CloneRef for RenderTarget.
            e.RegisterClone (source, castedTarget);
            // The camera goes through CloneRef and Image through CloneUrl, so neither is assigned
            // straight from the source.
            castedTarget.RenderTarget = e.CloneRef<RenriNex.Objects.Models.Entities.Camera> (castedSource.RenderTarget);
            castedTarget.Image = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceImage> (castedSource.Image);
            // Booleans and strings are assigned directly; only reference members pass through the
            // clone args.
            castedTarget.Expanded = castedSource.Expanded;
            castedTarget.Visible = castedSource.Visible;
            castedTarget.Locked = castedSource.Locked;
            castedTarget.Behavior = castedSource.Behavior;
            castedTarget.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions> (castedSource.BehaviorOptions);
            castedTarget.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel> (castedSource.NativeDataModel);
            castedTarget.EnableBehavior = castedSource.EnableBehavior;
            castedTarget.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData> (castedSource.MetaData);
            castedTarget.Id = castedSource.Id;
            castedTarget.Name = castedSource.Name;
            castedTarget.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject> (castedSource.Object);
            castedTarget.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent> (castedSource.Components);
            castedTarget.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup> (castedSource.ComponentsGroups);
        }
        
        // Serialize type
        public void Serialize (object value, SerializeWriter e)
        {
            // value must be a non-null SpriteImage: the direct cast throws InvalidCastException
            // for another type, and a null fails on the first member access.
            RenriNex.Objects.Models.Components.SpriteImage castedValue = (RenriNex.Objects.Models.Components.SpriteImage)value;
            // WriteRef, WriteUrl, WriteRefList and WriteStringRefDictionary each have a matching
            // Read call in Deserialize at the same position.
            e.WriteRef<RenriNex.Objects.Models.Entities.Camera> (castedValue.RenderTarget);
            e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceImage> (castedValue.Image);
            e.Write (castedValue.Expanded);
            e.Write (castedValue.Visible);
            e.Write (castedValue.Locked);
            e.Write (castedValue.Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions> (castedValue.BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel> (castedValue.NativeDataModel);
            e.Write (castedValue.EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData> (castedValue.MetaData);
            e.Write (castedValue.Id);
            e.Write (castedValue.Name);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject> (castedValue.Object);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent> (castedValue.Components);
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup> (castedValue.ComponentsGroups);
        }
        
        // Deserialize type
        public void Deserialize (object value, SerializeReader e)
        {
            // The caller supplies the instance, which is overwritten member by member. The reads
            // must stay in the same sequence as the writes in Serialize, or later values land in
            // the wrong members.
            RenriNex.Objects.Models.Components.SpriteImage castedValue = (RenriNex.Objects.Models.Components.SpriteImage)value;
            castedValue.RenderTarget = e.ReadRef<RenriNex.Objects.Models.Entities.Camera> ();
            castedValue.Image = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceImage> ();
            castedValue.Expanded = e.Read<Boolean> ();
            castedValue.Visible = e.Read<Boolean> ();
            castedValue.Locked = e.Read<Boolean> ();
            // ReadString pairs with the string overload of Write that Serialize uses for Behavior,
            // Id and Name.
            castedValue.Behavior = e.ReadString ();
            castedValue.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions> ();
            castedValue.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel> ();
            castedValue.EnableBehavior = e.Read<Boolean> ();
            castedValue.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData> ();
            castedValue.Id = e.ReadString ();
            castedValue.Name = e.ReadString ();
            castedValue.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject> ();
            // Components and ComponentsGroups are read last, as a reference list and a
            // string-keyed reference dictionary, mirroring WriteRefList and
            // WriteStringRefDictionary.
            castedValue.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent> ();
            castedValue.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup> ();
        }
    }
}
