/*
 * Describes one node model type to a serializer: it makes blank instances, lists the model's
 * property schema, deep-copies instances, and writes and reads them as a binary field sequence.
 * SerializeHeader, CloneMembers, Serialize and Deserialize each handle the same twenty properties
 * in the same order. Serialize and Deserialize must stay in step, because the writer calls pass
 * values only, with no property names. Object-typed members go through the reference and array
 * helpers of the writer, reader or clone args. Booleans, integers, strings and Color are assigned
 * or written directly.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeReturnModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new model holding only its constructor defaults. It takes no input and sets no
        /// members.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeReturnModel();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each call passes the property name, the full type name as text, the runtime Type,
            // and null as the last argument. The entries follow the same order that Serialize
            // writes the values in.
            e.AddProperty("Breakpoint", "System.Boolean", typeof(bool), null);
            e.AddProperty("Comment", "System.String", typeof(string), null);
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

        public object Clone(object value, CloneArgs e)
        {
            // A null source gives null back, and no target object is made.
            if (value == null)
            {
                return null;
            }
            // Clone creates the target here and leaves the copying to CloneMembers, so callers
            // that already hold a target can use the same copy logic.
            var retVal = new GraphNodeReturnModel();
            this.CloneMembers(value, retVal, e);
            return retVal;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeReturnModel;
            var trg = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeReturnModel;
            // A source that is null or of another type makes the method return silently, and the
            // target is left unchanged.
            if (src == null)
            {
                return;
            }
            // The same silent return applies to the target, so no member is copied unless both
            // casts succeed.
            if (trg == null)
            {
                return;
            }
            // The source-to-clone pair is recorded before any nested CloneRef or CloneRefArray
            // call runs, so e already holds it while those calls run.
            e.RegisterClone(source, trg);
            // Booleans, the integer and strings are copied by plain assignment. Sharing a string
            // between source and clone is harmless because strings are immutable.
            trg.Breakpoint = src.Breakpoint;
            trg.Comment = src.Comment;
            trg.Outputs = e.CloneRefArray(src.Outputs);
            trg.Error = src.Error;
            trg.DrawOrder = src.DrawOrder;
            trg.Blocking = src.Blocking;
            trg.Title = src.Title;
            trg.Name = src.Name;
            trg.Color = src.Color;
            // Bounds and LoopEnd are not assigned directly. The target gets whatever e.CloneRef
            // returns for each of them.
            trg.Bounds = e.CloneRef(src.Bounds);
            trg.LoopEnd = e.CloneRef(src.LoopEnd);
            // InnerText has its own string-array helper, separate from the reference-array helper
            // used for the connector and script node arrays.
            trg.InnerText = e.CloneStringArray(src.InnerText);
            trg.ExecutionInputs = e.CloneRefArray(src.ExecutionInputs);
            trg.ExecutionOutputs = e.CloneRefArray(src.ExecutionOutputs);
            trg.AllParameters = e.CloneRefArray(src.AllParameters);
            trg.Inputs = e.CloneRefArray(src.Inputs);
            trg.ExecutionScriptNodes = e.CloneRefArray(src.ExecutionScriptNodes);
            trg.OutputScriptNodes = e.CloneRefArray(src.OutputScriptNodes);
            trg.Hint = src.Hint;
            trg.Id = src.Id;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast throws InvalidCastException for any other type. A null value leads to
            // NullReferenceException at the first member access.
            var model = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeReturnModel)value;
            // This order is the stream layout. Deserialize reads the fields in exactly this
            // sequence. For example, swapping the Error and DrawOrder writes would make the reader
            // take an int where a bool was written, and every later field would then be misread.
            e.Write(model.Breakpoint);
            e.Write(model.Comment);
            e.WriteRefArray(model.Outputs);
            e.Write(model.Error);
            e.Write(model.DrawOrder);
            e.Write(model.Blocking);
            e.Write(model.Title);
            e.Write(model.Name);
            e.Write(model.Color);
            // WriteRef pairs with ReadRef<Bounds> in Deserialize. Changing one side without the
            // other breaks the layout.
            e.WriteRef(model.Bounds);
            e.WriteRef(model.LoopEnd);
            // WriteStringArray pairs with ReadStringArray1, and WriteRefArray pairs with
            // ReadRefArray1.
            e.WriteStringArray(model.InnerText);
            e.WriteRefArray(model.ExecutionInputs);
            e.WriteRefArray(model.ExecutionOutputs);
            e.WriteRefArray(model.AllParameters);
            e.WriteRefArray(model.Inputs);
            e.WriteRefArray(model.ExecutionScriptNodes);
            e.WriteRefArray(model.OutputScriptNodes);
            e.Write(model.Hint);
            e.Write(model.Id);
        }

        /// <summary>
        /// Fills an existing object passed in by the caller rather than creating one. The same cast
        /// rule as in Serialize applies.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var model = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeReturnModel)value;
            model.Breakpoint = e.Read<bool>();
            model.Comment = e.ReadString();
            // The element type given here must match the array type that was written,
            // GraphNodeConnectorModel for the connector arrays.
            model.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            model.Error = e.Read<bool>();
            model.DrawOrder = e.Read<int>();
            model.Blocking = e.Read<bool>();
            model.Title = e.ReadString();
            model.Name = e.ReadString();
            model.Color = e.Read<RenriNex.Mathematics.Color>();
			model.Bounds = e.ReadRef<Bounds>();
			model.LoopEnd = e.ReadRef<Bounds>();
            model.InnerText = e.ReadStringArray1();
            model.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            model.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            model.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            model.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            // Both script node arrays are read as ScriptNode elements, matching their declared
            // types in SerializeHeader.
            model.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            model.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            model.Hint = e.ReadString();
            // Id is read last, matching the final write in Serialize, so the whole record is used
            // up here.
            model.Id = e.ReadString();
        }
    }
}
