/*
 * Gives the static serialization engine a hand-written handler for RotationAnimation that can
 * create a blank instance, describe its properties, deep-clone it, and write or read it field by
 * field. SerializeHeader, CloneMembers, Serialize and Deserialize all walk the same twenty-two
 * properties in the same order, from BlockInteractions to ComponentsGroups. Plain values and
 * strings are copied or written directly. Object-valued members go through the Ref, RefList and
 * StringRefDictionary helpers of CloneArgs, SerializeWriter and SerializeReader. Clone builds a
 * new object before copying, while Deserialize only fills an instance it is given.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// One stateless class implements all three extension interfaces, so a single instance can
    /// construct, clone and serialize RotationAnimation; it has no fields, so calls share no state.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsRotationAnimation : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new RotationAnimation with only its parameterless constructor's defaults;
        /// because Deserialize only assigns members of an instance passed in, a blank object like
        /// this must exist before reading.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Components.Animations.RotationAnimation();
        }
        
        /// <summary>
        /// Declares each serialized property by name, type-name string and runtime Type, in exactly
        /// the order Serialize writes and Deserialize reads them; adding, removing or reordering an
        /// entry here has to be matched in CloneMembers, Serialize and Deserialize.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("BlockInteractions", "System.Boolean", typeof(bool));
            // TimeScale is the only float among these properties; Serialize and Deserialize must
            // handle it as a float at this same position, or the reader falls out of step with
            // what was written.
            e.AddProperty("TimeScale", "System.Single", typeof(float));
            e.AddProperty("AutoPlay", "System.Boolean", typeof(bool));
            // Selected is a BasicAnimationFrame held by reference, so it goes through CloneRef,
            // WriteRef and ReadRef instead of being copied as a value.
            e.AddProperty("Selected", "RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame", typeof(RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame));
            e.AddProperty("Circled", "System.Boolean", typeof(bool));
            e.AddProperty("Reversed", "System.Boolean", typeof(bool));
            e.AddProperty("UpdateInvisible", "System.Boolean", typeof(bool));
            e.AddProperty("AllowStartPaused", "System.Boolean", typeof(bool));
            e.AddProperty("Expanded", "System.Boolean", typeof(bool));
            e.AddProperty("Visible", "System.Boolean", typeof(bool));
            e.AddProperty("Locked", "System.Boolean", typeof(bool));
            // Behavior is a string; .NET strings are immutable, so CloneMembers shares the
            // instance rather than cloning it, and Deserialize reads it with ReadString.
            e.AddProperty("Behavior", "System.String", typeof(string));
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions));
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool));
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData));
            e.AddProperty("Id", "System.String", typeof(string));
            e.AddProperty("Name", "System.String", typeof(string));
            e.AddProperty("Frames", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>", typeof(List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>));
            e.AddProperty("StaticTime", "System.Boolean", typeof(bool));
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject));
            // Components is the only property given a factory: a Func that builds a new, empty
            // ObjectComponent list on each call.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => 
            {
                return new List<RenriNex.Objects.Models.Components.ObjectComponent>();
            }));
            // ComponentsGroups, a dictionary from string keys to ComponentsGroup references, is
            // the last property and uses the StringRefDictionary helpers in all three other
            // methods.
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
        }

        /// <summary>
        /// Returns null for null input; otherwise builds a fresh RotationAnimation and fills it
        /// through CloneMembers. If value is some other type, CloneMembers returns at its first
        /// check and Clone hands back a blank RotationAnimation with only constructor defaults.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
                
            var target = new RenriNex.Objects.Models.Components.Animations.RotationAnimation();
            CloneMembers(value, target, e);
            return target;
        }
        
        /// <summary>
        /// Copies members from source into an existing target. If either object is not a
        /// RotationAnimation, the method returns without changing anything or registering the pair.
        /// Value-type and string members are assigned directly. Every reference, list and
        /// dictionary member is passed through the same CloneArgs, so nested objects are cloned in
        /// one shared context.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // as-casts give null for a null or wrongly typed argument instead of throwing, which
            // the two checks below rely on.
            var really_source = source as RenriNex.Objects.Models.Components.Animations.RotationAnimation;
            var really_target = target as RenriNex.Objects.Models.Components.Animations.RotationAnimation;
            
            if (really_source == null)
                return;

            if (really_target == null)
                return;
            
            // Records the source-to-target pair before any CloneRef, CloneRefList or
            // CloneStringRefDictionary call, so CloneArgs already holds this pairing while nested
            // members are cloned.
            e.RegisterClone(source, really_target);
            
            
            //BlockInteractions:System.Boolean
            really_target.BlockInteractions = really_source.BlockInteractions;
            
            //TimeScale:System.Single
            really_target.TimeScale = really_source.TimeScale;
            
            //AutoPlay:System.Boolean
            really_target.AutoPlay = really_source.AutoPlay;
            
            //Selected:RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame
            really_target.Selected = e.CloneRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(really_source.Selected);
            
            //Circled:System.Boolean
            really_target.Circled = really_source.Circled;
            
            //Reversed:System.Boolean
            really_target.Reversed = really_source.Reversed;
            
            //UpdateInvisible:System.Boolean
            really_target.UpdateInvisible = really_source.UpdateInvisible;
            
            //AllowStartPaused:System.Boolean
            really_target.AllowStartPaused = really_source.AllowStartPaused;
            
            //Expanded:System.Boolean
            really_target.Expanded = really_source.Expanded;
            
            //Visible:System.Boolean
            really_target.Visible = really_source.Visible;
            
            //Locked:System.Boolean
            really_target.Locked = really_source.Locked;
            
            //Behavior:System.String
            really_target.Behavior = really_source.Behavior;
            
            //BehaviorOptions:RenriNex.Objects.Models.Abstracts.BehaviorOptions
            really_target.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(really_source.BehaviorOptions);
            
            //NativeDataModel:RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel
            really_target.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(really_source.NativeDataModel);
            
            //EnableBehavior:System.Boolean
            really_target.EnableBehavior = really_source.EnableBehavior;
            
            //MetaData:RenriNex.Objects.Models.ObjectsMetaData
            really_target.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(really_source.MetaData);
            
            //Id:System.String
            really_target.Id = really_source.Id;
            
            //Name:System.String
            really_target.Name = really_source.Name;
            
            //Frames:System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>
            really_target.Frames = e.CloneRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(really_source.Frames);
            
            //StaticTime:System.Boolean
            really_target.StaticTime = really_source.StaticTime;
            
            //Object:RenriNex.Objects.Models.Abstracts.BasicSceneObject
            really_target.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(really_source.Object);
            
            //Components:System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>
            really_target.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(really_source.Components);
            
            //ComponentsGroups:System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>
            really_target.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(really_source.ComponentsGroups);
        }
        
        /// <summary>
        /// Writes the members positionally, passing no field names, so Deserialize must read the
        /// same kinds in the same order. For example, the first three writes are a bool, a float
        /// and a bool, matched by Read&lt;bool&gt;, Read&lt;float&gt; and Read&lt;bool&gt;.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {        
            // The direct cast throws InvalidCastException for a value of another type; a null
            // value passes the cast but fails with NullReferenceException on the first member
            // access.
            var model = (RenriNex.Objects.Models.Components.Animations.RotationAnimation)value;
            
            
            //BlockInteractions:System.Boolean
            e.Write(model.BlockInteractions);
            
            //TimeScale:System.Single
            e.Write(model.TimeScale);
            
            //AutoPlay:System.Boolean
            e.Write(model.AutoPlay);
            
            //Selected:RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame
            e.WriteRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(model.Selected);
            
            //Circled:System.Boolean
            e.Write(model.Circled);
            
            //Reversed:System.Boolean
            e.Write(model.Reversed);
            
            //UpdateInvisible:System.Boolean
            e.Write(model.UpdateInvisible);
            
            //AllowStartPaused:System.Boolean
            e.Write(model.AllowStartPaused);
            
            //Expanded:System.Boolean
            e.Write(model.Expanded);
            
            //Visible:System.Boolean
            e.Write(model.Visible);
            
            //Locked:System.Boolean
            e.Write(model.Locked);
            
            //Behavior:System.String
            e.Write(model.Behavior);
            
            //BehaviorOptions:RenriNex.Objects.Models.Abstracts.BehaviorOptions
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(model.BehaviorOptions);
            
            //NativeDataModel:RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(model.NativeDataModel);
            
            //EnableBehavior:System.Boolean
            e.Write(model.EnableBehavior);
            
            //MetaData:RenriNex.Objects.Models.ObjectsMetaData
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(model.MetaData);
            
            //Id:System.String
            e.Write(model.Id);
            
            //Name:System.String
            e.Write(model.Name);
            
            //Frames:System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>
            e.WriteRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(model.Frames);
            
            //StaticTime:System.Boolean
            e.Write(model.StaticTime);
            
            //Object:RenriNex.Objects.Models.Abstracts.BasicSceneObject
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(model.Object);
            
            //Components:System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(model.Components);
            
            //ComponentsGroups:System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(model.ComponentsGroups);
        }
        
        /// <summary>
        /// Assigns each member of an existing RotationAnimation from the reader in Serialize's
        /// order, overwriting what it held. It creates no object, and reference members come back
        /// through ReadRef, ReadRefList and ReadStringRefDictionary.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var model = (RenriNex.Objects.Models.Components.Animations.RotationAnimation)value;
            
            
            //BlockInteractions:System.Boolean
            model.BlockInteractions = e.Read<bool>();
            
            //TimeScale:System.Single
            model.TimeScale = e.Read<float>();
            
            //AutoPlay:System.Boolean
            model.AutoPlay = e.Read<bool>();
            
            //Selected:RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame
            model.Selected = e.ReadRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
            
            //Circled:System.Boolean
            model.Circled = e.Read<bool>();
            
            //Reversed:System.Boolean
            model.Reversed = e.Read<bool>();
            
            //UpdateInvisible:System.Boolean
            model.UpdateInvisible = e.Read<bool>();
            
            //AllowStartPaused:System.Boolean
            model.AllowStartPaused = e.Read<bool>();
            
            //Expanded:System.Boolean
            model.Expanded = e.Read<bool>();
            
            //Visible:System.Boolean
            model.Visible = e.Read<bool>();
            
            //Locked:System.Boolean
            model.Locked = e.Read<bool>();
            
            //Behavior:System.String
            model.Behavior = e.ReadString();
            
            //BehaviorOptions:RenriNex.Objects.Models.Abstracts.BehaviorOptions
            model.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            
            //NativeDataModel:RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel
            model.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            
            //EnableBehavior:System.Boolean
            model.EnableBehavior = e.Read<bool>();
            
            //MetaData:RenriNex.Objects.Models.ObjectsMetaData
            model.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            
            //Id:System.String
            model.Id = e.ReadString();
            
            //Name:System.String
            model.Name = e.ReadString();
            
            //Frames:System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>
            model.Frames = e.ReadRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
            
            //StaticTime:System.Boolean
            model.StaticTime = e.Read<bool>();
            
            //Object:RenriNex.Objects.Models.Abstracts.BasicSceneObject
            model.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            
            //Components:System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>
            model.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            
            //ComponentsGroups:System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>
            model.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
