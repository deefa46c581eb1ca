/*
 * Describes, deep-copies, writes and reads a SpriteImageComponent. It holds a Camera RenderTarget,
 * a ResourceImage Image and the same general object members as the Fixture serializer, minus the
 * physics fields and PhysicsShapesDataContainer. SerializeHeader, CloneMembers, Serialize and
 * Deserialize all walk the fifteen properties in one fixed order, and that order is what
 * Deserialize relies on. Clone makes an empty component and lets CloneMembers fill it, registering
 * the pair with CloneArgs first.
 */
using RenriNex.Engine.StaticSerialization;
using System;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serialize Body Functions.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsSpriteImageComponent : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create a new instance.
        /// </summary>
        public object Instanciate()
        {
            return new Objects.Models.Components.SpriteImageComponent();
        }

        /// <summary>
        /// Declares fifteen properties in the order Serialize writes them. Only Components carries
        /// a factory, a lambda returning an empty List of ObjectComponent; the rest pass null.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("RenderTarget", "RenriNex.Objects.Models.Entities.Camera", typeof(Objects.Models.Entities.Camera), null);
			e.AddProperty("Image", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(Objects.Models.Resources.ResourceImage), null);
			e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
			e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
			e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
			e.AddProperty("Behavior", "System.String", typeof(string), null);
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(Objects.Models.Abstracts.BehaviorOptions), null);
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(Objects.Models.Abstracts.ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(Objects.Models.Abstracts.BasicSceneObject), null);
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<Objects.Models.Components.ObjectComponent>), () => new System.Collections.Generic.List<Objects.Models.Components.ObjectComponent>());
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<string, Objects.Models.Abstracts.ComponentsGroup>), null);
        }

        /// <summary>
        /// A null value yields null. Otherwise a fresh SpriteImageComponent is filled member by
        /// member through CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if(value == null)
                return null;

            var nativeValue = new Objects.Models.Components.SpriteImageComponent();
            this.CloneMembers(value, nativeValue, e);
            return nativeValue;
        }

        /// <summary>
        /// Clone members one by one.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var native = source as Objects.Models.Components.SpriteImageComponent;
            var instance = target as Objects.Models.Components.SpriteImageComponent;
            if(native == null)
                return;
            if(instance == null)
                return;
            // The pair is recorded before the member copies below run. A source or target of
            // another type returns earlier with nothing registered and the target left untouched.
            e.RegisterClone(source, instance);

			// RenderTarget is a Camera reference, so it goes through CloneRef like the other
			// object members rather than being assigned directly.
			instance.RenderTarget = e.CloneRef<Objects.Models.Entities.Camera>(native.RenderTarget);
			// Image alone uses the Url helpers: CloneUrl here, WriteUrl in Serialize and ReadUrl
			// in Deserialize. Any change to how it is handled must be made in all three places.
			instance.Image = e.CloneUrl<Objects.Models.Resources.ResourceImage>(native.Image);
			instance.Expanded = native.Expanded;
			instance.Visible = native.Visible;
			instance.Locked = native.Locked;
			instance.Behavior = native.Behavior;
			instance.BehaviorOptions = e.CloneRef<Objects.Models.Abstracts.BehaviorOptions>(native.BehaviorOptions);
			instance.NativeDataModel = e.CloneRef<Objects.Models.Abstracts.ObjectNativeDataModel>(native.NativeDataModel);
			instance.EnableBehavior = native.EnableBehavior;
			instance.MetaData = e.CloneRef<Objects.Models.ObjectsMetaData>(native.MetaData);
			instance.Id = native.Id;
			instance.Name = native.Name;
			instance.Object = e.CloneRef<Objects.Models.Abstracts.BasicSceneObject>(native.Object);
			instance.Components = e.CloneRefList<Objects.Models.Components.ObjectComponent>(native.Components);
			instance.ComponentsGroups = e.CloneStringRefDictionary<Objects.Models.Abstracts.ComponentsGroup>(native.ComponentsGroups);
        }

        /// <summary>
        /// The value is cast unchecked, so a wrong type throws InvalidCastException and null throws
        /// NullReferenceException on the first member read.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (Objects.Models.Components.SpriteImageComponent)value;
			e.WriteRef<Objects.Models.Entities.Camera>(instance.RenderTarget);
			e.WriteUrl<Objects.Models.Resources.ResourceImage>(instance.Image);
			e.Write(instance.Expanded);
			e.Write(instance.Visible);
			e.Write(instance.Locked);
			e.Write(instance.Behavior);
			e.WriteRef<Objects.Models.Abstracts.BehaviorOptions>(instance.BehaviorOptions);
			e.WriteRef<Objects.Models.Abstracts.ObjectNativeDataModel>(instance.NativeDataModel);
			e.Write(instance.EnableBehavior);
			e.WriteRef<Objects.Models.ObjectsMetaData>(instance.MetaData);
			e.Write(instance.Id);
			e.Write(instance.Name);
			e.WriteRef<Objects.Models.Abstracts.BasicSceneObject>(instance.Object);
			e.WriteRefList<Objects.Models.Components.ObjectComponent>(instance.Components);
			e.WriteStringRefDictionary<Objects.Models.Abstracts.ComponentsGroup>(instance.ComponentsGroups);
        }

        /// <summary>
        /// Fields are read back positionally in the order Serialize wrote them, so the two methods
        /// must list members identically.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (Objects.Models.Components.SpriteImageComponent)value;
			instance.RenderTarget = e.ReadRef<Objects.Models.Entities.Camera>();
			// ReadUrl here has to pair with the WriteUrl call in Serialize, just as every ReadRef
			// pairs with a WriteRef of the same type.
			instance.Image = e.ReadUrl<Objects.Models.Resources.ResourceImage>();
			instance.Expanded = e.Read<bool>();
			instance.Visible = e.Read<bool>();
			instance.Locked = e.Read<bool>();
			instance.Behavior = e.ReadString();
			instance.BehaviorOptions = e.ReadRef<Objects.Models.Abstracts.BehaviorOptions>();
			instance.NativeDataModel = e.ReadRef<Objects.Models.Abstracts.ObjectNativeDataModel>();
			instance.EnableBehavior = e.Read<bool>();
			instance.MetaData = e.ReadRef<Objects.Models.ObjectsMetaData>();
			instance.Id = e.ReadString();
			instance.Name = e.ReadString();
			instance.Object = e.ReadRef<Objects.Models.Abstracts.BasicSceneObject>();
			instance.Components = e.ReadRefList<Objects.Models.Components.ObjectComponent>();
			instance.ComponentsGroups = e.ReadStringRefDictionary<Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
