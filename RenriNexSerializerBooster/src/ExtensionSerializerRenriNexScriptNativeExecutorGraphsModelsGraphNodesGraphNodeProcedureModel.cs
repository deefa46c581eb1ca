/*
 * Lets the static serialization engine create, deep-copy and binary-encode GraphNodeProcedureModel
 * objects through its extension interfaces, without runtime reflection. SerializeHeader declares
 * the property list, and Serialize writes the same fields in that order. Deserialize reads them
 * back in the identical order, so the three sequences must change together or later fields will be
 * misread. Clone makes a blank instance and hands it to CloneMembers, which records the
 * source-to-copy pair in CloneArgs before copying. Plain values are copied directly, while
 * reference members and arrays go through the CloneArgs and writer/reader helpers.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Holds no state of its own, so one instance can serve any number of objects; all context
    /// comes from the args passed to each method.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeProcedureModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a default-constructed instance; Deserialize fills an object it is given rather
        /// than creating one, so a caller supplies a target such as this one.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel();
        }

        /// <summary>
        /// Declares 28 properties, each as a name, a type-name string and the matching Type, in the
        /// same order Serialize writes them.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Url", "System.String", typeof(System.String));
            e.AddProperty("ActionName", "System.String", typeof(System.String));
            // Declared with its enum type here, although Serialize stores it as an Int32 and
            // Deserialize narrows it through a Byte.
            e.AddProperty("Context", "RenriNex.Script.NativeExecutor.SceneContext", typeof(RenriNex.Script.NativeExecutor.SceneContext));
            e.AddProperty("Await", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("Breakpoint", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("Comment", "System.String", typeof(System.String));
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]));
            e.AddProperty("Error", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("GraphSchemaSources", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.IGraphSchemaContainer[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.IGraphSchemaContainer[]));
            e.AddProperty("GraphSchema", "RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel));
            e.AddProperty("BuildSource", "System.String", typeof(System.String));
            e.AddProperty("SceneContext", "RenriNex.Script.NativeExecutor.SceneContext", typeof(RenriNex.Script.NativeExecutor.SceneContext));
            e.AddProperty("DrawOrder", "System.Int32", typeof(System.Int32));
            e.AddProperty("Blocking", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("Title", "System.String", typeof(System.String));
            e.AddProperty("Name", "System.String", typeof(System.String));
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds));
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds));
            e.AddProperty("InnerText", "System.String[]", typeof(System.String[]));
            e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]));
            e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]));
            e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]));
            e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]));
            e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]));
            e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]));
            e.AddProperty("Hint", "System.String", typeof(System.String));
            e.AddProperty("Id", "System.String", typeof(System.String));

        }

        /// <summary>
        /// A null value gives null. If value is not a GraphNodeProcedureModel, CloneMembers copies
        /// nothing and a default instance is returned. A subclass instance is copied into a plain
        /// GraphNodeProcedureModel.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel v = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel();
            CloneMembers(value, v, e);
            return v;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel v = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel;
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel;
            // The nested ifs mean nothing is registered or copied unless both source and target
            // cast successfully.
            if (v != null)
            if (t != null)
            {
            // Registration happens before any member is copied, so the source-to-target pair is
            // already known to e while the reference members below are cloned.
            e.RegisterClone(source, t);
            // Strings, booleans, the Int32 and the enums are assigned directly; strings are
            // immutable, so sharing them between source and copy is harmless.
            t.Url = v.Url;
            t.ActionName = v.ActionName;
            t.Context = v.Context;
            t.Await = v.Await;
            t.Breakpoint = v.Breakpoint;
            t.Comment = v.Comment;
            // Connector arrays are rebuilt through CloneRefArray rather than assigned, so the copy
            // does not share the source's array instance.
            t.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(v.Outputs);
            t.Error = v.Error;
            t.GraphSchemaSources = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.IGraphSchemaContainer>(v.GraphSchemaSources);
            t.GraphSchema = e.CloneRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel>(v.GraphSchema);
            t.BuildSource = v.BuildSource;
            t.SceneContext = v.SceneContext;
            t.DrawOrder = v.DrawOrder;
            t.Blocking = v.Blocking;
            t.Title = v.Title;
            t.Name = v.Name;
            // Color is copied by assignment, while Bounds and LoopEnd below go through CloneRef as
            // reference members.
            t.Color = v.Color;
            t.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(v.Bounds);
            t.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(v.LoopEnd);
            // InnerText uses the dedicated string-array helper instead of CloneRefArray.
            t.InnerText = e.CloneStringArray(v.InnerText);
            t.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(v.ExecutionInputs);
            t.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(v.ExecutionOutputs);
            t.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(v.AllParameters);
            t.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(v.Inputs);
            t.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(v.ExecutionScriptNodes);
            t.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(v.OutputScriptNodes);
            t.Hint = v.Hint;
            t.Id = v.Id;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException for a value of another type. A null value
        /// casts to null and then fails with NullReferenceException at the first member read.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel)value;
            e.Write(v.Url);
            e.Write(v.ActionName);
            // The enum is widened to Int32 for writing; Deserialize reverses this by reading an
            // Int32 and narrowing it.
            e.Write((System.Int32)v.Context);
            e.Write(v.Await);
            e.Write(v.Breakpoint);
            e.Write(v.Comment);
            // Reference arrays and single references use WriteRefArray and WriteRef; each must
            // pair with ReadRefArray1 or ReadRef at the same position in Deserialize.
            e.WriteRefArray(v.Outputs);
            e.Write(v.Error);
            e.WriteRefArray(v.GraphSchemaSources);
            e.WriteRef(v.GraphSchema);
            e.Write(v.BuildSource);
            // Written the same way as Context: both enum members take an Int32 slot in the stream.
            e.Write((System.Int32)v.SceneContext);
            e.Write(v.DrawOrder);
            e.Write(v.Blocking);
            e.Write(v.Title);
            e.Write(v.Name);
            // Color is written as a value, matching the Read<Color> call in Deserialize.
            e.Write(v.Color);
            e.WriteRef(v.Bounds);
            e.WriteRef(v.LoopEnd);
            // InnerText uses the string-array writer, paired with ReadStringArray1 on the read
            // side.
            e.WriteStringArray(v.InnerText);
            e.WriteRefArray(v.ExecutionInputs);
            e.WriteRefArray(v.ExecutionOutputs);
            e.WriteRefArray(v.AllParameters);
            e.WriteRefArray(v.Inputs);
            e.WriteRefArray(v.ExecutionScriptNodes);
            e.WriteRefArray(v.OutputScriptNodes);
            e.Write(v.Hint);
            e.Write(v.Id);
        }

        /// <summary>
        /// Overwrites every member of the supplied object in the exact order Serialize wrote them.
        /// Inserting, removing or reordering a line here without the same change in Serialize and
        /// SerializeHeader shifts every later read.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeProcedureModel)value;
            v.Url = e.ReadString();
            v.ActionName = e.ReadString();
            // The Int32 is cast to Byte before becoming the enum, so only the low 8 bits survive
            // in an unchecked context. For example, a stored 3 reads back as 3, while a stored 260
            // would read back as 4.
            v.Context = (RenriNex.Script.NativeExecutor.SceneContext)(System.Byte)e.Read<System.Int32>();
            v.Await = e.Read<System.Boolean>();
            v.Breakpoint = e.Read<System.Boolean>();
            v.Comment = e.ReadString();
            // Paired with WriteRefArray; the element type given here must match the type of the
            // array that was written.
            v.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            v.Error = e.Read<System.Boolean>();
            v.GraphSchemaSources = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.IGraphSchemaContainer>();
            v.GraphSchema = e.ReadRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel>();
            v.BuildSource = e.ReadString();
            // Narrowed through Byte exactly like Context above.
            v.SceneContext = (RenriNex.Script.NativeExecutor.SceneContext)(System.Byte)e.Read<System.Int32>();
            v.DrawOrder = e.Read<System.Int32>();
            v.Blocking = e.Read<System.Boolean>();
            v.Title = e.ReadString();
            v.Name = e.ReadString();
            // Read as a value of type Color, mirroring e.Write(v.Color).
            v.Color = e.Read<RenriNex.Mathematics.Color>();
            // Bounds and LoopEnd are read as references, matching the WriteRef calls for them in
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
            // Id is the final field in the stream order, matching its last place in Serialize and
            // SerializeHeader.
            v.Id = e.ReadString();
        }
    }
}
