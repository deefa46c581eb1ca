/*
 * Serializes and clones AsyncAwaiter through its single bool, IsCompleted. The header declares
 * that one property, Serialize writes it, and Deserialize reads it back with Read<bool>.
 * CloneMembers registers the pair and then copies the bool straight across, since a value type
 * needs no reference cloning.
 */
using System;
using System.Runtime.CompilerServices;
using RenriNex.Script.Asyncs;
using RenriNex.Engine.StaticSerialization;







namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptAsyncsAsyncAwaiter : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexScriptAsyncsAsyncAwaiter() { }

        public object Instanciate()
        {
            return new AsyncAwaiter();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // This single header entry must stay matched to the single Write in Serialize.
            e.AddProperty("IsCompleted", "System.Boolean", typeof(bool), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            AsyncAwaiter result = new AsyncAwaiter();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            AsyncAwaiter typed_source = source as AsyncAwaiter;
            AsyncAwaiter typed_target = target as AsyncAwaiter;
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            e.RegisterClone(source, typed_target);

            // A plain value copy, so a completed awaiter clones as completed: true stays true and
            // false stays false.
            typed_target.IsCompleted = typed_source.IsCompleted;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            AsyncAwaiter typed_value = (AsyncAwaiter)value;
            // Writes exactly one bool. Deserialize reads exactly one bool back in the same
            // position.
            e.Write(typed_value.IsCompleted);

        }

        public void Deserialize(object value, SerializeReader e)
        {
            AsyncAwaiter typed_value = (AsyncAwaiter)value;
            typed_value.IsCompleted = e.Read<bool>();

        }


    }








}
