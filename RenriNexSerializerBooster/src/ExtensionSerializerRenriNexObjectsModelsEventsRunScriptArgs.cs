/*
 * Creates, describes, deep-copies and streams RunScriptArgs objects. Each one carries a parent
 * RunScriptArgs, an owner scene, a script resource, a script context, a Parameters dictionary and
 * an output index. SerializeHeader, Serialize and Deserialize handle these six members in one
 * fixed order, ParentArgs first and OutputIndex last. Clone and CloneMembers copy the reference
 * members through the clone arguments and copy OutputIndex as a plain value.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsEventsRunScriptArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Events.RunScriptArgs();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ParentArgs", "RenriNex.Objects.Models.Events.RunScriptArgs", typeof(RenriNex.Objects.Models.Events.RunScriptArgs), null);
            e.AddProperty("OwnerScene", "RenriNex.Objects.Models.Scenes.BasicScene", typeof(RenriNex.Objects.Models.Scenes.BasicScene), null);
            e.AddProperty("Script", "RenriNex.Objects.Models.Resources.ResourceScript", typeof(RenriNex.Objects.Models.Resources.ResourceScript), null);
            e.AddProperty("Context", "RenriNex.Script.NativeExecutor.ScriptContext", typeof(RenriNex.Script.NativeExecutor.ScriptContext), null);
            e.AddProperty("Parameters", "System.Collections.Generic.Dictionary<System.String, System.Object>", typeof(System.Collections.Generic.Dictionary<string, object>), null);
            // OutputIndex is the only plain value member here. It is declared with typeof(int),
            // matching the int Write and the Read<int> below.
            e.AddProperty("OutputIndex", "System.Int32", typeof(int), null);
        }
        public object Clone(object value, CloneArgs e)
{
            if (value == null) return null;
            RenriNex.Objects.Models.Events.RunScriptArgs result = new RenriNex.Objects.Models.Events.RunScriptArgs();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Events.RunScriptArgs s = source as RenriNex.Objects.Models.Events.RunScriptArgs;            
            RenriNex.Objects.Models.Events.RunScriptArgs t = target as RenriNex.Objects.Models.Events.RunScriptArgs;
            if (s == null) return;
            if (t == null) return;
            // In a chain such as A.ParentArgs = B, A is registered with e before CloneRef is
            // called for B, so the A pair is already known to e while B is handled.
            e.RegisterClone(source, t);
            t.ParentArgs = e.CloneRef<RenriNex.Objects.Models.Events.RunScriptArgs>(s.ParentArgs);
            t.OwnerScene = e.CloneRef<RenriNex.Objects.Models.Scenes.BasicScene>(s.OwnerScene);
            t.Script = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceScript>(s.Script);
            t.Context = e.CloneRef<RenriNex.Script.NativeExecutor.ScriptContext>(s.Context);
            // Parameters must be null, a Dictionary<string, object> or a type derived from it. Any
            // other type throws InvalidCastException at this cast and at the matching one in
            // Serialize.
            t.Parameters = e.CloneStringRefDictionary<System.Object>((System.Collections.Generic.Dictionary<System.String, System.Object>)s.Parameters);
            t.OutputIndex = s.OutputIndex;
        }        
    public void Serialize(object value, SerializeWriter e)
    {
        RenriNex.Objects.Models.Events.RunScriptArgs v = (RenriNex.Objects.Models.Events.RunScriptArgs)value;
        e.WriteRef(v.ParentArgs);
        e.WriteRef(v.OwnerScene);
        e.WriteRef(v.Script);
        e.WriteRef(v.Context);
        e.WriteStringRefDictionary<System.Object>((System.Collections.Generic.Dictionary<System.String, System.Object>)v.Parameters);
        e.Write(v.OutputIndex);
    }        public void Deserialize(object value, SerializeReader e)
    {
        // The reads must keep Serialize's order and types: four references, one string-keyed
        // dictionary, then an int. Reading OutputIndex any earlier would misread it and every
        // member after it.
        RenriNex.Objects.Models.Events.RunScriptArgs v = (RenriNex.Objects.Models.Events.RunScriptArgs)value;
        v.ParentArgs = e.ReadRef<RenriNex.Objects.Models.Events.RunScriptArgs>();
        v.OwnerScene = e.ReadRef<RenriNex.Objects.Models.Scenes.BasicScene>();
        v.Script = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceScript>();
        v.Context = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptContext>();
        v.Parameters = e.ReadStringRefDictionary<System.Object>();
        v.OutputIndex = e.Read<int>();
    }}
}
