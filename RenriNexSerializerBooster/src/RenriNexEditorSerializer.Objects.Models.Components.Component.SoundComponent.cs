/*
 * Converts SoundComponent objects to and from the engine's static serialization stream and
 * deep-copies them. Instanciate makes an empty instance, and SerializeHeader declares sixteen
 * properties with their type names. Serialize and Deserialize move those properties through the
 * writer and reader, and Clone with CloneMembers copies them into a new instance. The header, the
 * writer and the reader all list the properties in one order, from SoundEffect to
 * ComponentsGroups. The reader calls take no property names, so they depend on that order. Flags,
 * the enum, Behavior, Id and Name are copied or written directly, while resource, reference, list
 * and dictionary members go through the Url, Ref, RefList and StringRefDictionary helpers.
 */
using System;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using System.Collections.Generic;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;


namespace RenriNex.SerializerBooster
{
    // Serialisation extension class for: RenriNex.Objects.Models.Components.SoundComponent
    public class ExtensionSerializerRenriNexObjectsModelsComponentsSoundComponent : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        // Instanciate type RenriNex.Objects.Models.Components.SoundComponent
        public object Instanciate ()
        {
            // Creates a SoundComponent with no members set; Deserialize fills an instance it is
            // handed instead of constructing one itself.
            return new RenriNex.Objects.Models.Components.SoundComponent ();
        }
		
        // Declare header properties
        public void SerializeHeader (SerializeHeaderArgs e)
        {
            // Each AddProperty call passes the property name, its full type name as text, the Type
            // and an optional factory. The sequence matches the write order in Serialize, so
            // adding or moving a property means changing the header, Serialize, Deserialize and
            // CloneMembers together.
            e.AddProperty (
                "SoundEffect",
                "RenriNex.Objects.Models.Resources.ResourceSoundEffect",
                typeof(RenriNex.Objects.Models.Resources.ResourceSoundEffect),
                null
            );
			
            // SoundChanel is declared with its enum type here, although Serialize stores it as an
            // Int32.
            e.AddProperty (
                "SoundChanel",
                "RenriNex.Objects.Models.Components.SoundChanel",
                typeof(RenriNex.Objects.Models.Components.SoundChanel),
                null
            );
			
            e.AddProperty (
                "AutoPlay",
                "System.Boolean",
                typeof(Boolean),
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
			
            // Components is the only property given a factory instead of null; each call of the
            // delegate yields a new empty List<ObjectComponent>.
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
            // A null source gives a null clone without allocating anything.
            if (value == null) {
                return null;
            }
			
            // A source of another type still yields a new default SoundComponent, because
            // CloneMembers returns early on the failed cast and leaves result untouched.
            RenriNex.Objects.Models.Components.SoundComponent result = new RenriNex.Objects.Models.Components.SoundComponent ();
            this.CloneMembers (value, result, e);
            return result;
        }
        
        // Clone members of type
        public void CloneMembers (object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Components.SoundComponent castedSource = source as RenriNex.Objects.Models.Components.SoundComponent;
            RenriNex.Objects.Models.Components.SoundComponent castedTarget = target as RenriNex.Objects.Models.Components.SoundComponent;
			
            // Both casts must succeed; if either object is not a SoundComponent, the method
            // returns without registering or copying anything.
            if (castedSource == null) {
                return;
            }
			
            if (castedTarget == null) {
                return;
            }
			
            // The source and target pair is recorded on the clone args before any CloneRef,
            // CloneUrl or collection clone below runs.
            e.RegisterClone (source, castedTarget);
            castedTarget.SoundEffect = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect> (castedSource.SoundEffect);
            // The enum, booleans and strings are assigned directly, so the source and the clone
            // hold the same string instances.
            castedTarget.SoundChanel = castedSource.SoundChanel;
            castedTarget.AutoPlay = castedSource.AutoPlay;
            castedTarget.Expanded = castedSource.Expanded;
            castedTarget.Visible = castedSource.Visible;
            castedTarget.Locked = castedSource.Locked;
            castedTarget.Behavior = castedSource.Behavior;
            // Reference-typed members go through the clone args helpers instead of being assigned,
            // so the helpers decide what the clone receives for them.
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
            // A direct cast: value must be a non-null SoundComponent, otherwise this throws before
            // anything is written.
            RenriNex.Objects.Models.Components.SoundComponent castedValue = (RenriNex.Objects.Models.Components.SoundComponent)value;
            e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect> (castedValue.SoundEffect);
            // The enum is written as a full Int32, and Deserialize reads an Int32 back at the same
            // position.
            e.Write ((Int32)castedValue.SoundChanel);
            e.Write (castedValue.AutoPlay);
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
            // Fills the instance it is given, reading members in exactly the order Serialize wrote
            // them; reading one out of order would shift every later value into the wrong member.
            RenriNex.Objects.Models.Components.SoundComponent castedValue = (RenriNex.Objects.Models.Components.SoundComponent)value;
            castedValue.SoundEffect = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect> ();
            // The Int32 is narrowed to byte, which keeps only its low 8 bits, then widened back
            // and cast to the enum. For example, a stored 2 comes back as (SoundChanel)2, and any
            // value from 0 to 255 comes back as written.
            castedValue.SoundChanel = (RenriNex.Objects.Models.Components.SoundChanel)(Int32)(byte)e.Read<Int32> ();
            castedValue.AutoPlay = e.Read<Boolean> ();
            castedValue.Expanded = e.Read<Boolean> ();
            castedValue.Visible = e.Read<Boolean> ();
            castedValue.Locked = e.Read<Boolean> ();
            // Strings use ReadString rather than Read<T>, mirroring the string overload of Write
            // used in Serialize.
            castedValue.Behavior = e.ReadString ();
            castedValue.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions> ();
            castedValue.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel> ();
            castedValue.EnableBehavior = e.Read<Boolean> ();
            castedValue.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData> ();
            castedValue.Id = e.ReadString ();
            castedValue.Name = e.ReadString ();
            castedValue.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject> ();
            castedValue.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent> ();
            castedValue.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup> ();
        }
    }
}
