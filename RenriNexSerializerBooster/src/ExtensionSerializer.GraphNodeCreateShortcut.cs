/// <summary>
/// GraphNodeCreateShortcut
/// </summary>
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Mathematics;
    using RenriNex.Mathematics.Geometry;

    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeCreateShortcut
        : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new node built with its parameterless constructor, with no fields set here;
        /// callers can then fill it through Deserialize or CloneMembers.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut();
        }
        /// <summary>
        /// Declares the 20 serialized members by name, type-name string and runtime type, in the
        /// same order that Serialize writes them, Deserialize reads them and CloneMembers copies
        /// them. Adding, removing or reordering a member needs the same change in all four places.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ShortcutName", "System.String", typeof(string), null);
            e.AddProperty("Comment", "System.String", typeof(string), null);
            // The connector and script-node arrays are declared with their element types' full
            // names so that the header records the exact array type.
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Error", "System.Boolean", typeof(bool), null);
            e.AddProperty("DrawOrder", "System.Int32", typeof(int), null);
            e.AddProperty("Blocking", "System.Boolean", typeof(bool), null);
            e.AddProperty("Title", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("InnerText", "System.String[]", typeof(string[]), null);
            e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("Hint", "System.String", typeof(string), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
        }
        /// <summary>
        /// Deep-copies a node by making a fresh instance and handing it to CloneMembers. A null
        /// value gives null. A non-null value of another type still gives a new default node,
        /// because CloneMembers then returns without copying anything.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var v = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut();
            CloneMembers(value, v, e);
            return v;
        }
        /// <summary>
        /// Copies every member from source to target, routing object-valued members and arrays
        /// through the clone helpers on e. Plain strings, bools, the int and Color are assigned
        /// directly.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut;
            var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut;

            // The as-casts turn a wrong-typed argument into null, so either check ends the copy
            // quietly, before anything is registered with e.
            if (s == null)
                return;

            if (t == null)
                return;

            // The source-to-target pairing is recorded before any nested CloneRef or CloneRefArray
            // call runs, so that pairing already exists while the member graph is walked.
            e.RegisterClone(source, t);
            t.ShortcutName = s.ShortcutName;
            t.Comment = s.Comment;
            // Connector arrays go through CloneRefArray instead of being assigned, so the new node
            // is not handed the source's array instance.
            t.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.Outputs);
            t.Error = s.Error;
            t.DrawOrder = s.DrawOrder;
            t.Blocking = s.Blocking;
            t.Title = s.Title;
            t.Name = s.Name;
            // Color is assigned as-is, unlike Bounds and LoopEnd just below, which both go through
            // CloneRef.
            t.Color = s.Color;
            t.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.Bounds);
            t.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.LoopEnd);
            // InnerText uses the string-array helper rather than CloneRefArray.
            t.InnerText = e.CloneStringArray(s.InnerText);
            t.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.ExecutionInputs);
            t.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.ExecutionOutputs);
            t.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.AllParameters);
            t.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(s.Inputs);
            t.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(s.ExecutionScriptNodes);
            t.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(s.OutputScriptNodes);
            t.Hint = s.Hint;
            t.Id = s.Id;
        }
        /// <summary>
        /// Writes the members positionally with no names or tags, so the stream only makes sense to
        /// a reader that reads in exactly this order. The direct cast throws for a value of another
        /// type, and a null value fails on the first member access.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut)value;
            e.Write(v.ShortcutName);
            e.Write(v.Comment);
            // Each array and reference member uses the Ref writer that matches the Ref reader in
            // Deserialize (WriteRefArray with ReadRefArray1, WriteRef with ReadRef,
            // WriteStringArray with ReadStringArray1). Changing one side alone would make every
            // later field misread.
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(v.Outputs);
            e.Write(v.Error);
            e.Write(v.DrawOrder);
            e.Write(v.Blocking);
            e.Write(v.Title);
            e.Write(v.Name);
            // The generic Write is paired with Read<Color> in Deserialize, in contrast to the
            // WriteRef used for the two Bounds fields next.
            e.Write<RenriNex.Mathematics.Color>(v.Color);
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(v.Bounds);
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(v.LoopEnd);
            e.WriteStringArray(v.InnerText);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(v.ExecutionInputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(v.ExecutionOutputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(v.AllParameters);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(v.Inputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(v.ExecutionScriptNodes);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(v.OutputScriptNodes);
            e.Write(v.Hint);
            e.Write(v.Id);
        }
        /// <summary>
        /// Fills the instance that is passed in rather than creating one, so the caller must supply
        /// a node, for example one from Instanciate. Fields are read back in the same order
        /// Serialize wrote them.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut)value;
            // Every read takes the next value off the stream, so a field missed or added here
            // shifts all later ones. For example, dropping the Comment read would put Comment's
            // text into ShortcutName's neighbour slot and then read it as the Outputs array.
            v.ShortcutName = e.ReadString();
            v.Comment = e.ReadString();
            v.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            // Error, DrawOrder and Blocking are read as bool, int and bool to match the e.Write
            // calls for the same fields in Serialize.
            v.Error = e.Read<bool>();
            v.DrawOrder = e.Read<int>();
            v.Blocking = e.Read<bool>();
            v.Title = e.ReadString();
            v.Name = e.ReadString();
            v.Color = e.Read<RenriNex.Mathematics.Color>();
            // Bounds and LoopEnd come back through ReadRef, pairing with the WriteRef calls in
            // Serialize.
            v.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            v.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            v.InnerText = e.ReadStringArray1();
            v.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            v.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            v.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            v.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            v.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            v.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            v.Hint = e.ReadString();
            // Id is the last value read, matching its place as the last value written and the last
            // member declared in SerializeHeader.
            v.Id = e.ReadString();
        }
    }
}
