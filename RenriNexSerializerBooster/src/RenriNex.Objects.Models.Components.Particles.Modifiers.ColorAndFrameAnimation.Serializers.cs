/*
 * Serializers, cloners and instantiators for three particle model types: a color modifier, the
 * color key it holds in a list, and a frame animation modifier. Each class lists its properties in
 * SerializeHeader, writes them in Serialize, and reads them back in Deserialize. All three use the
 * same property sequence, and that sequence is the stored layout, so adding, removing or
 * reordering a field means changing all three methods together. Clone builds a new instance and
 * hands it to CloneMembers. CloneMembers registers the source-to-clone pair before copying any
 * member.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components.ParticlesModifiers;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles ParticlesColorModifier, whose own data is the Map array of Color and the Keys list;
    /// the remaining members are shared with the frame animation modifier below.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsParticlesModifiersParticlesColorModifier : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a default-constructed instance. Deserialize and CloneMembers never create one
        /// themselves; they fill an instance passed in.
        /// </summary>
        public object Instanciate() { return new ParticlesColorModifier(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the property name, its full type name, its runtime type and an
            // optional default factory. The sequence matches the Write calls in Serialize and the
            // Read calls in Deserialize.
            e.AddProperty(@"Map", @"RenriNex.Mathematics.Color[]", typeof(Color[]), null);
            e.AddProperty(@"Expanded", @"System.Boolean", typeof(bool), null);
            e.AddProperty(@"Visible", @"System.Boolean", typeof(bool), null);
            e.AddProperty(@"Locked", @"System.Boolean", typeof(bool), null);
            e.AddProperty(@"Behavior", @"System.String", typeof(string), null);
            e.AddProperty(@"BehaviorOptions", @"RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty(@"NativeDataModel", @"RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty(@"EnableBehavior", @"System.Boolean", typeof(bool), null);
            e.AddProperty(@"MetaData", @"RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty(@"Id", @"System.String", typeof(string), null);
            e.AddProperty(@"Name", @"System.String", typeof(string), null);
            e.AddProperty(@"Keys", @"System.Collections.Generic.List<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifierKey>", typeof(List<ParticlesColorModifierKey>), null);
            e.AddProperty(@"Object", @"RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
            // Components is the only property here with a default factory, which yields an empty
            // list of ObjectComponent; every other property passes null.
            e.AddProperty(@"Components", @"System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), new Func<object>(() => new List<ObjectComponent>()));
            e.AddProperty(@"ComponentsGroups", @"System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null source produces a null clone without allocating a ParticlesColorModifier.
            if (value == null) return null;
            var _result = new ParticlesColorModifier();
            CloneMembers(value, _result, e);
            return _result;
        }
        
        /// <summary>
        /// Copies members from source to target. If either object is not a ParticlesColorModifier,
        /// the method returns without copying or throwing, so a mismatched call leaves the target
        /// unchanged.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _value = source as ParticlesColorModifier;
            var _result = target as ParticlesColorModifier;
            if (_value == null) return;
            if (_result == null) return;
            // The pair is registered before any CloneRef, CloneRefList or dictionary clone below
            // runs, so those nested calls happen after this source already has its clone on
            // record.
            e.RegisterClone(source, _result);
            // The Map array goes through CloneValuesArray instead of being assigned, unlike the
            // booleans and strings that follow.
            _result.Map = e.CloneValuesArray<Color>(_value.Map);
            _result.Expanded = _value.Expanded;
            _result.Visible = _value.Visible;
            _result.Locked = _value.Locked;
            // Strings are immutable in .NET, so sharing the same string reference means neither
            // copy can change the other's text.
            _result.Behavior = _value.Behavior;
            _result.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(_value.BehaviorOptions);
            _result.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(_value.NativeDataModel);
            _result.EnableBehavior = _value.EnableBehavior;
            _result.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(_value.MetaData);
            _result.Id = _value.Id;
            _result.Name = _value.Name;
            // Each element is a ParticlesColorModifierKey, the type handled by the second class in
            // this file.
            _result.Keys = e.CloneRefList<ParticlesColorModifierKey>(_value.Keys);
            _result.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(_value.Object);
            _result.Components = e.CloneRefList<ObjectComponent>(_value.Components);
            // The dictionary is keyed by string, with ComponentsGroup references as values, and
            // goes through its own clone helper rather than plain assignment.
            _result.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(_value.ComponentsGroups);
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException for another type. A null value passes the
        /// cast and then throws NullReferenceException on the first field access.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (ParticlesColorModifier)value;
            // Each call here defines one slot of the stored layout. Deserialize must read the same
            // slots in the same order, or every later field would be read from the wrong position.
            e.WriteValuesArray<Color>(_value.Map);
            e.Write(_value.Expanded);
            e.Write(_value.Visible);
            e.Write(_value.Locked);
            // Strings use the same Write overload as the booleans; on the reading side they come
            // back through ReadString rather than Read<bool>.
            e.Write(_value.Behavior);
            // Reference members are written with WriteRef, while booleans and strings above are
            // written inline with Write.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(_value.BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(_value.NativeDataModel);
            e.Write(_value.EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(_value.MetaData);
            e.Write(_value.Id);
            e.Write(_value.Name);
            e.WriteRefList<ParticlesColorModifierKey>(_value.Keys);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(_value.Object);
            e.WriteRefList<ObjectComponent>(_value.Components);
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(_value.ComponentsGroups);
        }
        
        /// <summary>
        /// Fills an instance that already exists, normally one made by Instanciate, and overwrites
        /// every listed member with what was read.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (ParticlesColorModifier)value;
            // Paired with WriteValuesArray<Color> in Serialize and read first, because Map was
            // written first.
            _value.Map = e.ReadValuesArray1<Color>();
            _value.Expanded = e.Read<bool>();
            _value.Visible = e.Read<bool>();
            _value.Locked = e.Read<bool>();
            _value.Behavior = e.ReadString();
            _value.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            _value.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            _value.EnableBehavior = e.Read<bool>();
            _value.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            _value.Id = e.ReadString();
            _value.Name = e.ReadString();
            // Paired with WriteRefList in Serialize, so Keys comes back as a list of references to
            // ParticlesColorModifierKey objects.
            _value.Keys = e.ReadRefList<ParticlesColorModifierKey>();
            _value.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            _value.Components = e.ReadRefList<ObjectComponent>();
            // The last read matches the last write. Once it returns, every property named in
            // SerializeHeader has been set.
            _value.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
        
    }
    
    /// <summary>
    /// Handles ParticlesColorModifierKey, which holds only a Color and a float Position and no
    /// reference members.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsParticlesModifiersParticlesColorModifierKey : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new ParticlesColorModifierKey(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Two properties only, Color then Position, and neither has a default factory.
            e.AddProperty(@"Color", @"RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty(@"Position", @"System.Single", typeof(float), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            // As in the other classes, a null source yields null.
            if (value == null) return null;
            var _result = new ParticlesColorModifierKey();
            CloneMembers(value, _result, e);
            return _result;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _value = source as ParticlesColorModifierKey;
            var _result = target as ParticlesColorModifierKey;
            if (_value == null) return;
            if (_result == null) return;
            // The pair is registered even though this type has no reference members to clone,
            // which keeps it in line with the other two cloners.
            e.RegisterClone(source, _result);
            // Both members are copied by plain assignment, with no clone helper.
            _result.Color = _value.Color;
            _result.Position = _value.Position;
        }
        
        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (ParticlesColorModifierKey)value;
            // Color is written through the generic Write<Color> and read back with Read<Color>.
            // Position is written as a float and read back with Read<float>, in that order.
            e.Write<Color>(_value.Color);
            e.Write(_value.Position);
        }
        
        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (ParticlesColorModifierKey)value;
            _value.Color = e.Read<Color>();
            _value.Position = e.Read<float>();
        }
        
    }
    
    /// <summary>
    /// Handles ParticlesFrameAnimationModifier. Its members match the color modifier's except that
    /// Map and Keys are absent and FrameAnimation comes first.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsParticlesModifiersParticlesFrameAnimationModifier : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate() { return new ParticlesFrameAnimationModifier(); }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // FrameAnimation is the first header entry, matching its first place in Serialize and
            // Deserialize.
            e.AddProperty(@"FrameAnimation", @"RenriNex.Objects.Models.Resources.ResourceFrameAnimation", typeof(ResourceFrameAnimation), null);
            e.AddProperty(@"Expanded", @"System.Boolean", typeof(bool), null);
            e.AddProperty(@"Visible", @"System.Boolean", typeof(bool), null);
            e.AddProperty(@"Locked", @"System.Boolean", typeof(bool), null);
            e.AddProperty(@"Behavior", @"System.String", typeof(string), null);
            e.AddProperty(@"BehaviorOptions", @"RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty(@"NativeDataModel", @"RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty(@"EnableBehavior", @"System.Boolean", typeof(bool), null);
            e.AddProperty(@"MetaData", @"RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty(@"Id", @"System.String", typeof(string), null);
            e.AddProperty(@"Name", @"System.String", typeof(string), null);
            e.AddProperty(@"Object", @"RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
            // As in the color modifier, Components is the only property with a default factory.
            e.AddProperty(@"Components", @"System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), new Func<object>(() => new List<ObjectComponent>()));
            e.AddProperty(@"ComponentsGroups", @"System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var _result = new ParticlesFrameAnimationModifier();
            CloneMembers(value, _result, e);
            return _result;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var _value = source as ParticlesFrameAnimationModifier;
            var _result = target as ParticlesFrameAnimationModifier;
            if (_value == null) return;
            if (_result == null) return;
            // Registered before the CloneUrl and CloneRef calls below, just as in the color
            // modifier's cloner.
            e.RegisterClone(source, _result);
            // FrameAnimation is cloned with CloneUrl, not CloneRef, so the resource goes through a
            // different path from the object references further down.
            _result.FrameAnimation = e.CloneUrl<ResourceFrameAnimation>(_value.FrameAnimation);
            _result.Expanded = _value.Expanded;
            _result.Visible = _value.Visible;
            _result.Locked = _value.Locked;
            _result.Behavior = _value.Behavior;
            _result.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(_value.BehaviorOptions);
            _result.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(_value.NativeDataModel);
            _result.EnableBehavior = _value.EnableBehavior;
            _result.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(_value.MetaData);
            _result.Id = _value.Id;
            _result.Name = _value.Name;
            _result.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(_value.Object);
            _result.Components = e.CloneRefList<ObjectComponent>(_value.Components);
            _result.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(_value.ComponentsGroups);
        }
        
        /// <summary>
        /// The same cast rules apply as in the color modifier's Serialize: another type or null
        /// throws at the cast or at the first field access.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var _value = (ParticlesFrameAnimationModifier)value;
            // Written with WriteUrl, paired with ReadUrl in Deserialize. Changing one without the
            // other would misread every following slot.
            e.WriteUrl<ResourceFrameAnimation>(_value.FrameAnimation);
            e.Write(_value.Expanded);
            e.Write(_value.Visible);
            e.Write(_value.Locked);
            e.Write(_value.Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(_value.BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(_value.NativeDataModel);
            e.Write(_value.EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(_value.MetaData);
            e.Write(_value.Id);
            e.Write(_value.Name);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(_value.Object);
            e.WriteRefList<ObjectComponent>(_value.Components);
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(_value.ComponentsGroups);
        }
        
        public void Deserialize(object value, SerializeReader e)
        {
            var _value = (ParticlesFrameAnimationModifier)value;
            // Read first because WriteUrl came first in Serialize. The rest of the sequence
            // matches the color modifier's shared members.
            _value.FrameAnimation = e.ReadUrl<ResourceFrameAnimation>();
            _value.Expanded = e.Read<bool>();
            _value.Visible = e.Read<bool>();
            _value.Locked = e.Read<bool>();
            _value.Behavior = e.ReadString();
            _value.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            _value.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            _value.EnableBehavior = e.Read<bool>();
            _value.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            _value.Id = e.ReadString();
            _value.Name = e.ReadString();
            _value.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            _value.Components = e.ReadRefList<ObjectComponent>();
            // This last read completes the instance; no property in the header is left unassigned.
            _value.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
        
    }
    
}
