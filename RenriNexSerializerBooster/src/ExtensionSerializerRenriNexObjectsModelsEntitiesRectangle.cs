/*
 * Serialization and cloning extension for Rectangle objects. Instanciate creates an empty
 * Rectangle, SerializeHeader describes its properties by name and type, Clone/CloneMembers copy
 * one Rectangle into another through CloneArgs, and Serialize/Deserialize move the same members
 * through SerializeWriter and SerializeReader. The header, the writes and the reads all follow one
 * member sequence, from LeftTopX through ComponentsGroups, so a reader consumes values in exactly
 * the order a writer produced them. Any member added to or moved in one of these three methods has
 * to change in the other two at the same position, or every later value is read into the wrong
 * member.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesRectangle : IExtensionSerializer,
        IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a blank Rectangle with no members set; Deserialize fills an existing instance,
        /// so a fresh object from here can be passed to it as its target.
        /// </summary>
        public object Instanciate()
        {
            return new Rectangle();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the member name, its type name as text, the runtime type and an
            // optional factory. Only Tags, Transform, Childs and Components supply a factory, each
            // building an empty array, list or new ObjectTransform; every other property passes
            // null, including the ComponentsGroups dictionary.
            e.AddProperty("LeftTopX", "System.Single", typeof (float), null);
            e.AddProperty("LeftTopY", "System.Single", typeof (float), null);
            e.AddProperty("RightBottomX", "System.Single", typeof (float), null);
            e.AddProperty("RightBottomY", "System.Single", typeof (float), null);
            e.AddProperty("Tags", "System.String[]", typeof (string[]), () => new string[0]);
            e.AddProperty("Expanded", "System.Boolean", typeof (bool), null);
            e.AddProperty("AnchorLeft", "System.Boolean", typeof (bool), null);
            e.AddProperty("AnchorTop", "System.Boolean", typeof (bool), null);
            e.AddProperty("AnchorRight", "System.Boolean", typeof (bool), null);
            e.AddProperty("AnchorBottom", "System.Boolean", typeof (bool), null);
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof (bool), null);
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof (bool), null);
            e.AddProperty("UserInteractions", "System.Boolean", typeof (bool), null);
            // ChildsVisibility is declared here under its enum type, although Serialize stores it
            // as an int.
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility",
                typeof (ChildsVisibility), null);
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof (Layer), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof (Color), null);
            e.AddProperty("Visible", "System.Boolean", typeof (bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof (bool), null);
            e.AddProperty("StaticRendering", "System.Boolean", typeof (bool), null);
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof (ObjectTransform),
                () => new ObjectTransform());
            e.AddProperty("Enabled", "System.Boolean", typeof (bool), null);
            e.AddProperty("HighLighted", "System.Boolean", typeof (bool), null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof (Color), null);
            e.AddProperty("DynamicBody", "System.Boolean", typeof (bool), null);
            e.AddProperty("FixedRotation", "System.Boolean", typeof (bool), null);
            e.AddProperty("Behavior", "System.String", typeof (string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions",
                typeof (BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",
                typeof (ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof (bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof (ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof (string), null);
            e.AddProperty("Name", "System.String", typeof (string), null);
            e.AddProperty("LeftTop", "RenriNex.Mathematics.Vector", typeof (Vector), null);
            e.AddProperty("RightBottom", "RenriNex.Mathematics.Vector", typeof (Vector), null);
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof (VisualObject),
                null);
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>",
                typeof (List<VisualObject>), () => new List<VisualObject>());
            e.AddProperty("Components",
                "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",
                typeof (List<ObjectComponent>), () => new List<ObjectComponent>());
            e.AddProperty("ComponentsGroups",
                "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",
                typeof (Dictionary<string, ComponentsGroup>), null);
        }

        /// <summary>
        /// A null source yields null without allocating; otherwise a new Rectangle is filled by
        /// CloneMembers, which may return it partly empty only if the types do not match.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var result = new Rectangle();
            CloneMembers(value, result, e);
            return result;
        }

        /// <summary>
        /// Copies every serialized member from source to target. Plain values and strings are
        /// assigned directly, while members holding other model objects go through the CloneArgs
        /// helpers so the cloner decides how each referenced object is produced.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var p = source as Rectangle;
            var p2 = target as Rectangle;

            // If either argument is not a Rectangle the method returns silently, before any
            // registration or copying, leaving the target untouched.
            if (p == null)
            {
                return;
            }

            if (p2 == null)
            {
                return;
            }
            // The source-to-target pair is registered before any reference member is cloned.
            // Parent, Childs and Components can lead back into the same object graph, so nested
            // CloneRef calls made below may meet this source again while it is still being copied.
            e.RegisterClone(source, p2);
            p2.LeftTopX = p.LeftTopX;
            p2.LeftTopY = p.LeftTopY;
            p2.RightBottomX = p.RightBottomX;
            p2.RightBottomY = p.RightBottomY;
            // Tags is passed to CloneStringArray rather than assigned, so the target is not handed
            // the source's array reference directly.
            p2.Tags = e.CloneStringArray(p.Tags);
            p2.Expanded = p.Expanded;
            p2.AnchorLeft = p.AnchorLeft;
            p2.AnchorTop = p.AnchorTop;
            p2.AnchorRight = p.AnchorRight;
            p2.AnchorBottom = p.AnchorBottom;
            p2.AdditiveBlend = p.AdditiveBlend;
            p2.OptimizeTransform = p.OptimizeTransform;
            p2.UserInteractions = p.UserInteractions;
            p2.ChildsVisibility = p.ChildsVisibility;
            p2.Layer = e.CloneRef<Layer>(p.Layer);
            p2.Color = p.Color;
            p2.Visible = p.Visible;
            p2.Locked = p.Locked;
            p2.StaticRendering = p.StaticRendering;
            p2.Transform = e.CloneRef<ObjectTransform>(p.Transform);
            p2.Enabled = p.Enabled;
            p2.HighLighted = p.HighLighted;
            p2.HighLightColor = p.HighLightColor;
            p2.DynamicBody = p.DynamicBody;
            p2.FixedRotation = p.FixedRotation;
            p2.Behavior = p.Behavior;
            p2.BehaviorOptions = e.CloneRef<BehaviorOptions>(p.BehaviorOptions);
            p2.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(p.NativeDataModel);
            p2.EnableBehavior = p.EnableBehavior;
            p2.MetaData = e.CloneRef<ObjectsMetaData>(p.MetaData);
            p2.Id = p.Id;
            p2.Name = p.Name;
            p2.LeftTop = p.LeftTop;
            p2.RightBottom = p.RightBottom;
            // Parent is cloned like the other references, so the clone's parent comes from
            // whatever CloneRef returns for the source's parent, not from the source's own parent
            // object.
            p2.Parent = e.CloneRef<VisualObject>(p.Parent);
            p2.Childs = e.CloneRefList<VisualObject>(p.Childs);
            p2.Components = e.CloneRefList<ObjectComponent>(p.Components);
            // Keys are strings and values go through reference cloning, matching how Serialize
            // writes this member with WriteStringRefDictionary.
            p2.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(p.ComponentsGroups);
        }

        /// <summary>
        /// The direct cast throws if value is not a Rectangle. Members pointing at other model
        /// objects are written with WriteRef, WriteRefList or WriteStringRefDictionary, and the
        /// same order is mirrored by Deserialize.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (Rectangle) value;
            e.Write(p.LeftTopX);
            e.Write(p.LeftTopY);
            e.Write(p.RightBottomX);
            e.Write(p.RightBottomY);
            e.WriteStringArray(p.Tags);
            e.Write(p.Expanded);
            e.Write(p.AnchorLeft);
            e.Write(p.AnchorTop);
            e.Write(p.AnchorRight);
            e.Write(p.AnchorBottom);
            e.Write(p.AdditiveBlend);
            e.Write(p.OptimizeTransform);
            e.Write(p.UserInteractions);
            // The enum is written as a 32-bit int; Deserialize reads that int and narrows it
            // through sbyte before converting back. A stored 2, for example, comes back as sbyte 2
            // and then the enum member with value 2.
            e.Write((int) p.ChildsVisibility);
            e.WriteRef(p.Layer);
            e.Write(p.Color);
            e.Write(p.Visible);
            e.Write(p.Locked);
            e.Write(p.StaticRendering);
            e.WriteRef(p.Transform);
            e.Write(p.Enabled);
            e.Write(p.HighLighted);
            e.Write(p.HighLightColor);
            e.Write(p.DynamicBody);
            e.Write(p.FixedRotation);
            // Behavior, Id and Name are strings written with the general Write overload, and
            // Deserialize reads them back with ReadString.
            e.Write(p.Behavior);
            e.WriteRef(p.BehaviorOptions);
            e.WriteRef(p.NativeDataModel);
            e.Write(p.EnableBehavior);
            e.WriteRef(p.MetaData);
            e.Write(p.Id);
            e.Write(p.Name);
            // The Vector corners are written after the four float corner values, so both the
            // scalar and the vector forms of the corners are stored.
            e.Write(p.LeftTop);
            e.Write(p.RightBottom);
            e.WriteRef(p.Parent);
            e.WriteRefList(p.Childs);
            e.WriteRefList(p.Components);
            e.WriteStringRefDictionary(p.ComponentsGroups);
        }

        /// <summary>
        /// Assigns into the Rectangle passed in rather than creating one, reading each member in
        /// the same order Serialize wrote it. The cast throws if value is not a Rectangle.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var result = (Rectangle) value;
            result.LeftTopX = e.Read<float>();
            result.LeftTopY = e.Read<float>();
            result.RightBottomX = e.Read<float>();
            result.RightBottomY = e.Read<float>();
            // ReadStringArray1 is the counterpart used here for arrays written with
            // WriteStringArray.
            result.Tags = e.ReadStringArray1();
            result.Expanded = e.Read<bool>();
            result.AnchorLeft = e.Read<bool>();
            result.AnchorTop = e.Read<bool>();
            result.AnchorRight = e.Read<bool>();
            result.AnchorBottom = e.Read<bool>();
            result.AdditiveBlend = e.Read<bool>();
            result.OptimizeTransform = e.Read<bool>();
            result.UserInteractions = e.Read<bool>();
            // The int read here is the one written from the enum in Serialize; it is narrowed
            // through sbyte before becoming the enum value.
            result.ChildsVisibility = (ChildsVisibility) (sbyte) e.Read<int>();
            result.Layer = e.ReadRef<Layer>();
            result.Color = e.Read<Color>();
            result.Visible = e.Read<bool>();
            result.Locked = e.Read<bool>();
            result.StaticRendering = e.Read<bool>();
            result.Transform = e.ReadRef<ObjectTransform>();
            result.Enabled = e.Read<bool>();
            result.HighLighted = e.Read<bool>();
            result.HighLightColor = e.Read<Color>();
            result.DynamicBody = e.Read<bool>();
            result.FixedRotation = e.Read<bool>();
            result.Behavior = e.ReadString();
            result.BehaviorOptions = e.ReadRef<BehaviorOptions>();
            result.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
            result.EnableBehavior = e.Read<bool>();
            result.MetaData = e.ReadRef<ObjectsMetaData>();
            result.Id = e.ReadString();
            result.Name = e.ReadString();
            // The Vector corners are read after the four float corner values, matching the write
            // order; LeftTop and RightBottom are assigned after LeftTopX through RightBottomY.
            result.LeftTop = e.Read<Vector>();
            result.RightBottom = e.Read<Vector>();
            result.Parent = e.ReadRef<VisualObject>();
            // The list readers assign whatever ReadRefList returns, so after deserialization the
            // collections are those produced by the reader, replacing any lists the instance held
            // before.
            result.Childs = e.ReadRefList<VisualObject>();
            result.Components = e.ReadRefList<ObjectComponent>();
            result.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
        }
    }
}
