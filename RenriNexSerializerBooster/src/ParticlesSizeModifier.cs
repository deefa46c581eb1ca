/*
 * Holds two handlers for the static serialization engine, one for the particles size modifier and
 * one for a single size key, each able to create, describe, deep-clone, write and read its type.
 * The modifier handler passes its Keys list through the ref-list calls of CloneArgs,
 * SerializeWriter and SerializeReader. The key handler deals only with its two float fields.
 * Within each handler, the header, CloneMembers, Serialize and Deserialize all list members in one
 * shared order.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsParticlesModifiersParticlesSizeModifier : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier();
        }

        /// <summary>
        /// Declares the modifier's fifteen properties by name, type-name string and Type, in the
        /// same order that Serialize writes them and Deserialize reads them.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Map", "System.Single[]", typeof(float[]), null);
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
            e.AddProperty("Keys", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey>), null);
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
            // Components is the only property given a fourth argument, a factory returning a new
            // empty list. Every other property passes null.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() =>
            {
                return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();
            }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }

        /// <summary>
        /// A non-null value of another type still yields a new default modifier, because
        /// CloneMembers returns early and copies nothing into it.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var x = new RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier();
            CloneMembers(value, x, e);
            return x;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier;
            
            if (s == null)
            {
                return;
            }

            var t = target as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier;
            if (t == null)
            {
                return;
            }

            // The pair is registered before any member is copied, so the CloneRef and CloneRefList
            // calls below, such as the one for Object, run with this source and target already
            // known to e.
            e.RegisterClone(source, target);
            // Bools and strings are assigned directly; strings are immutable, so sharing them is
            // harmless. Map, single references and collections go through e's clone calls instead
            // of being shared.
            t.Map = e.CloneValuesArray<System.Single>(s.Map);
            t.Expanded = s.Expanded;
            t.Visible = s.Visible;
            t.Locked = s.Locked;
            t.Behavior = s.Behavior;
            t.BehaviorOptions = e.CloneRef(s.BehaviorOptions);
            t.NativeDataModel = e.CloneRef(s.NativeDataModel);
            t.EnableBehavior = s.EnableBehavior;
            t.MetaData = e.CloneRef(s.MetaData);
            t.Id = s.Id;
            t.Name = s.Name;
            // Keys and Components are cloned as lists of references, and ComponentsGroups as a
            // string-keyed dictionary of references.
            t.Keys = e.CloneRefList(s.Keys);
            t.Object = e.CloneRef(s.Object);
            t.Components = e.CloneRefList(s.Components);
            t.ComponentsGroups = e.CloneStringRefDictionary(s.ComponentsGroups);
        }

        /// <summary>
        /// The cast is unchecked: a null value throws NullReferenceException at the first member
        /// access, and a value of another type throws InvalidCastException. Each member uses the
        /// writer call for its kind: values array, plain value, single reference, reference list or
        /// string-keyed reference dictionary.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var s = (RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)value;
            e.WriteValuesArray<System.Single>(s.Map);
            e.Write(s.Expanded);
            e.Write(s.Visible);
            e.Write(s.Locked);
            e.Write(s.Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(s.BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(s.NativeDataModel);
            e.Write(s.EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
            e.Write(s.Id);
            e.Write(s.Name);
            e.WriteRefList<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey>(s.Keys);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(s.Object);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(s.Components);
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(s.ComponentsGroups);
        }

        /// <summary>
        /// Fills the instance passed in as value rather than creating one, reading members strictly
        /// in the order Serialize wrote them. Swapping two bool lines in only one method would, for
        /// example, put the stored Visible flag into Expanded.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var s = (RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)value;
            // ReadValuesArray1 is the counterpart used here for WriteValuesArray. Strings come
            // back through ReadString and bools through Read<Boolean>.
            s.Map = e.ReadValuesArray1<System.Single>();
            s.Expanded = e.Read<System.Boolean>();
            s.Visible = e.Read<System.Boolean>();
            s.Locked = e.Read<System.Boolean>();
            s.Behavior = e.ReadString();
            s.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            s.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            s.EnableBehavior = e.Read<System.Boolean>();
            s.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            s.Id = e.ReadString();
            s.Name = e.ReadString();
            s.Keys = e.ReadRefList<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey>();
            s.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            s.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            s.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }

    /// <summary>
    /// Handles one ParticlesSizeModifierKey, which holds two floats and no references, so cloning
    /// is a registration followed by two plain copies.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsParticlesModifiersParticlesSizeModifierKey : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // SizeValue comes before Position here, in CloneMembers, in Serialize and in
            // Deserialize. All four must keep that order.
            e.AddProperty("SizeValue", "System.Single", typeof(float), null);
            e.AddProperty("Position", "System.Single", typeof(float), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var x = new RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey();
            CloneMembers(value, x, e);
            return x;
        }

        /// <summary>
        /// Same guard as the modifier's: if the source or target is null or mismatched, the method
        /// returns before RegisterClone and leaves the target untouched.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey;
            
            if (s == null)
            {
                return;
            }

            var t = target as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey;
            if (t == null)
            {
                return;
            }

            e.RegisterClone(source, target);
            t.SizeValue = s.SizeValue;
            t.Position = s.Position;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var s = (RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey)value;
            e.Write(s.SizeValue);
            e.Write(s.Position);
        }

        /// <summary>
        /// Reads back by position, not by name: the first float becomes SizeValue and the second
        /// becomes Position.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var s = (RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey)value;
            s.SizeValue = e.Read<System.Single>();
            s.Position = e.Read<System.Single>();
        }
    }
}
