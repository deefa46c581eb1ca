/*
 * Copies, writes and reads the two members of an EventDataScriptMessage, Message and Parameters,
 * for the engine's static serialization. SerializeHeader lists them in the same order in which
 * Serialize writes them and Deserialize reads them, so all three must change together. Clone
 * creates a new instance and fills it through CloneMembers, which passes the object array to the
 * CloneArgs it receives.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using RenriNex;
    using RenriNex.Objects;

    /// <summary>
    /// Generated Serializer for type RenriNex.Objects.Models.Scripting.EventDataScriptMessage.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsScriptingEventDataScriptMessage : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Initialize the instance.
        /// </summary>
        public object Instanciate()
        {
            // Returns a new instance with no members set by this class; Deserialize expects such
            // an instance and fills it.
            return new global::RenriNex.Objects.Models.Scripting.EventDataScriptMessage();
        }

        /// <summary>
        /// Serializes the header of the class.
        /// </summary>
        public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
		    // The last argument is a factory delegate, and both properties pass null, so neither
		    // one supplies a factory.
		    e.AddProperty("Message", "System.String", typeof(global::System.String), (Func<object>)null);
		    e.AddProperty("Parameters", "System.Object[]", typeof(global::System.Object[]), (Func<object>)null);
        }

        /// <summary>
        /// Perform a clone operation.
        /// </summary>
        public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var target = new global::RenriNex.Objects.Models.Scripting.EventDataScriptMessage();
            this.CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clones the members of the specified source into the target.
        /// </summary>
        public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::RenriNex.Objects.Models.Scripting.EventDataScriptMessage;
            var dest = target as global::RenriNex.Objects.Models.Scripting.EventDataScriptMessage;
            // The as-casts yield null for a source or target of another type, and the method then
            // returns without registering or copying anything.
            if (src == null) { return; }
            if (dest == null) { return; }

            // The source and destination pair reaches e before the array below is handed to e for
            // cloning.
            e.RegisterClone(source, dest);
			// Strings are immutable in .NET, so the clone can share the source's Message string.
			dest.Message = src.Message;
			dest.Parameters = (global::System.Object[])e.CloneRefArray<global::System.Object>((global::System.Object[])src.Parameters);

        }

        /// <summary>
        /// Serializes the specified value using the given writer.
        /// </summary>
        public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // This is a direct cast, so a value of another type throws InvalidCastException, and a
            // null value fails on the first member access.
            var val = (global::RenriNex.Objects.Models.Scripting.EventDataScriptMessage)value;
			e.Write(val.Message);
			e.WriteRefArray<global::System.Object>(val.Parameters);

        }

        /// <summary>
        /// Deserializes the specified value using the given reader.
        /// </summary>
        public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var val = (global::RenriNex.Objects.Models.Scripting.EventDataScriptMessage)value;
			// Reads must follow the write order exactly: the string comes first, then the object
			// array.
			val.Message = (global::System.String)e.ReadString();
			val.Parameters = (global::System.Object[])e.ReadRefArray1<global::System.Object>();

        }
    }
}
