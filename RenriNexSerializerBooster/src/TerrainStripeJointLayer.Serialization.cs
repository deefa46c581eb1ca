/*
 * Reads, writes and clones TerrainStripeJointLayer for the RenriNex static serializer. It follows
 * the same pattern as the edge layer: a header of 28 named, typed properties, then Serialize and
 * Deserialize walking those properties in the same fixed order, and a member-by-member clone that
 * routes reference data through CloneArgs. The layout differs only in the first ten entries, which
 * carry two enums, seven floats and RenderPriority. The shared tail runs from Image through
 * ComponentsGroups in identical order. Because the stream holds no names, the header, Serialize,
 * Deserialize and CloneMembers must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Objects;
using RenriNex.Localization;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models;
using RenriNex.Platform.Rendering;
using Microsoft.Xna.Framework;
using RenriNex.Objects.Models.Entities.CustomObjects.Components;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsComponentsTerrainStripeJointLayer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Supplies an empty instance for Deserialize to fill; Deserialize itself never constructs
        /// one.
        /// </summary>
        public object Instanciate()
        {
            return new TerrainStripeJointLayer();
        }

        /// <summary>
        /// These 28 entries follow the exact order used by Serialize and Deserialize. Orientation
        /// and TangentUsage lead, and both are stored as ints.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Orientation", "RenriNex.Objects.Models.Entities.CustomObjects.Components.Orientation", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Components.Orientation));
            e.AddProperty("TangentUsage", "RenriNex.Objects.Models.Entities.CustomObjects.Components.TangentUsage", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Components.TangentUsage));
            e.AddProperty("Scale", "System.Single", typeof(System.Single));
            e.AddProperty("MinAngle", "System.Single", typeof(System.Single));
            e.AddProperty("MaxAngle", "System.Single", typeof(System.Single));
            e.AddProperty("MinTangentAngle", "System.Single", typeof(System.Single));
            e.AddProperty("MaxTangentAngle", "System.Single", typeof(System.Single));
            e.AddProperty("OffsetX", "System.Single", typeof(System.Single));
            e.AddProperty("OffsetY", "System.Single", typeof(System.Single));
            e.AddProperty("RenderPriority", "System.Int32", typeof(System.Int32));
            e.AddProperty("Image", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage));
            e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("Visible", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("Locked", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("Behavior", "System.String", typeof(System.String));
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions));
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData));
            e.AddProperty("Id", "System.String", typeof(System.String));
            e.AddProperty("Name", "System.String", typeof(System.String));
            e.AddProperty("RenderVertices", "RenriNex.Platform.Rendering.SpriteBatchedVertex[]", typeof(RenriNex.Platform.Rendering.SpriteBatchedVertex[]));
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject));
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
        }

        public object Clone(object value, CloneArgs e)
        {
            // Null in, null out. No pair is registered for a null source.
            if (value == null)
            {
                return null;
            }

            // Creates a fresh target and fills it through CloneMembers.
            var clone = new TerrainStripeJointLayer();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // A source or target of any other type turns into null here, and the method then
            // returns without copying or registering anything.
            var sourceObjectTyped = source as TerrainStripeJointLayer;
            var targetObjectTyped = target as TerrainStripeJointLayer;

            if (sourceObjectTyped == null)
            {
                return;
            }

            if (targetObjectTyped == null)
            {
                return;
            }

            // Registering first means the member cloning below runs with the new pair already
            // recorded on e.
            e.RegisterClone(source, targetObjectTyped);
            // Both enums and every float, int and bool are plain value copies. Behavior, Id and
            // Name share the same immutable strings.
            targetObjectTyped.Orientation = sourceObjectTyped.Orientation;
            targetObjectTyped.TangentUsage = sourceObjectTyped.TangentUsage;
            targetObjectTyped.Scale = sourceObjectTyped.Scale;
            targetObjectTyped.MinAngle = sourceObjectTyped.MinAngle;
            targetObjectTyped.MaxAngle = sourceObjectTyped.MaxAngle;
            targetObjectTyped.MinTangentAngle = sourceObjectTyped.MinTangentAngle;
            targetObjectTyped.MaxTangentAngle = sourceObjectTyped.MaxTangentAngle;
            targetObjectTyped.OffsetX = sourceObjectTyped.OffsetX;
            targetObjectTyped.OffsetY = sourceObjectTyped.OffsetY;
            targetObjectTyped.RenderPriority = sourceObjectTyped.RenderPriority;
            // Image and the other reference members use CloneRef, so CloneArgs decides how each is
            // handled.
            targetObjectTyped.Image = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceImage>(sourceObjectTyped.Image);
            targetObjectTyped.Expanded = sourceObjectTyped.Expanded;
            targetObjectTyped.Visible = sourceObjectTyped.Visible;
            targetObjectTyped.Locked = sourceObjectTyped.Locked;
            targetObjectTyped.Behavior = sourceObjectTyped.Behavior;
            targetObjectTyped.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(sourceObjectTyped.BehaviorOptions);
            targetObjectTyped.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(sourceObjectTyped.NativeDataModel);
            targetObjectTyped.EnableBehavior = sourceObjectTyped.EnableBehavior;
            targetObjectTyped.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sourceObjectTyped.MetaData);
            targetObjectTyped.Id = sourceObjectTyped.Id;
            targetObjectTyped.Name = sourceObjectTyped.Name;
            // The vertex array goes through CloneValuesArray, while Components and
            // ComponentsGroups use the list and dictionary helpers on the next lines.
            targetObjectTyped.RenderVertices = e.CloneValuesArray<RenriNex.Platform.Rendering.SpriteBatchedVertex>(sourceObjectTyped.RenderVertices);
            targetObjectTyped.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(sourceObjectTyped.Object);
            targetObjectTyped.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(sourceObjectTyped.Components);
            targetObjectTyped.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(sourceObjectTyped.ComponentsGroups);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Throws InvalidCastException for any other type before writing anything.
            var obj = (TerrainStripeJointLayer)value;
            // Both enums are written as ints. On read each is narrowed to a byte, so only the
            // values 0 to 255 round-trip unchanged.
            e.Write((int)obj.Orientation);
            e.Write((int)obj.TangentUsage);
            // Seven floats in a row, from Scale through OffsetY. Deserialize reads the same seven
            // with Read<System.Single> in this order.
            e.Write((float)obj.Scale);
            e.Write((float)obj.MinAngle);
            e.Write((float)obj.MaxAngle);
            e.Write((float)obj.MinTangentAngle);
            e.Write((float)obj.MaxTangentAngle);
            e.Write((float)obj.OffsetX);
            e.Write((float)obj.OffsetY);
            // The int cast matches the Read<System.Int32> on the reading side.
            e.Write((int)obj.RenderPriority);
            // This is where the tail shared with the edge layer begins. From Image onward, the
            // writes match that type one for one.
            e.WriteRef<RenriNex.Objects.Models.Resources.ResourceImage>(obj.Image);
            e.Write(obj.Expanded);
            e.Write(obj.Visible);
            e.Write(obj.Locked);
            // Behavior, Id and Name are written with Write and must be read with ReadString.
            e.Write(obj.Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(obj.BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(obj.NativeDataModel);
            e.Write(obj.EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(obj.MetaData);
            e.Write(obj.Id);
            e.Write(obj.Name);
            // The value-array write has to stay opposite ReadValuesArray1 in Deserialize.
            e.WriteValuesArray<RenriNex.Platform.Rendering.SpriteBatchedVertex>(obj.RenderVertices);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(obj.Object);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(obj.Components);
            // Last value written for this type.
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(obj.ComponentsGroups);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Assigns every member from the stream, replacing whatever the instance held before.
            var obj = (TerrainStripeJointLayer)value;
            // Reads an int and keeps only its low byte before the enum cast. A stored 257 would
            // become 1.
            obj.Orientation = (RenriNex.Objects.Models.Entities.CustomObjects.Components.Orientation)(byte)e.Read<int>();
            // The same narrowing applies to TangentUsage. Both enum reads must come before the
            // float block, because Serialize writes them first.
            obj.TangentUsage = (RenriNex.Objects.Models.Entities.CustomObjects.Components.TangentUsage)(byte)e.Read<int>();
            obj.Scale = e.Read<System.Single>();
            obj.MinAngle = e.Read<System.Single>();
            obj.MaxAngle = e.Read<System.Single>();
            obj.MinTangentAngle = e.Read<System.Single>();
            obj.MaxTangentAngle = e.Read<System.Single>();
            obj.OffsetX = e.Read<System.Single>();
            obj.OffsetY = e.Read<System.Single>();
            // RenderPriority closes the type-specific part. Every read after it follows the shared
            // tail layout.
            obj.RenderPriority = e.Read<System.Int32>();
            obj.Image = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceImage>();
            obj.Expanded = e.Read<System.Boolean>();
            obj.Visible = e.Read<System.Boolean>();
            obj.Locked = e.Read<System.Boolean>();
            obj.Behavior = e.ReadString();
            obj.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            obj.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            obj.EnableBehavior = e.Read<System.Boolean>();
            obj.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
            obj.Id = e.ReadString();
            obj.Name = e.ReadString();
            // Must mirror WriteValuesArray, or every following read would be misaligned.
            obj.RenderVertices = e.ReadValuesArray1<RenriNex.Platform.Rendering.SpriteBatchedVertex>();
            obj.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            obj.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            // Final read. The reader then stands just past this object's data.
            obj.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
