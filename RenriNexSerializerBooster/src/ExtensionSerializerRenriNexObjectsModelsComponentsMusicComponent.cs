/*
 * Serializes, deserializes, clones and instantiates MusicComponent objects for the static
 * serialization engine. SerializeHeader declares fourteen members, and Serialize and Deserialize
 * handle them in exactly that order, so all three must change together. SoundTrack comes first and
 * is the one member handled by the Url helpers rather than the Ref helpers. Clone makes a fresh
 * MusicComponent and fills it through CloneMembers, which registers the pair before copying any
 * member.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Holds no fields, so calls on a single instance do not affect each other.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsMusicComponent : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a MusicComponent with default member values. Deserialize fills an existing
        /// object instead of creating one, so such an instance must exist before it runs.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Components.MusicComponent();
        }
        /// <summary>
        /// SoundTrack is declared first, ahead of the members shared with other components, because
        /// Serialize and Deserialize also handle it first.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("SoundTrack", "RenriNex.Objects.Models.Resources.ResourceSoundTrack", typeof(RenriNex.Objects.Models.Resources.ResourceSoundTrack), null);
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
            // Only Components supplies a factory, which yields an empty List of ObjectComponent;
            // every other property passes null for that argument.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new System.Func<object>(() => { return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>(); }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null value stays null. Any other value gets a new MusicComponent filled by
            // CloneMembers.
            if (value == null) return null;
            var result = new RenriNex.Objects.Models.Components.MusicComponent();
            this.CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // If either cast fails, nothing is registered or copied. Clone always passes a new
            // MusicComponent, so there only a non-MusicComponent source stops it, and the result
            // keeps its default members.
            var s = source as RenriNex.Objects.Models.Components.MusicComponent; var t = target as RenriNex.Objects.Models.Components.MusicComponent; if (s == null) return; if (t == null) return;
            // The copy is registered before any member is cloned, so the pairing exists before the
            // nested helper calls below run.
            e.RegisterClone(source, t);
            // SoundTrack is cloned with CloneUrl, not CloneRef, so its copy follows the Url path
            // rather than the reference path used by the later members.
            t.SoundTrack = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceSoundTrack>(s.SoundTrack);
            // Bools and strings are assigned directly; a shared string instance cannot change
            // underneath either object.
            t.Expanded = s.Expanded;
            t.Visible = s.Visible;
            t.Locked = s.Locked;
            t.Behavior = s.Behavior;
            t.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(s.BehaviorOptions);
            t.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(s.NativeDataModel);
            t.EnableBehavior = s.EnableBehavior;
            t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
            t.Id = s.Id;
            t.Name = s.Name;
            t.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(s.Object);
            // Components uses CloneRefList, and ComponentsGroups, a string-keyed dictionary, uses
            // CloneStringRefDictionary.
            t.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(s.Components);
            t.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(s.ComponentsGroups);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast: another type throws InvalidCastException, and null throws
            // NullReferenceException when SoundTrack is read.
            RenriNex.Objects.Models.Components.MusicComponent o = (RenriNex.Objects.Models.Components.MusicComponent)value;
            // Written with WriteUrl, so ReadUrl must read it back first in Deserialize.
            e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceSoundTrack>(o.SoundTrack); // RenriNex.Objects.Models.Resources.ResourceSoundTrack
            e.Write(o.Expanded); // System.Boolean
            e.Write(o.Visible); // System.Boolean
            e.Write(o.Locked); // System.Boolean
            e.Write(o.Behavior); // System.String
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(o.BehaviorOptions); // RenriNex.Objects.Models.Abstracts.BehaviorOptions
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(o.NativeDataModel); // RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel
            e.Write(o.EnableBehavior); // System.Boolean
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(o.MetaData); // RenriNex.Objects.Models.ObjectsMetaData
            e.Write(o.Id); // System.String
            e.Write(o.Name); // System.String
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(o.Object); // RenriNex.Objects.Models.Abstracts.BasicSceneObject
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(o.Components); // System.Collections.Generic.List`1[RenriNex.Objects.Models.Components.ObjectComponent]
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(o.ComponentsGroups); // System.Collections.Generic.Dictionary`2[System.String,RenriNex.Objects.Models.Abstracts.ComponentsGroup]
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // Reads mirror the write order. For example, reading Name before Id here would swap
            // the two strings on every load.
            RenriNex.Objects.Models.Components.MusicComponent o = (RenriNex.Objects.Models.Components.MusicComponent)value;
            // ReadUrl pairs with the WriteUrl call in Serialize. Changing only one side would
            // shift every following value.
            o.SoundTrack = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceSoundTrack>(); // RenriNex.Objects.Models.Resources.ResourceSoundTrack
            o.Expanded = e.Read<bool>(); // System.Boolean
            o.Visible = e.Read<bool>(); // System.Boolean
            o.Locked = e.Read<bool>(); // System.Boolean
            // Strings are read with ReadString, matching the string overload of Write used for
            // Behavior, Id and Name.
            o.Behavior = e.ReadString(); // System.String
            o.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(); // RenriNex.Objects.Models.Abstracts.BehaviorOptions
            o.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(); // RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel
            o.EnableBehavior = e.Read<bool>(); // System.Boolean
            o.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>(); // RenriNex.Objects.Models.ObjectsMetaData
            o.Id = e.ReadString(); // System.String
            o.Name = e.ReadString(); // System.String
            o.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(); // RenriNex.Objects.Models.Abstracts.BasicSceneObject
            o.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>(); // System.Collections.Generic.List`1[RenriNex.Objects.Models.Components.ObjectComponent]
            // ComponentsGroups is the last member written, so this read ends the MusicComponent
            // data.
            o.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(); // System.Collections.Generic.Dictionary`2[System.String,RenriNex.Objects.Models.Abstracts.ComponentsGroup]
        }
    }
}
