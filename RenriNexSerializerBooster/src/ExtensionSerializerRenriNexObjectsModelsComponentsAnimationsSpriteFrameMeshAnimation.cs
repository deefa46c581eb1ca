/*
 * Registers, clones, writes and reads the 26 listed members of a SpriteFrameMeshAnimation for the
 * static serializer. SerializeHeader declares each member's name and type. Serialize writes the
 * members in that same order, and Deserialize reads them back in that order into an object made by
 * Instanciate. Clone builds a fresh instance and hands it to CloneMembers, which registers the
 * source-target pair first and then copies each member. Plain values are copied directly, while
 * object-typed members, lists and the string-keyed dictionary go through the matching Ref, RefList
 * and StringRefDictionary helpers of the args, writer or reader.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using System;
using System.Collections.Generic;
using ComponentGroup = RenriNex.Objects.Models.Abstracts.ComponentsGroup;
using Microsoft.Xna.Framework;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Implements all three extension roles for one model type. The member list appears four times
    /// (header, CloneMembers, Serialize, Deserialize), and all four must be kept in step when a
    /// member is added or removed.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsSpriteFrameMeshAnimation : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a bare instance with the type's default member values and nothing read from a
        /// stream.
        /// </summary>
        public object Instanciate()
        {
		    return new SpriteFrameMeshAnimation();
        }
        /// <summary>
        /// Declares each serialized member with its name, its type both as a string and as a Type,
        /// and an optional default factory, in the same order as the writes in Serialize and the
        /// reads in Deserialize.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
		    e.AddProperty("FrameResourceFolder", "RenriNex.Objects.Models.Resources.ResourceFolder", typeof(RenriNex.Objects.Models.Resources.ResourceFolder), null);
		    e.AddProperty("FrameIndex", "System.Int32", typeof(Int32), null);
		    e.AddProperty("FrameDuration", "System.Single", typeof(Single), null);
		    e.AddProperty("BlockInteractions", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("TimeScale", "System.Single", typeof(Single), null);
		    e.AddProperty("AutoPlay", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("Selected", "RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame", typeof(RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame), null);
		    e.AddProperty("Circled", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("Reversed", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("UpdateInvisible", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("AllowStartPaused", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("Expanded", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("Visible", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("Locked", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("Behavior", "System.String", typeof(String), null);
		    e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
		    e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
		    e.AddProperty("EnableBehavior", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
		    e.AddProperty("Id", "System.String", typeof(String), null);
		    e.AddProperty("Name", "System.String", typeof(String), null);
		    e.AddProperty("Frames", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>), null);
		    e.AddProperty("StaticTime", "System.Boolean", typeof(Boolean), null);
		    e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
		    // Components is the only entry here with a factory, which returns a new empty
		    // List<ObjectComponent>; every other entry passes null.
		    e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), () => { return new List<ObjectComponent>(); });
		    e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }
        /// <summary>
        /// Returns null for null input. Otherwise it creates a new SpriteFrameMeshAnimation and
        /// fills it through CloneMembers, so the result is never the same instance as the value.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
		    if (value == null)
		    {
		        return null;
		    }
        
		    var target = new SpriteFrameMeshAnimation();
            CloneMembers(value, target, e);
            return target;
        }
        /// <summary>
        /// Copies members from source onto an existing target. It returns without doing anything if
        /// either argument is null or not a SpriteFrameMeshAnimation, because the as casts then
        /// yield null.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as SpriteFrameMeshAnimation;
            var t = target as SpriteFrameMeshAnimation;

        
            if (s == null)
            {

                return;
            }
        
            if (t == null)
            {

                return;
            }

            // Registers the source-to-target pair before any member is cloned, so the pair is
            // already known to e while the nested CloneRef, list and dictionary calls below run.
            e.RegisterClone(source, target);

        	// Object-typed members go through e.CloneRef rather than plain assignment, while ints,
        	// floats and booleans are copied by value.
        	t.FrameResourceFolder = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceFolder>(s.FrameResourceFolder);
        	t.FrameIndex = s.FrameIndex;
        	t.FrameDuration = s.FrameDuration;
        	t.BlockInteractions = s.BlockInteractions;
        	t.TimeScale = s.TimeScale;
        	t.AutoPlay = s.AutoPlay;
        	t.Selected = e.CloneRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(s.Selected);
        	t.Circled = s.Circled;
        	t.Reversed = s.Reversed;
        	t.UpdateInvisible = s.UpdateInvisible;
        	t.AllowStartPaused = s.AllowStartPaused;
        	t.Expanded = s.Expanded;
        	t.Visible = s.Visible;
        	t.Locked = s.Locked;
        	// Strings are assigned as they are; because they are immutable, sharing them with the
        	// source cannot let a change to one reach the other.
        	t.Behavior = s.Behavior;
        	t.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(s.BehaviorOptions);
        	t.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(s.NativeDataModel);
        	t.EnableBehavior = s.EnableBehavior;
        	t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
        	t.Id = s.Id;
        	t.Name = s.Name;
        	// Lists use CloneRefList and the string-keyed ComponentsGroups uses
        	// CloneStringRefDictionary, the same helper families the writer and reader use for
        	// these members.
        	t.Frames = e.CloneRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(s.Frames);
        	t.StaticTime = s.StaticTime;
        	t.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(s.Object);
        	t.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(s.Components);
        	t.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(s.ComponentsGroups);
        }
        /// <summary>
        /// Writes the members in a fixed order with no names, so the stream is positional and
        /// Deserialize must read the same types in the same order. The value must be a
        /// SpriteFrameMeshAnimation: another type makes the cast throw InvalidCastException, and
        /// null makes the first member access throw NullReferenceException.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var source = (SpriteFrameMeshAnimation) value;
            e.WriteRef<RenriNex.Objects.Models.Resources.ResourceFolder>(source.FrameResourceFolder);
            // FrameIndex is an Int32 and FrameDuration a Single, read back with Read<Int32> and
            // Read<Single>; a mismatch in type or order would shift every later value.
            e.Write(source.FrameIndex);
            e.Write(source.FrameDuration);
            e.Write(source.BlockInteractions);
            e.Write(source.TimeScale);
            e.Write(source.AutoPlay);
            e.WriteRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(source.Selected);
            e.Write(source.Circled);
            e.Write(source.Reversed);
            e.Write(source.UpdateInvisible);
            e.Write(source.AllowStartPaused);
            e.Write(source.Expanded);
            e.Write(source.Visible);
            e.Write(source.Locked);
            // Behavior, Id and Name are strings written with Write and read back with ReadString.
            e.Write(source.Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(source.BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(source.NativeDataModel);
            e.Write(source.EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(source.MetaData);
            e.Write(source.Id);
            e.Write(source.Name);
            e.WriteRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(source.Frames);
            e.Write(source.StaticTime);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(source.Object);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(source.Components);
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(source.ComponentsGroups);
        }
        /// <summary>
        /// Fills an existing SpriteFrameMeshAnimation by reading members in exactly the order
        /// Serialize wrote them. Each assignment replaces the target's current value, including its
        /// Components list.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (SpriteFrameMeshAnimation) value;
            target.FrameResourceFolder = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceFolder>();
            target.FrameIndex = e.Read<Int32>();
            target.FrameDuration = e.Read<Single>();
            target.BlockInteractions = e.Read<Boolean>();
            target.TimeScale = e.Read<Single>();
            target.AutoPlay = e.Read<Boolean>();
            target.Selected = e.ReadRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
            target.Circled = e.Read<Boolean>();
            target.Reversed = e.Read<Boolean>();
            target.UpdateInvisible = e.Read<Boolean>();
            target.AllowStartPaused = e.Read<Boolean>();
            target.Expanded = e.Read<Boolean>();
            target.Visible = e.Read<Boolean>();
            target.Locked = e.Read<Boolean>();
            target.Behavior = e.ReadString();
            target.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            target.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            target.EnableBehavior = e.Read<Boolean>();
            target.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            target.Id = e.ReadString();
            target.Name = e.ReadString();
            target.Frames = e.ReadRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
            target.StaticTime = e.Read<Boolean>();
            target.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            target.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            // ComponentsGroups is read last, matching WriteStringRefDictionary as the last write
            // in Serialize.
            target.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
