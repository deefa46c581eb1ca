/*
 * Serializes, deserializes, clones and instantiates HsvCorrection objects through the
 * static-serialization extension interfaces. The code follows the same pattern as the other
 * component serializers, plus three float members, H, S and V, placed before the shared component
 * members. SerializeHeader, Serialize and Deserialize each walk the sixteen members in one fixed
 * order, and that order is what lets the reader match values to members. Clone creates the
 * instance and CloneMembers fills it: floats, booleans and strings are assigned directly, and
 * object, list and dictionary members are resolved through the clone context after the pair is
 * registered.
 */
using System;
using System.Collections.Generic;

using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Stateless adapter for HsvCorrection that implements the creation, header, write, read and
    /// copy interfaces in one class.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsHsvCorrection : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
    {
        /// <summary>
        /// Returns a new HsvCorrection built with its parameterless constructor.
        /// </summary>
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Components.HsvCorrection();
        }

        /// <summary>
        /// Describes sixteen members in write order. H, S and V come first as System.Single,
        /// followed by the thirteen members also listed for other components.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
		{
            e.AddProperty("H", "System.Single", typeof(float), null);
            e.AddProperty("S", "System.Single", typeof(float), null);
            e.AddProperty("V", "System.Single", typeof(float), null);
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(global::RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(global::RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(global::RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
            // Only Components has a factory, which yields an empty List of ObjectComponent. The
            // other fifteen entries pass null.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>), () => { return new global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>(); });
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }

        /// <summary>
        /// Null in gives null out. Otherwise a new HsvCorrection is always returned, even when
        /// CloneMembers leaves it blank because the value is not an HsvCorrection.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            
            global::RenriNex.Objects.Models.Components.HsvCorrection result = new global::RenriNex.Objects.Models.Components.HsvCorrection();

            CloneMembers(value, result, e);

            return result;
        }

        /// <summary>
        /// Fills an existing target from a source of the same type, registering the pair first and
        /// then assigning every member in header order.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            global::RenriNex.Objects.Models.Components.HsvCorrection castedSource = source as global::RenriNex.Objects.Models.Components.HsvCorrection;
            global::RenriNex.Objects.Models.Components.HsvCorrection castedTarget = target as global::RenriNex.Objects.Models.Components.HsvCorrection;

            // Either failed cast ends the method quietly with the target unchanged, and nothing is
            // registered.
            if (castedSource == null)
            {
                return;
            }

            if (castedTarget == null)
            {
                return;
            }
            
            // Registration comes before any member copy, so the context already holds this pair
            // when the nested clone calls below run.
            e.RegisterClone(source, castedTarget);
            // H, S and V are floats, so plain assignment copies their values.
            castedTarget.H = castedSource.H;
            castedTarget.S = castedSource.S;
            castedTarget.V = castedSource.V;
            castedTarget.Expanded = castedSource.Expanded;
            castedTarget.Visible = castedSource.Visible;
            castedTarget.Locked = castedSource.Locked;
            castedTarget.Behavior = castedSource.Behavior;
            castedTarget.BehaviorOptions = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(castedSource.BehaviorOptions);
            castedTarget.NativeDataModel = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(castedSource.NativeDataModel);
            castedTarget.EnableBehavior = castedSource.EnableBehavior;
            castedTarget.MetaData = e.CloneRef<global::RenriNex.Objects.Models.ObjectsMetaData>(castedSource.MetaData);
            castedTarget.Id = castedSource.Id;
            castedTarget.Name = castedSource.Name;
            // Object, Components and ComponentsGroups are resolved through the context like the
            // other references, not assigned from the source directly.
            castedTarget.Object = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>(castedSource.Object);
            castedTarget.Components = e.CloneRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(castedSource.Components);
            castedTarget.ComponentsGroups = e.CloneStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(castedSource.ComponentsGroups);
        }

        /// <summary>
        /// Hard cast: a different type throws InvalidCastException, and null throws
        /// NullReferenceException when H is read.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            global::RenriNex.Objects.Models.Components.HsvCorrection castedValue = (global::RenriNex.Objects.Models.Components.HsvCorrection)value;
            // Each float goes out with its own Write call. The three floats are written before
            // anything else, so Expanded is the fourth value in the stream.
            e.Write(castedValue.H);
            e.Write(castedValue.S);
            e.Write(castedValue.V);
            e.Write(castedValue.Expanded);
            e.Write(castedValue.Visible);
            e.Write(castedValue.Locked);
            e.Write(castedValue.Behavior);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(castedValue.BehaviorOptions);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(castedValue.NativeDataModel);
            e.Write(castedValue.EnableBehavior);
            e.WriteRef<global::RenriNex.Objects.Models.ObjectsMetaData>(castedValue.MetaData);
            e.Write(castedValue.Id);
            e.Write(castedValue.Name);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>(castedValue.Object);
            e.WriteRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(castedValue.Components);
            e.WriteStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(castedValue.ComponentsGroups);
        }

        /// <summary>
        /// Overwrites the members of an instance it is given, such as one from Instanciate, instead
        /// of returning a new object.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            global::RenriNex.Objects.Models.Components.HsvCorrection castedValue = (global::RenriNex.Objects.Models.Components.HsvCorrection)value;
            // Values are read by position with no names. For example, if H were removed from
            // Serialize but not from here, H would receive S's value, S would receive V's, and V
            // would try to read the Expanded boolean as a float, shifting every later read.
            castedValue.H = e.Read<float>();
            castedValue.S = e.Read<float>();
            castedValue.V = e.Read<float>();
            castedValue.Expanded = e.Read<bool>();
            castedValue.Visible = e.Read<bool>();
            castedValue.Locked = e.Read<bool>();
            // Behavior, Id and Name use ReadString, pairing with the plain Write calls for strings
            // in Serialize.
            castedValue.Behavior = e.ReadString();
            castedValue.BehaviorOptions = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            castedValue.NativeDataModel = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            castedValue.EnableBehavior = e.Read<bool>();
            castedValue.MetaData = e.ReadRef<global::RenriNex.Objects.Models.ObjectsMetaData>();
            castedValue.Id = e.ReadString();
            castedValue.Name = e.ReadString();
            castedValue.Object = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            // The list and dictionary readers pair with WriteRefList and WriteStringRefDictionary.
            // The header's empty-list factory for Components is not used here.
            castedValue.Components = e.ReadRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>();
            castedValue.ComponentsGroups = e.ReadStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
