/*
 * Copies, writes and reads the four properties of a Variable, NameProperty, ValueProperty, Name
 * and Value, for the engine's static serialization. SerializeHeader lists them in the order in
 * which Serialize writes them and Deserialize reads them, so all three must change together. The
 * two string properties are copied and written as plain strings. The two object-typed ones go
 * through CloneRef, WriteRef and ReadRef with System.Object as the type argument.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using RenriNex;
    using RenriNex.Objects;

    /// <summary>
    /// Generated Serializer for type RenriNex.Objects.Models.Variable.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsVariable : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Initialize the instance.
        /// </summary>
        public object Instanciate()
        {
            // Returns an empty Variable for Deserialize to fill.
            return new global::RenriNex.Objects.Models.Variable();
        }

        /// <summary>
        /// Serializes the header of the class.
        /// </summary>
        public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
		    // The four entries form two string-and-object pairs, and none of them passes a
		    // factory.
		    e.AddProperty("NameProperty", "System.String", typeof(global::System.String), (Func<object>)null);
		    e.AddProperty("ValueProperty", "System.Object", typeof(global::System.Object), (Func<object>)null);
		    e.AddProperty("Name", "System.String", typeof(global::System.String), (Func<object>)null);
		    e.AddProperty("Value", "System.Object", typeof(global::System.Object), (Func<object>)null);
        }

        /// <summary>
        /// Perform a clone operation.
        /// </summary>
        public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A null value gives null, with no target created and no call to CloneMembers.
            if (value == null)
            {
                return null;
            }

            var target = new global::RenriNex.Objects.Models.Variable();
            this.CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clones the members of the specified source into the target.
        /// </summary>
        public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::RenriNex.Objects.Models.Variable;
            var dest = target as global::RenriNex.Objects.Models.Variable;
            // The as-casts yield null when either object is not a Variable, and the method then
            // returns without registering or copying anything.
            if (src == null) { return; }
            if (dest == null) { return; }

            // The pair reaches e before either object value is handed to CloneRef.
            e.RegisterClone(source, dest);
			// NameProperty and Name are strings, which are immutable, so the clone shares them.
			dest.NameProperty = src.NameProperty;
			// ValueProperty and Value are declared as Object, so e receives them with
			// System.Object as the type argument, whatever their runtime type.
			dest.ValueProperty = (global::System.Object)e.CloneRef<global::System.Object>((global::System.Object)src.ValueProperty);
			dest.Name = src.Name;
			dest.Value = (global::System.Object)e.CloneRef<global::System.Object>((global::System.Object)src.Value);

        }

        /// <summary>
        /// Serializes the specified value using the given writer.
        /// </summary>
        public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // This is a direct cast, so a non-Variable throws InvalidCastException, and a null
            // value fails on the first member access.
            var val = (global::RenriNex.Objects.Models.Variable)value;
			e.Write(val.NameProperty);
			e.WriteRef<global::System.Object>(val.ValueProperty);
			e.Write(val.Name);
			e.WriteRef<global::System.Object>(val.Value);

        }

        /// <summary>
        /// Deserializes the specified value using the given reader.
        /// </summary>
        public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var val = (global::RenriNex.Objects.Models.Variable)value;
			val.NameProperty = (global::System.String)e.ReadString();
			// Each object value is read back with ReadRef at the position where Serialize wrote it
			// with WriteRef, between the two string reads.
			val.ValueProperty = (global::System.Object)e.ReadRef<global::System.Object>();
			val.Name = (global::System.String)e.ReadString();
			val.Value = (global::System.Object)e.ReadRef<global::System.Object>();

        }
    }
}
