/*
 * Describes, deep-copies, writes and reads a physics Fixture: its Friction, Density, Bonce and two
 * ObjectCategory values, plus general object members such as Behavior, MetaData, Id, Name,
 * Components and ComponentsGroups. SerializeHeader declares nineteen properties in the same order
 * that Serialize writes them and Deserialize reads them. Adding or moving a member therefore means
 * changing those three lists and CloneMembers together. Clone creates an empty Fixture and
 * delegates to CloneMembers. That method copies numbers, flags, enums and strings by assignment
 * and routes every object-valued member through the CloneArgs helpers.
 */
using RenriNex.Engine.StaticSerialization;
using System;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serialize Body Functions.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsPhysicsFixture : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Create a new instance.
        /// </summary>
        public object Instanciate()
        {
            return new Objects.Models.Components.Physics.Fixture();
        }

        /// <summary>
        /// Each entry gives the property name, its type as text, the runtime Type and an optional
        /// factory. Only Components supplies a factory, a lambda returning a new empty List of
        /// ObjectComponent; every other entry passes null.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("Friction", "System.Single", typeof(float), null);
			e.AddProperty("Density", "System.Single", typeof(float), null);
			e.AddProperty("Bonce", "System.Single", typeof(float), null);
			e.AddProperty("ObjectCategory", "RenriNex.Objects.Models.Entities.ObjectCategory", typeof(Objects.Models.Entities.ObjectCategory), null);
			e.AddProperty("CollideWith", "RenriNex.Objects.Models.Entities.ObjectCategory", typeof(Objects.Models.Entities.ObjectCategory), null);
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
			e.AddProperty("PhysicsShapesDataContainer", "RenriNex.Objects.Models.Components.Physics.PhysicsShapesDataContainer", typeof(Objects.Models.Components.Physics.PhysicsShapesDataContainer), null);
			e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(Objects.Models.Abstracts.BasicSceneObject), null);
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<Objects.Models.Components.ObjectComponent>), () => new System.Collections.Generic.List<Objects.Models.Components.ObjectComponent>());
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<string, Objects.Models.Abstracts.ComponentsGroup>), null);
        }

        /// <summary>
        /// A null value yields null. Otherwise a new Fixture is created and filled by CloneMembers,
        /// so the returned object is always distinct from the source.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if(value == null)
                return null;

            var nativeValue = new Objects.Models.Components.Physics.Fixture();
            this.CloneMembers(value, nativeValue, e);
            return nativeValue;
        }

        /// <summary>
        /// Clone members one by one.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var native = source as Objects.Models.Components.Physics.Fixture;
            var instance = target as Objects.Models.Components.Physics.Fixture;
            if(native == null)
                return;
            if(instance == null)
                return;
            // Registration happens before any member is copied, so the pair is already recorded
            // while the CloneRef and CloneRefList calls below run. A source or target of the wrong
            // type returns earlier without registering.
            e.RegisterClone(source, instance);

			// Floats, bools and enum values are copied by value. The strings Behavior, Id and Name
			// are assigned by reference, which shares them; .NET strings are immutable, so neither
			// object can change them in place.
			instance.Friction = native.Friction;
			instance.Density = native.Density;
			instance.Bonce = native.Bonce;
			instance.ObjectCategory = native.ObjectCategory;
			instance.CollideWith = native.CollideWith;
			instance.Expanded = native.Expanded;
			instance.Visible = native.Visible;
			instance.Locked = native.Locked;
			instance.Behavior = native.Behavior;
			// Object-valued members are not assigned directly but passed through e.CloneRef,
			// CloneRefList or CloneStringRefDictionary with their declared type. ComponentsGroups
			// is the one keyed by string.
			instance.BehaviorOptions = e.CloneRef<Objects.Models.Abstracts.BehaviorOptions>(native.BehaviorOptions);
			instance.NativeDataModel = e.CloneRef<Objects.Models.Abstracts.ObjectNativeDataModel>(native.NativeDataModel);
			instance.EnableBehavior = native.EnableBehavior;
			instance.MetaData = e.CloneRef<Objects.Models.ObjectsMetaData>(native.MetaData);
			instance.Id = native.Id;
			instance.Name = native.Name;
			instance.PhysicsShapesDataContainer = e.CloneRef<Objects.Models.Components.Physics.PhysicsShapesDataContainer>(native.PhysicsShapesDataContainer);
			instance.Object = e.CloneRef<Objects.Models.Abstracts.BasicSceneObject>(native.Object);
			instance.Components = e.CloneRefList<Objects.Models.Components.ObjectComponent>(native.Components);
			instance.ComponentsGroups = e.CloneStringRefDictionary<Objects.Models.Abstracts.ComponentsGroup>(native.ComponentsGroups);
        }

        /// <summary>
        /// The value is cast without a check. A non-Fixture argument throws InvalidCastException,
        /// and a null one throws NullReferenceException at the first member access.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var instance = (Objects.Models.Components.Physics.Fixture)value;
			e.Write(instance.Friction);
			e.Write(instance.Density);
			e.Write(instance.Bonce);
			// Both ObjectCategory members, ObjectCategory and CollideWith, are written as full
			// ints.
			e.Write((int)instance.ObjectCategory);
			e.Write((int)instance.CollideWith);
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
			e.WriteRef<Objects.Models.Components.Physics.PhysicsShapesDataContainer>(instance.PhysicsShapesDataContainer);
			e.WriteRef<Objects.Models.Abstracts.BasicSceneObject>(instance.Object);
			e.WriteRefList<Objects.Models.Components.ObjectComponent>(instance.Components);
			e.WriteStringRefDictionary<Objects.Models.Abstracts.ComponentsGroup>(instance.ComponentsGroups);
        }

        /// <summary>
        /// Reads positionally, in exactly the order Serialize wrote the fields. Reordering or
        /// inserting a field on only one side shifts every value after it.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var instance = (Objects.Models.Components.Physics.Fixture)value;
			instance.Friction = e.Read<float>();
			instance.Density = e.Read<float>();
			instance.Bonce = e.Read<float>();
			// The int is narrowed to a byte before it becomes an ObjectCategory, so in the default
			// unchecked context only its low 8 bits survive. A stored 3 comes back as 3, while a
			// stored 260 would come back as 4. CollideWith on the next line is read the same way.
			instance.ObjectCategory = (Objects.Models.Entities.ObjectCategory)(int)((byte)e.Read<int>());
			instance.CollideWith = (Objects.Models.Entities.ObjectCategory)(int)((byte)e.Read<int>());
			instance.Expanded = e.Read<bool>();
			instance.Visible = e.Read<bool>();
			instance.Locked = e.Read<bool>();
			// Strings come back through ReadString, matching the e.Write calls for Behavior, Id
			// and Name in Serialize.
			instance.Behavior = e.ReadString();
			instance.BehaviorOptions = e.ReadRef<Objects.Models.Abstracts.BehaviorOptions>();
			instance.NativeDataModel = e.ReadRef<Objects.Models.Abstracts.ObjectNativeDataModel>();
			instance.EnableBehavior = e.Read<bool>();
			instance.MetaData = e.ReadRef<Objects.Models.ObjectsMetaData>();
			instance.Id = e.ReadString();
			instance.Name = e.ReadString();
			instance.PhysicsShapesDataContainer = e.ReadRef<Objects.Models.Components.Physics.PhysicsShapesDataContainer>();
			instance.Object = e.ReadRef<Objects.Models.Abstracts.BasicSceneObject>();
			instance.Components = e.ReadRefList<Objects.Models.Components.ObjectComponent>();
			instance.ComponentsGroups = e.ReadStringRefDictionary<Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
