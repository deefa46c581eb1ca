/*
 * Lets the static serializer create, describe, deep-copy, write and read
 * GraphNodeSyncExecutoinOperationModel objects through three extension interfaces. SerializeHeader
 * declares twenty named, typed properties. Serialize and Deserialize then process those same
 * members in the same fixed order. Clone creates a fresh instance and hands it to CloneMembers,
 * which also works on a target supplied by the caller. Plain members are assigned directly.
 * Reference-typed members and arrays are routed through the CloneArgs, SerializeWriter or
 * SerializeReader passed in, so those helpers decide how nested objects are copied or encoded.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// The class keeps no fields, so one instance can serve every call; all per-operation state
    /// lives in the args objects passed in.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeSyncExecutoinOperationModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a default-constructed model with no members set; Deserialize or CloneMembers is
        /// expected to fill it afterwards.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeSyncExecutoinOperationModel();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the member name, the full type name as text, the runtime Type, and
            // null as the last argument. The twenty entries follow the same order as Serialize,
            // Deserialize and CloneMembers, so a new member has to be added at the same position
            // in all four.
            e.AddProperty("Breakpoint", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("Comment", "System.String", typeof(String), null);
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Error", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("DrawOrder", "System.Int32", typeof(Int32), null);
            e.AddProperty("Blocking", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("Title", "System.String", typeof(String), null);
            e.AddProperty("Name", "System.String", typeof(String), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("InnerText", "System.String[]", typeof(String[]), null);
            e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("Hint", "System.String", typeof(String), null);
            e.AddProperty("Id", "System.String", typeof(String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null source yields a null clone without creating an instance or touching e.
            if (value == null) return null;
            var s = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeSyncExecutoinOperationModel();
            // Building the object here and filling it in CloneMembers lets callers that already
            // have a target call CloneMembers on it directly.
            CloneMembers(value, s, e);
            return s;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The as casts turn a wrong-typed or null argument into null instead of an exception,
            // so the checks below end the method silently and leave target unchanged.
            var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeSyncExecutoinOperationModel;
            var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeSyncExecutoinOperationModel;
            if (s == null) return;
            if (t == null) return;
            // The source-to-target pair is given to e before any member is copied, so every nested
            // CloneRef and CloneRefArray call below runs after this registration.
            e.RegisterClone(source, t);
            // Booleans, the Int32 and strings are assigned directly. Strings are immutable in
            // .NET, so sharing them between source and clone is harmless.
            t.Breakpoint = (System.Boolean)s.Breakpoint;
            t.Comment = (System.String)s.Comment;
            // Connector and script-node arrays go through CloneRefArray instead of being assigned,
            // so the clone does not take over the source's array object through a plain
            // assignment.
            t.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.Outputs);
            t.Error = (System.Boolean)s.Error;
            t.DrawOrder = (System.Int32)s.DrawOrder;
            t.Blocking = (System.Boolean)s.Blocking;
            t.Title = (System.String)s.Title;
            t.Name = (System.String)s.Name;
            // Color is assigned directly, unlike the two Bounds members, which go through
            // CloneRef.
            t.Color = (RenriNex.Mathematics.Color)s.Color;
            t.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.Bounds);
            t.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.LoopEnd);
            // The string array has its own helper rather than the generic CloneRefArray.
            t.InnerText = e.CloneStringArray(s.InnerText);
            t.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.ExecutionInputs);
            t.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.ExecutionOutputs);
            t.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.AllParameters);
            t.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.Inputs);
            t.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(s.ExecutionScriptNodes);
            t.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(s.OutputScriptNodes);
            t.Hint = (System.String)s.Hint;
            t.Id = (System.String)s.Id;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast, not as, so a value of another type throws InvalidCastException.
            // Because the model is a reference type, a null value passes the cast and then fails
            // on the first member access.
            var t = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeSyncExecutoinOperationModel)value;
            // The write order is the layout that Deserialize depends on. If Title were written
            // before Comment while Deserialize still read Comment first, a node titled "Start"
            // with comment "x" would come back with Comment "Start" and Title "x", since both are
            // read with ReadString.
            e.Write(((System.Boolean)t.Breakpoint));
            e.Write(((System.String)t.Comment));
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])t.Outputs));
            e.Write(((System.Boolean)t.Error));
            e.Write(((System.Int32)t.DrawOrder));
            e.Write(((System.Boolean)t.Blocking));
            e.Write(((System.String)t.Title));
            e.Write(((System.String)t.Name));
            // Color uses the generic Write<T>, while the Bounds members below use WriteRef<T>.
            // Deserialize must pair these with Read<T> and ReadRef<T> in the same positions.
            e.Write<RenriNex.Mathematics.Color>(((RenriNex.Mathematics.Color)t.Color));
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(((RenriNex.Mathematics.Geometry.Bounds)t.Bounds));
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(((RenriNex.Mathematics.Geometry.Bounds)t.LoopEnd));
            // InnerText has a dedicated string-array writer, matched by ReadStringArray1 in
            // Deserialize.
            e.WriteStringArray(((System.String[])t.InnerText));
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])t.ExecutionInputs));
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])t.ExecutionOutputs));
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])t.AllParameters));
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])t.Inputs));
            // The two ScriptNode arrays follow the four connector arrays, matching the header and
            // the clone order.
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(((RenriNex.Script.NativeExecutor.ScriptNode[])t.ExecutionScriptNodes));
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(((RenriNex.Script.NativeExecutor.ScriptNode[])t.OutputScriptNodes));
            e.Write(((System.String)t.Hint));
            e.Write(((System.String)t.Id));
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Fills the instance passed in rather than creating one, so the caller supplies the
            // object, for example one made by Instanciate. It is cast directly, with the same
            // exception behaviour as Serialize.
            var t = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeSyncExecutoinOperationModel)value;
            // Each read below mirrors the write at the same position in Serialize, using the Read,
            // ReadString, ReadRef or ReadRefArray1 variant that matches the writer call used
            // there.
            t.Breakpoint = (System.Boolean)e.Read<Boolean>();
            t.Comment = (System.String)e.ReadString();
            // ReadRefArray1 is the counterpart of WriteRefArray and returns the typed array
            // directly, so no cast is written around it.
            t.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            t.Error = (System.Boolean)e.Read<Boolean>();
            t.DrawOrder = (System.Int32)e.Read<Int32>();
            t.Blocking = (System.Boolean)e.Read<Boolean>();
            t.Title = (System.String)e.ReadString();
            t.Name = (System.String)e.ReadString();
            t.Color = (RenriNex.Mathematics.Color)e.Read<RenriNex.Mathematics.Color>();
            t.Bounds = (RenriNex.Mathematics.Geometry.Bounds)e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            t.LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            t.InnerText = (System.String[])e.ReadStringArray1();
            t.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            t.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            t.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            t.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            t.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            t.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            t.Hint = (System.String)e.ReadString();
            // Id is the last member read, as it is the last one written; anything added later to
            // Serialize must be read here at the same point.
            t.Id = (System.String)e.ReadString();
        }

    }
}
