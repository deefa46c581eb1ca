/*
 * Registers one engine model type with the static serialization system: it can make an empty
 * instance, describe the type's properties, deep-copy it, and write or read it field by field. The
 * serializer, header, clone and reader/writer paths all handle the same 21 properties in the same
 * order. That order must stay in step across SerializeHeader, CloneMembers, Serialize and
 * Deserialize. Otherwise a value is read out of turn and gets the data written for a different
 * member.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    
    
    /// <summary>
    /// Implements all three extension roles for GraphNodeOutputModel, so one class creates,
    /// describes, clones and streams that type. It keeps no state of its own.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeOutputModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        
        /// <summary>
        /// Returns a new default instance for callers that need an object to fill. Deserialize
        /// writes into an existing object and does not create one.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel();
        }
        
        /// <summary>
        /// Declares each property by name, type name and runtime type, in the same sequence
        /// Serialize writes them. The trailing argument is null for every entry.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ParameterName", "System.String", typeof(string), null);
            e.AddProperty("Breakpoint", "System.Boolean", typeof(bool), null);
            e.AddProperty("Comment", "System.String", typeof(string), null);
            // Arrays of connector models and script nodes are declared with their array types.
            // Serialize and CloneMembers handle these through the Ref array calls rather than
            // plain Write or assignment.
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
        /// Deep-copies a GraphNodeOutputModel by making a fresh instance and handing both objects
        /// to CloneMembers, which shares the CloneArgs context.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            // A null input gives a null clone without allocating anything.
            if ((value == null))
            {
                return null;
            }
            // If value is not a GraphNodeOutputModel, CloneMembers returns early, so this method
            // then returns this untouched default instance.
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel clonedClass = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel();
            this.CloneMembers(value, clonedClass, e);
            return clonedClass;
        }
        
        /// <summary>
        /// Copies every property from source to target. Either argument may be of another type or
        /// null, in which case the `as` casts yield null and the method does nothing.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel sourceT = (source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel);
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel targetT = (target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel);
            // Returns before RegisterClone, so a skipped pair leaves nothing recorded in e.
            if ((sourceT == null))
            {
                return;
            }
            if ((targetT == null))
            {
                return;
            }
            // The source-to-clone pairing is recorded in e before any member is copied. It is
            // therefore already present when the nested CloneRef and CloneRefArray calls below
            // run.
            e.RegisterClone(source, targetT);
            // Strings, bools and the int are assigned directly, so the clone shares the same
            // string instances as the source.
            targetT.ParameterName = ((System.String)(sourceT.ParameterName));
            targetT.Breakpoint = ((System.Boolean)(sourceT.Breakpoint));
            targetT.Comment = ((System.String)(sourceT.Comment));
            // Reference arrays go through e so that each element is cloned in the same context as
            // this object rather than the array being shared.
            targetT.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceT.Outputs);
            targetT.Error = ((System.Boolean)(sourceT.Error));
            targetT.DrawOrder = ((System.Int32)(sourceT.DrawOrder));
            targetT.Blocking = ((System.Boolean)(sourceT.Blocking));
            targetT.Title = ((System.String)(sourceT.Title));
            targetT.Name = ((System.String)(sourceT.Name));
            // Color is assigned directly, unlike Bounds and LoopEnd just below, which go through
            // CloneRef.
            targetT.Color = ((RenriNex.Mathematics.Color)(sourceT.Color));
            targetT.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(sourceT.Bounds);
            targetT.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(sourceT.LoopEnd);
            // InnerText uses the dedicated string-array clone rather than the reference-array
            // path.
            targetT.InnerText = e.CloneStringArray(sourceT.InnerText);
            targetT.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceT.ExecutionInputs);
            targetT.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceT.ExecutionOutputs);
            targetT.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceT.AllParameters);
            targetT.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceT.Inputs);
            targetT.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(sourceT.ExecutionScriptNodes);
            targetT.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(sourceT.OutputScriptNodes);
            targetT.Hint = ((System.String)(sourceT.Hint));
            targetT.Id = ((System.String)(sourceT.Id));
        }
        
        /// <summary>
        /// Writes the 21 properties in header order. Each call here must have a matching read of
        /// the same kind and position in Deserialize.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast, unlike the `as` in CloneMembers: a value of another type throws
            // InvalidCastException, and a null value throws NullReferenceException at the first
            // member access.
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel specializedValue = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel)(value));
            e.Write(((System.String)(specializedValue.ParameterName)));
            e.Write(((System.Boolean)(specializedValue.Breakpoint)));
            e.Write(((System.String)(specializedValue.Comment)));
            // Connector and script-node arrays use WriteRefArray, paired with ReadRefArray1 when
            // reading.
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(specializedValue.Outputs);
            e.Write(((System.Boolean)(specializedValue.Error)));
            e.Write(((System.Int32)(specializedValue.DrawOrder)));
            e.Write(((System.Boolean)(specializedValue.Blocking)));
            e.Write(((System.String)(specializedValue.Title)));
            e.Write(((System.String)(specializedValue.Name)));
            // Color is written with the generic value Write<T>, while the two Bounds members use
            // WriteRef; the reads must use the matching Read<T> and ReadRef.
            e.Write<RenriNex.Mathematics.Color>(specializedValue.Color);
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(specializedValue.Bounds);
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(specializedValue.LoopEnd);
            // The string array pairs with ReadStringArray1 in Deserialize.
            e.WriteStringArray(specializedValue.InnerText);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(specializedValue.ExecutionInputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(specializedValue.ExecutionOutputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(specializedValue.AllParameters);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(specializedValue.Inputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(specializedValue.ExecutionScriptNodes);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(specializedValue.OutputScriptNodes);
            e.Write(((System.String)(specializedValue.Hint)));
            e.Write(((System.String)(specializedValue.Id)));
        }
        
        /// <summary>
        /// Fills an existing instance, typically one from Instanciate, instead of returning a new
        /// one. Properties are read in exactly the order Serialize wrote them.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            // The same direct cast as in Serialize applies, so a null or wrongly typed target
            // throws before any read.
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel specializedValue = ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeOutputModel)(value));
            specializedValue.ParameterName = ((System.String)(e.ReadString()));
            specializedValue.Breakpoint = ((System.Boolean)(e.Read<bool>()));
            specializedValue.Comment = ((System.String)(e.ReadString()));
            // The array is replaced by whatever the reader returns, so any earlier contents of
            // Outputs on the target are dropped.
            specializedValue.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            specializedValue.Error = ((System.Boolean)(e.Read<bool>()));
            specializedValue.DrawOrder = ((System.Int32)(e.Read<int>()));
            specializedValue.Blocking = ((System.Boolean)(e.Read<bool>()));
            specializedValue.Title = ((System.String)(e.ReadString()));
            specializedValue.Name = ((System.String)(e.ReadString()));
            // Reads the value form of Color, matching Write<Color> above.
            specializedValue.Color = ((RenriNex.Mathematics.Color)(e.Read<RenriNex.Mathematics.Color>()));
            specializedValue.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            specializedValue.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            // Pairs with WriteStringArray.
            specializedValue.InnerText = e.ReadStringArray1();
            specializedValue.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            specializedValue.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            specializedValue.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            specializedValue.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            specializedValue.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            specializedValue.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            specializedValue.Hint = ((System.String)(e.ReadString()));
            // Id is the last member read, matching its last place in Serialize and the header. Any
            // new property must be appended at the same position in all four lists.
            specializedValue.Id = ((System.String)(e.ReadString()));
        }
    }
}
