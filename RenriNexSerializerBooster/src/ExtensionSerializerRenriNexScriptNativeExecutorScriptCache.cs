/*
 * Saves, loads and deep-copies a ScriptCache, whose six fields are all object references: three
 * untyped values, an object array, an inner ScriptContext and the next ScriptNodeExecute.
 * SerializeHeader names the six fields, Serialize and Deserialize move them through the stream in
 * that same order, and Clone builds a fresh instance and hands it to CloneMembers. Values carry no
 * names in the stream, so the three lists must stay in step whenever a field is added or moved.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptCache : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation
        public object Instanciate()
        {
            return new ScriptCache();
        }
        #endregion
        #region IExtensionSerializer implementation
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("UserData", "System.Object", typeof(Object), null);
            e.AddProperty("Result", "System.Object", typeof(Object), null);
            e.AddProperty("Procedure", "System.Object", typeof(Object), null);
            e.AddProperty("Outputs", "System.Object[]", typeof(Object[]), null);
            e.AddProperty("InnerContext", "RenriNex.Script.NativeExecutor.ScriptContext", typeof(ScriptContext), null);
            e.AddProperty("Next", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(ScriptNodeExecute), null);
        }
        #endregion
        #region IExtensionCloner implementation
        /// <summary>
        /// Returns null for null input. Any other input is copied into a new ScriptCache filled by
        /// CloneMembers, so both paths share one copying rule.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var v = new ScriptCache();
            CloneMembers(value, v, e);
            return v;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as ScriptCache;
            var dest = target as ScriptCache;
            if (s == null)
                return;
            if (dest == null)
                return;
            // The copy is registered before any field is copied, so a reference that leads back to
            // this cache through InnerContext or Next maps to the copy.
            e.RegisterClone(source, dest);
            dest.UserData = e.CloneRef<Object>(s.UserData);
            dest.Result = e.CloneRef<Object>(s.Result);
            dest.Procedure = e.CloneRef<Object>(s.Procedure);
            // Outputs is cloned with the array helper and cast back to Object[]. Serialize and
            // Deserialize pair WriteRefArray with ReadRefArray1 in the same way.
            dest.Outputs = (Object[])e.CloneRefArray<Object>(s.Outputs);
            dest.InnerContext = e.CloneRef<ScriptContext>(s.InnerContext);
            dest.Next = e.CloneRef<ScriptNodeExecute>(s.Next);
        }
        #endregion
        #region IAdvancedTypeSerializer implementation
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (ScriptCache)value;
            e.WriteRef<Object>(t.UserData);
            e.WriteRef<Object>(t.Result);
            e.WriteRef<Object>(t.Procedure);
            e.WriteRefArray<Object>((Object[])t.Outputs);
            e.WriteRef<ScriptContext>(t.InnerContext);
            e.WriteRef<ScriptNodeExecute>(t.Next);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // Reads in the order Serialize writes. The cast throws for any object that is not a
            // ScriptCache.
            ScriptCache t = (ScriptCache)value;
            t.UserData = e.ReadRef<Object>();
            t.Result = e.ReadRef<Object>();
            t.Procedure = e.ReadRef<Object>();
            t.Outputs = (Object[])e.ReadRefArray1<Object>();
            t.InnerContext = e.ReadRef<ScriptContext>();
            t.Next = e.ReadRef<ScriptNodeExecute>();
        }
        #endregion
    }

}
