/*
 * Gives the RenriNex static serializer a hand-written path for TerrainStripeEdgeLayer.
 * SerializeHeader names 28 properties with their types, Serialize writes those 28 values in the
 * same order, and Deserialize reads them back in that order onto an instance that already exists.
 * CloneMembers copies the same set onto a separate instance: value members and strings go straight
 * across, and every reference, array, list and dictionary member goes through the shared
 * CloneArgs. Position alone ties each written value to its property, so adding, removing or
 * reordering a property means changing all four lists together.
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
    public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsComponentsTerrainStripeEdgeLayer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a default-constructed instance. Deserialize below does not create objects; it
        /// only assigns onto one it is given, so the object has to exist before reading starts.
        /// </summary>
        public object Instanciate()
        {
            return new TerrainStripeEdgeLayer();
        }

        /// <summary>
        /// The order here matches Serialize and Deserialize line for line, from ObjectCategory
        /// through ComponentsGroups. Each entry gives the property name, a readable type name and
        /// the runtime Type.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ObjectCategory", "RenriNex.Objects.Models.Entities.ObjectCategory", typeof(RenriNex.Objects.Models.Entities.ObjectCategory));
            e.AddProperty("FixedTiles", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("Scale", "System.Single", typeof(System.Single));
            e.AddProperty("MinLength", "System.Single", typeof(System.Single));
            e.AddProperty("MaxLength", "System.Single", typeof(System.Single));
            e.AddProperty("MinAngle", "System.Single", typeof(System.Single));
            e.AddProperty("MaxAngle", "System.Single", typeof(System.Single));
            e.AddProperty("OffsetY", "System.Single", typeof(System.Single));
            e.AddProperty("OffsetStart", "System.Single", typeof(System.Single));
            e.AddProperty("OffsetEnd", "System.Single", typeof(System.Single));
            e.AddProperty("Friction", "System.Single", typeof(System.Single));
            e.AddProperty("RotateCharacters", "System.Boolean", typeof(System.Boolean));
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
            // A null source gives a null clone, and nothing is registered on e.
            if (value == null)
            {
                return null;
            }

            // The new instance is created here and filled by CloneMembers. Callers that already
            // hold a target object can call CloneMembers directly instead.
            var clone = new TerrainStripeEdgeLayer();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Each `as` gives null when the argument is not a TerrainStripeEdgeLayer. Either null
            // ends the method silently, leaving the target untouched and no pair registered.
            var sourceObjectTyped = source as TerrainStripeEdgeLayer;
            var targetObjectTyped = target as TerrainStripeEdgeLayer;

            if (sourceObjectTyped == null)
            {
                return;
            }

            if (targetObjectTyped == null)
            {
                return;
            }

            // The source-to-clone pair goes onto e before any member is copied, so every CloneRef,
            // CloneRefList and CloneStringRefDictionary call below runs with this pair already
            // recorded.
            e.RegisterClone(source, targetObjectTyped);
            // Enum, bool, float and int members, plus the strings Behavior, Id and Name, are
            // assigned directly. Strings are immutable, so sharing them between source and clone
            // is harmless.
            targetObjectTyped.ObjectCategory = sourceObjectTyped.ObjectCategory;
            targetObjectTyped.FixedTiles = sourceObjectTyped.FixedTiles;
            targetObjectTyped.Scale = sourceObjectTyped.Scale;
            targetObjectTyped.MinLength = sourceObjectTyped.MinLength;
            targetObjectTyped.MaxLength = sourceObjectTyped.MaxLength;
            targetObjectTyped.MinAngle = sourceObjectTyped.MinAngle;
            targetObjectTyped.MaxAngle = sourceObjectTyped.MaxAngle;
            targetObjectTyped.OffsetY = sourceObjectTyped.OffsetY;
            targetObjectTyped.OffsetStart = sourceObjectTyped.OffsetStart;
            targetObjectTyped.OffsetEnd = sourceObjectTyped.OffsetEnd;
            targetObjectTyped.Friction = sourceObjectTyped.Friction;
            targetObjectTyped.RotateCharacters = sourceObjectTyped.RotateCharacters;
            targetObjectTyped.RenderPriority = sourceObjectTyped.RenderPriority;
            // Reference-typed members go through CloneRef with the same e, so how each one is
            // duplicated or shared is decided by CloneArgs, not here.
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
            // The vertex array uses the value-array helper rather than CloneRef, since its
            // elements are SpriteBatchedVertex values and not references.
            targetObjectTyped.RenderVertices = e.CloneValuesArray<RenriNex.Platform.Rendering.SpriteBatchedVertex>(sourceObjectTyped.RenderVertices);
            targetObjectTyped.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(sourceObjectTyped.Object);
            // The component list and the groups dictionary keyed by string each have a matching
            // CloneArgs helper, in the same shape as the writer and reader calls below.
            targetObjectTyped.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(sourceObjectTyped.Components);
            targetObjectTyped.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(sourceObjectTyped.ComponentsGroups);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // A value of another type makes this cast throw InvalidCastException before anything
            // is written, so the stream is left unchanged.
            var obj = (TerrainStripeEdgeLayer)value;
            // The enum is written as its int value. Deserialize reads that int back and narrows it
            // to a byte before casting it to ObjectCategory.
            e.Write((int)obj.ObjectCategory);
            e.Write(obj.FixedTiles);
            // The float casts select the writer's float overload explicitly for each of the nine
            // single-precision members. They line up with the nine Read<System.Single> calls in
            // Deserialize.
            e.Write((float)obj.Scale);
            e.Write((float)obj.MinLength);
            e.Write((float)obj.MaxLength);
            e.Write((float)obj.MinAngle);
            e.Write((float)obj.MaxAngle);
            e.Write((float)obj.OffsetY);
            e.Write((float)obj.OffsetStart);
            e.Write((float)obj.OffsetEnd);
            e.Write((float)obj.Friction);
            e.Write(obj.RotateCharacters);
            e.Write((int)obj.RenderPriority);
            // References are written through WriteRef, and ReadRef reads them back in the same
            // position.
            e.WriteRef<RenriNex.Objects.Models.Resources.ResourceImage>(obj.Image);
            e.Write(obj.Expanded);
            e.Write(obj.Visible);
            e.Write(obj.Locked);
            // Strings use the plain Write overload but come back through ReadString rather than
            // Read<T>.
            e.Write(obj.Behavior);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(obj.BehaviorOptions);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(obj.NativeDataModel);
            e.Write(obj.EnableBehavior);
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(obj.MetaData);
            e.Write(obj.Id);
            e.Write(obj.Name);
            // Written with WriteValuesArray and read back with ReadValuesArray1, which must stay
            // at the same position in both methods.
            e.WriteValuesArray<RenriNex.Platform.Rendering.SpriteBatchedVertex>(obj.RenderVertices);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(obj.Object);
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(obj.Components);
            // This is the last value for this type. Anything written after it belongs to whatever
            // the writer handles next.
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(obj.ComponentsGroups);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Every member is overwritten from the stream in header order. Any values the instance
            // already held are replaced.
            var obj = (TerrainStripeEdgeLayer)value;
            // The int is cut to its low byte before the enum cast, so a stored 3 becomes 3 but a
            // stored 258 becomes 2. Only values from 0 to 255 survive unchanged.
            obj.ObjectCategory = (RenriNex.Objects.Models.Entities.ObjectCategory)(byte)e.Read<int>();
            obj.FixedTiles = e.Read<System.Boolean>();
            obj.Scale = e.Read<System.Single>();
            obj.MinLength = e.Read<System.Single>();
            obj.MaxLength = e.Read<System.Single>();
            obj.MinAngle = e.Read<System.Single>();
            obj.MaxAngle = e.Read<System.Single>();
            obj.OffsetY = e.Read<System.Single>();
            obj.OffsetStart = e.Read<System.Single>();
            obj.OffsetEnd = e.Read<System.Single>();
            obj.Friction = e.Read<System.Single>();
            obj.RotateCharacters = e.Read<System.Boolean>();
            // Read as Int32 to match the (int) cast used when writing.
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
            // Pairs with WriteValuesArray in Serialize. Using a different read method here would
            // shift every later read.
            obj.RenderVertices = e.ReadValuesArray1<RenriNex.Platform.Rendering.SpriteBatchedVertex>();
            obj.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            obj.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
            // Final read. After it, the reader stands at the first byte following this object's
            // data.
            obj.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
