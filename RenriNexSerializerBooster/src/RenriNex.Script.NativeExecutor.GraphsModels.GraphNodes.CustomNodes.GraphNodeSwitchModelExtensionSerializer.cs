/*
 * Builds, copies, writes and reads GraphNodeSwitchModel objects for the static serialization
 * engine. SerializeHeader declares 21 properties, and Serialize writes those same values in that
 * same order. Deserialize reads them back in that order into an instance it is given, so adding,
 * removing or reordering a property means changing all three lists together. Clone creates a fresh
 * instance and passes it to CloneMembers. CloneMembers registers the pair with the clone args,
 * then copies plain values directly and sends reference members and arrays through the args' clone
 * helpers.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    /// <summary>
    /// Serializer extension class.
    /// </summary>
    /// <exclude />
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeSwitchModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new, empty GraphNodeSwitchModel built with its parameterless constructor. It
        /// fills in no members; reading or cloning supplies them later.
        /// </summary>
        public object Instanciate()
        {
            return new global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel();
        }
        /// <summary>
        /// Each AddProperty call passes the property name, the type's full name as text, and the
        /// runtime Type, with null as the last argument. The list order (BranchesCount first, Id
        /// last) is the order Serialize writes and Deserialize reads, so the three must stay in
        /// step.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("BranchesCount", "System.Int32", typeof(global::System.Int32), null);
            e.AddProperty("Breakpoint", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("Comment", "System.String", typeof(global::System.String), null);
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Error", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("DrawOrder", "System.Int32", typeof(global::System.Int32), null);
            e.AddProperty("Blocking", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("Title", "System.String", typeof(global::System.String), null);
            e.AddProperty("Name", "System.String", typeof(global::System.String), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color), null);
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("InnerText", "System.String[]", typeof(global::System.String[]), null);
            e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(global::RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(global::RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("Hint", "System.String", typeof(global::System.String), null);
            e.AddProperty("Id", "System.String", typeof(global::System.String), null);
        }
        /// <summary>
        /// A null value gives null. Any other value gets a new GraphNodeSwitchModel, whose members
        /// CloneMembers then fills. If value is not a GraphNodeSwitchModel, CloneMembers returns
        /// early and the caller gets an empty new instance rather than an error.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if ((value == null))
            {
                return null;
            }
            global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel r = new global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel();
            this.CloneMembers(value, r, e);
            return r;
        }
        /// <summary>
        /// Both arguments are cast with "as", so a null or differently typed source or target makes
        /// the method return without changing anything and without registering a clone.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel p = (source as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel);
            global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel r = (target as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel);
            if ((p == null))
            {
                return;
            }
            if ((r == null))
            {
                return;
            }
            // The source-to-target pair is registered before any CloneRef or CloneRefArray call
            // below, so it is already recorded with the clone args while those reference members
            // are being cloned.
            e.RegisterClone(source, r);
            // Ints, bools and strings are assigned directly, so the clone shares the source's
            // string references. Strings are immutable, so this is harmless.
            r.BranchesCount = p.BranchesCount;
            r.Breakpoint = p.Breakpoint;
            r.Comment = p.Comment;
            // Connector and script-node arrays go through CloneRefArray rather than being
            // assigned, so the clone does not share the source's array instances.
            r.Outputs = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(p.Outputs);
            r.Error = p.Error;
            r.DrawOrder = p.DrawOrder;
            r.Blocking = p.Blocking;
            r.Title = p.Title;
            r.Name = p.Name;
            // Color is copied by assignment, while Bounds and LoopEnd below go through CloneRef
            // like the other reference members.
            r.Color = (global::RenriNex.Mathematics.Color)p.Color;
            r.Bounds = e.CloneRef<global::RenriNex.Mathematics.Geometry.Bounds>(p.Bounds);
            r.LoopEnd = e.CloneRef<global::RenriNex.Mathematics.Geometry.Bounds>(p.LoopEnd);
            // InnerText has its own string-array helper instead of the generic reference-array
            // one.
            r.InnerText = e.CloneStringArray(p.InnerText);
            r.ExecutionInputs = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(p.ExecutionInputs);
            r.ExecutionOutputs = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(p.ExecutionOutputs);
            r.AllParameters = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(p.AllParameters);
            r.Inputs = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(p.Inputs);
            r.ExecutionScriptNodes = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.ScriptNode>(p.ExecutionScriptNodes);
            r.OutputScriptNodes = e.CloneRefArray<global::RenriNex.Script.NativeExecutor.ScriptNode>(p.OutputScriptNodes);
            // Both branches leave r.Hint equal to p.Hint. A null stays null, and otherwise the
            // same string reference is assigned.
            if ((p.Hint == null))
            {
                r.Hint = null;
            }
            else
            {
                r.Hint = ((string)(p.Hint));
            }
            r.Id = p.Id;
        }
        /// <summary>
        /// The value is cast directly, so a value of another type throws InvalidCastException, and
        /// a null value throws NullReferenceException at the first member access. Each Write call
        /// must pair with the matching read in Deserialize. For example, the third write, Comment,
        /// is read back by the third read, ReadString.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel p = ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel)(value));
            e.Write(p.BranchesCount);
            e.Write(p.Breakpoint);
            e.Write(p.Comment);
            // Arrays of references use WriteRefArray and single references use WriteRef.
            // Deserialize reads them with ReadRefArray1 and ReadRef.
            e.WriteRefArray(p.Outputs);
            e.Write(p.Error);
            e.Write(p.DrawOrder);
            e.Write(p.Blocking);
            e.Write(p.Title);
            e.Write(p.Name);
            e.Write(p.Color);
            e.WriteRef(p.Bounds);
            e.WriteRef(p.LoopEnd);
            e.WriteStringArray(p.InnerText);
            e.WriteRefArray(p.ExecutionInputs);
            e.WriteRefArray(p.ExecutionOutputs);
            e.WriteRefArray(p.AllParameters);
            e.WriteRefArray(p.Inputs);
            e.WriteRefArray(p.ExecutionScriptNodes);
            e.WriteRefArray(p.OutputScriptNodes);
            e.Write(p.Hint);
            e.Write(p.Id);
        }
        /// <summary>
        /// Fills the instance passed in rather than creating one, reading fields in exactly the
        /// order Serialize wrote them. If the two orders differ, later reads consume bytes meant
        /// for other fields. For example, swapping Error and DrawOrder would read a bool's bytes as
        /// an int.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel p = ((global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeSwitchModel)(value));
            p.BranchesCount = e.Read<global::System.Int32>();
            p.Breakpoint = e.Read<global::System.Boolean>();
            p.Comment = e.ReadString();
            p.Outputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            p.Error = e.Read<global::System.Boolean>();
            p.DrawOrder = e.Read<global::System.Int32>();
            p.Blocking = e.Read<global::System.Boolean>();
            p.Title = e.ReadString();
            p.Name = e.ReadString();
            p.Color = e.Read<global::RenriNex.Mathematics.Color>();
            p.Bounds = e.ReadRef<global::RenriNex.Mathematics.Geometry.Bounds>();
            p.LoopEnd = e.ReadRef<global::RenriNex.Mathematics.Geometry.Bounds>();
            // ReadStringArray1 reads back what WriteStringArray wrote for InnerText.
            p.InnerText = e.ReadStringArray1();
            p.ExecutionInputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            p.ExecutionOutputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            p.AllParameters = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            p.Inputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            p.ExecutionScriptNodes = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.ScriptNode>();
            p.OutputScriptNodes = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.ScriptNode>();
            // Hint and Id are the last two strings in the stream, matching the final two Write
            // calls in Serialize.
            p.Hint = e.ReadString();
            p.Id = e.ReadString();
        }
    }
}
