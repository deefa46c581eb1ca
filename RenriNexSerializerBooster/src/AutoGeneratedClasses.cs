/*
 * Maps property names of script-graph model types to pairs of untyped getter and setter delegates,
 * so code that holds only an object and a member name can read or write those properties. Each
 * class derives from ReflectionAccessors and, in its constructor, registers one name per exposed
 * property through AddAccessor. Each name is paired with a private getter that returns the value
 * as object and a setter that casts an incoming object to the property's declared type. The
 * classes share no state; every delegate works only on the instance passed to it.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using System;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Exposes six GraphSchemaBuild properties: the Url string, a single EntryPoint node, and four
    /// string-keyed dictionaries of script nodes.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphSchemaBuild : ReflectionAccessors
    {
        /// <summary>
        /// Each name string equals the property it reaches, so a lookup of "Labels" is served by
        /// GetLabels and SetLabels.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphSchemaBuild()
        {
            AddAccessor("Url", GetUrl, SetUrl);
            AddAccessor("EntryPoint", GetEntryPoint, SetEntryPoint);
            AddAccessor("Parameters", GetParameters, SetParameters);
            AddAccessor("Labels", GetLabels, SetLabels);
            AddAccessor("Shortcuts", GetShortcuts, SetShortcuts);
            AddAccessor("EntryPoints", GetEntryPoints, SetEntryPoints);
        }

        /// <summary>
        /// If instance is null or not a GraphSchemaBuild, the as cast yields null and the property
        /// read throws NullReferenceException rather than InvalidCastException.
        /// </summary>
        private object GetUrl(object instance)
        {
            return (instance as GraphSchemaBuild).Url;
        }
        /// <summary>
        /// The (String) cast lets null through, so null is assigned as is. A non-string value such
        /// as a boxed integer throws InvalidCastException before the assignment runs.
        /// </summary>
        private void SetUrl(object instance, object value)
        {
            (instance as GraphSchemaBuild).Url = (String)value;
        }
        private object GetEntryPoint(object instance)
        {
            return (instance as GraphSchemaBuild).EntryPoint;
        }
        /// <summary>
        /// Accepts null or any object the runtime can cast to ScriptNodeExecute. This single entry
        /// point is a separate property from the EntryPoints dictionary set below.
        /// </summary>
        private void SetEntryPoint(object instance, object value)
        {
            (instance as GraphSchemaBuild).EntryPoint = (ScriptNodeExecute)value;
        }
        private object GetParameters(object instance)
        {
            return (instance as GraphSchemaBuild).Parameters;
        }
        /// <summary>
        /// The cast checks the exact generic arguments. A Dictionary&lt;String,
        /// ScriptNodeLabel&gt;, which is what Labels takes, throws InvalidCastException here,
        /// because Parameters and Shortcuts hold ScriptNodeCalculation values and Dictionary is
        /// invariant.
        /// </summary>
        private void SetParameters(object instance, object value)
        {
            (instance as GraphSchemaBuild).Parameters = (Dictionary<String, ScriptNodeCalculation>)value;
        }
        private object GetLabels(object instance)
        {
            return (instance as GraphSchemaBuild).Labels;
        }
        private void SetLabels(object instance, object value)
        {
            (instance as GraphSchemaBuild).Labels = (Dictionary<String, ScriptNodeLabel>)value;
        }
        private object GetShortcuts(object instance)
        {
            return (instance as GraphSchemaBuild).Shortcuts;
        }
        private void SetShortcuts(object instance, object value)
        {
            (instance as GraphSchemaBuild).Shortcuts = (Dictionary<String, ScriptNodeCalculation>)value;
        }
        private object GetEntryPoints(object instance)
        {
            return (instance as GraphSchemaBuild).EntryPoints;
        }
        /// <summary>
        /// EntryPoints holds named ScriptNodeExecute values, the same node type as the single
        /// EntryPoint, so one node object can be stored through either setter.
        /// </summary>
        private void SetEntryPoints(object instance, object value)
        {
            (instance as GraphSchemaBuild).EntryPoints = (Dictionary<String, ScriptNodeExecute>)value;
        }
    }
    /// <summary>
    /// Covers eleven GraphSchemaModel properties: the node, wire and comment lists, the two Boolean
    /// flags, and scalar settings such as Scale, Center, Name and Url.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphSchemaModel : ReflectionAccessors
    {
        /// <summary>
        /// Id is the only name here whose delegates go through GraphIdModel; every other name reads
        /// its member directly on GraphSchemaModel.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphSchemaModel()
        {
            AddAccessor("IsEmpty", GetIsEmpty, SetIsEmpty);
            AddAccessor("IsPartial", GetIsPartial, SetIsPartial);
            AddAccessor("Nodes", GetNodes, SetNodes);
            AddAccessor("Wires", GetWires, SetWires);
            AddAccessor("OwnerPath", GetOwnerPath, SetOwnerPath);
            AddAccessor("Scale", GetScale, SetScale);
            AddAccessor("Name", GetName, SetName);
            AddAccessor("Url", GetUrl, SetUrl);
            AddAccessor("Center", GetCenter, SetCenter);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Comments", GetComments, SetComments);
        }

        /// <summary>
        /// Boolean getters box the value, so each call returns a new boxed object. Compare results
        /// with Equals or by unboxing, not with reference equality.
        /// </summary>
        private object GetIsEmpty(object instance)
        {
            return (instance as GraphSchemaModel).IsEmpty;
        }
        /// <summary>
        /// Unboxing requires a boxed Boolean. Null throws NullReferenceException, and any other
        /// boxed type throws InvalidCastException.
        /// </summary>
        private void SetIsEmpty(object instance, object value)
        {
            (instance as GraphSchemaModel).IsEmpty = (Boolean)value;
        }
        private object GetIsPartial(object instance)
        {
            return (instance as GraphSchemaModel).IsPartial;
        }
        private void SetIsPartial(object instance, object value)
        {
            (instance as GraphSchemaModel).IsPartial = (Boolean)value;
        }
        private object GetNodes(object instance)
        {
            return (instance as GraphSchemaModel).Nodes;
        }
        /// <summary>
        /// Nodes takes exactly List&lt;GraphNodeModel&gt;. A list whose element type differs, even
        /// a more specific one, fails the cast because List&lt;T&gt; is invariant.
        /// </summary>
        private void SetNodes(object instance, object value)
        {
            (instance as GraphSchemaModel).Nodes = (List<GraphNodeModel>)value;
        }
        private object GetWires(object instance)
        {
            return (instance as GraphSchemaModel).Wires;
        }
        private void SetWires(object instance, object value)
        {
            (instance as GraphSchemaModel).Wires = (List<GraphWireModel>)value;
        }
        private object GetOwnerPath(object instance)
        {
            return (instance as GraphSchemaModel).OwnerPath;
        }
        private void SetOwnerPath(object instance, object value)
        {
            (instance as GraphSchemaModel).OwnerPath = (String)value;
        }
        private object GetScale(object instance)
        {
            return (instance as GraphSchemaModel).Scale;
        }
        /// <summary>
        /// Scale is Single, so the value must be a boxed float. Boxed 2.5f succeeds, while boxed
        /// 2.5 (a double) or boxed 2 (an int) throws InvalidCastException, since unboxing never
        /// converts between numeric types.
        /// </summary>
        private void SetScale(object instance, object value)
        {
            (instance as GraphSchemaModel).Scale = (Single)value;
        }
        private object GetName(object instance)
        {
            return (instance as GraphSchemaModel).Name;
        }
        private void SetName(object instance, object value)
        {
            (instance as GraphSchemaModel).Name = (String)value;
        }
        private object GetUrl(object instance)
        {
            return (instance as GraphSchemaModel).Url;
        }
        private void SetUrl(object instance, object value)
        {
            (instance as GraphSchemaModel).Url = (String)value;
        }
        private object GetCenter(object instance)
        {
            return (instance as GraphSchemaModel).Center;
        }
        private void SetCenter(object instance, object value)
        {
            (instance as GraphSchemaModel).Center = (RenriNex.Mathematics.Vector)value;
        }
        /// <summary>
        /// Id is read through the GraphIdModel type, the same route the wire and calculation-node
        /// accessors take, so all three reach the same GraphIdModel member.
        /// </summary>
        private object GetId(object instance)
        {
            return (instance as GraphSchemaModel as GraphIdModel).Id;
        }
        private void SetId(object instance, object value)
        {
            (instance as GraphSchemaModel as GraphIdModel).Id = (String)value;
        }
        private object GetComments(object instance)
        {
            return (instance as GraphSchemaModel).Comments;
        }
        /// <summary>
        /// Comments is a list of GraphCommentModel objects. It is a different property from the
        /// single Comment string exposed for calculation nodes below.
        /// </summary>
        private void SetComments(object instance, object value)
        {
            (instance as GraphSchemaModel).Comments = (List<GraphCommentModel>)value;
        }
    }
    /// <summary>
    /// Exposes six GraphWireModel properties. The Output and Input connectors are typed
    /// GraphNodeConnectorModel, the same type used for node connector arrays and for
    /// OutputInfo.Output.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphWireModel : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphWireModel()
        {
            AddAccessor("Midpoint", GetMidpoint, SetMidpoint);
            AddAccessor("Output", GetOutput, SetOutput);
            AddAccessor("Input", GetInput, SetInput);
            AddAccessor("DrawOrder", GetDrawOrder, SetDrawOrder);
            // GetType here binds to the private one-parameter method below, not object.GetType(),
            // because conversion to the getter delegate picks the overload that takes an object
            // instance.
            AddAccessor("Type", GetType, SetType);
            AddAccessor("Id", GetId, SetId);
        }

        private object GetMidpoint(object instance)
        {
            return (instance as GraphWireModel).Midpoint;
        }
        private void SetMidpoint(object instance, object value)
        {
            (instance as GraphWireModel).Midpoint = (RenriNex.Mathematics.Vector)value;
        }
        private object GetOutput(object instance)
        {
            return (instance as GraphWireModel).Output;
        }
        private void SetOutput(object instance, object value)
        {
            (instance as GraphWireModel).Output = (GraphNodeConnectorModel)value;
        }
        private object GetInput(object instance)
        {
            return (instance as GraphWireModel).Input;
        }
        private void SetInput(object instance, object value)
        {
            (instance as GraphWireModel).Input = (GraphNodeConnectorModel)value;
        }
        private object GetDrawOrder(object instance)
        {
            return (instance as GraphWireModel).DrawOrder;
        }
        /// <summary>
        /// Needs a boxed Int32 exactly: boxed 3 works, but boxed 3L (a long) or 3.0 (a double)
        /// throws InvalidCastException.
        /// </summary>
        private void SetDrawOrder(object instance, object value)
        {
            (instance as GraphWireModel).DrawOrder = (Int32)value;
        }
        /// <summary>
        /// GetType(object) overloads rather than hides object.GetType(), since the parameter lists
        /// differ. Calling GetType() with no argument inside this class still returns the accessor
        /// class's own runtime type.
        /// </summary>
        private object GetType(object instance)
        {
            return (instance as GraphWireModel).Type;
        }
        /// <summary>
        /// Type holds a GraphWireType, so the value must be boxed as that type. Null throws
        /// NullReferenceException on unboxing.
        /// </summary>
        private void SetType(object instance, object value)
        {
            (instance as GraphWireModel).Type = (GraphWireType)value;
        }
        private object GetId(object instance)
        {
            return (instance as GraphWireModel as GraphIdModel).Id;
        }
        private void SetId(object instance, object value)
        {
            (instance as GraphWireModel as GraphIdModel).Id = (String)value;
        }
    }
    /// <summary>
    /// Exposes four OutputInfo properties: a GraphNodeModel, one connector, a connector array and
    /// an Int32 index.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsOutputInfo : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsOutputInfo()
        {
            AddAccessor("Node", GetNode, SetNode);
            AddAccessor("Output", GetOutput, SetOutput);
            AddAccessor("Outputs", GetOutputs, SetOutputs);
            AddAccessor("OutputIndex", GetOutputIndex, SetOutputIndex);
        }

        private object GetNode(object instance)
        {
            return (instance as OutputInfo).Node;
        }
        private void SetNode(object instance, object value)
        {
            (instance as OutputInfo).Node = (GraphNodeModel)value;
        }
        private object GetOutput(object instance)
        {
            return (instance as OutputInfo).Output;
        }
        private void SetOutput(object instance, object value)
        {
            (instance as OutputInfo).Output = (GraphNodeConnectorModel)value;
        }
        private object GetOutputs(object instance)
        {
            return (instance as OutputInfo).Outputs;
        }
        /// <summary>
        /// Arrays in C# are covariant, so unlike the List and Dictionary setters above, an array
        /// created with a more specific reference element type also passes this cast. Later storing
        /// a plain GraphNodeConnectorModel into such an array throws ArrayTypeMismatchException.
        /// </summary>
        private void SetOutputs(object instance, object value)
        {
            (instance as OutputInfo).Outputs = (GraphNodeConnectorModel[])value;
        }
        private object GetOutputIndex(object instance)
        {
            return (instance as OutputInfo).OutputIndex;
        }
        /// <summary>
        /// The setter stores any Int32, negative values included; no bounds check against Outputs
        /// happens here.
        /// </summary>
        private void SetOutputIndex(object instance, object value)
        {
            (instance as OutputInfo).OutputIndex = (Int32)value;
        }
    }
    /// <summary>
    /// Exposes nineteen GraphNodeCalcOperationModel properties. Every one except Id is reached by
    /// viewing the instance as GraphNodeModel, and Id is reached through GraphIdModel; no member is
    /// read directly on GraphNodeCalcOperationModel.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeCalcOperationModel : ReflectionAccessors
    {
        /// <summary>
        /// Five names take GraphNodeConnectorModel[] values (ExecutionInputs, ExecutionOutputs,
        /// AllParameters, Inputs, Outputs) and two take ScriptNode[]. A value passed under one
        /// array name is not checked against the others.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeCalcOperationModel()
        {
            AddAccessor("DrawOrder", GetDrawOrder, SetDrawOrder);
            AddAccessor("Blocking", GetBlocking, SetBlocking);
            AddAccessor("Title", GetTitle, SetTitle);
            AddAccessor("Name", GetName, SetName);
            AddAccessor("Color", GetColor, SetColor);
            AddAccessor("Bounds", GetBounds, SetBounds);
            AddAccessor("LoopEnd", GetLoopEnd, SetLoopEnd);
            AddAccessor("InnerText", GetInnerText, SetInnerText);
            AddAccessor("ExecutionInputs", GetExecutionInputs, SetExecutionInputs);
            AddAccessor("ExecutionOutputs", GetExecutionOutputs, SetExecutionOutputs);
            AddAccessor("AllParameters", GetAllParameters, SetAllParameters);
            AddAccessor("Inputs", GetInputs, SetInputs);
            AddAccessor("ExecutionScriptNodes", GetExecutionScriptNodes, SetExecutionScriptNodes);
            AddAccessor("OutputScriptNodes", GetOutputScriptNodes, SetOutputScriptNodes);
            AddAccessor("Hint", GetHint, SetHint);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Comment", GetComment, SetComment);
            AddAccessor("Outputs", GetOutputs, SetOutputs);
            AddAccessor("Error", GetError, SetError);
        }

        /// <summary>
        /// The chained cast first requires a GraphNodeCalcOperationModel. Any other instance fails
        /// even if it could be viewed as GraphNodeModel, because the first as yields null and null
        /// as GraphNodeModel stays null.
        /// </summary>
        private object GetDrawOrder(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).DrawOrder;
        }
        private void SetDrawOrder(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).DrawOrder = (Int32)value;
        }
        private object GetBlocking(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).Blocking;
        }
        private void SetBlocking(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).Blocking = (Boolean)value;
        }
        private object GetTitle(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).Title;
        }
        private void SetTitle(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).Title = (String)value;
        }
        private object GetName(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).Name;
        }
        private void SetName(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).Name = (String)value;
        }
        private object GetColor(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).Color;
        }
        private void SetColor(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).Color = (RenriNex.Mathematics.Color)value;
        }
        private object GetBounds(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).Bounds;
        }
        private void SetBounds(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value;
        }
        /// <summary>
        /// LoopEnd has the same Bounds type as the Bounds property, so one Bounds value can be
        /// written under either name. The two setters differ only in the property they write.
        /// </summary>
        private object GetLoopEnd(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).LoopEnd;
        }
        private void SetLoopEnd(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value;
        }
        /// <summary>
        /// InnerText comes back as object; callers cast it to String[] before indexing.
        /// </summary>
        private object GetInnerText(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).InnerText;
        }
        private void SetInnerText(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).InnerText = (String[])value;
        }
        private object GetExecutionInputs(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).ExecutionInputs;
        }
        private void SetExecutionInputs(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).ExecutionInputs = (GraphNodeConnectorModel[])value;
        }
        private object GetExecutionOutputs(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).ExecutionOutputs;
        }
        private void SetExecutionOutputs(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).ExecutionOutputs = (GraphNodeConnectorModel[])value;
        }
        private object GetAllParameters(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).AllParameters;
        }
        private void SetAllParameters(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).AllParameters = (GraphNodeConnectorModel[])value;
        }
        private object GetInputs(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).Inputs;
        }
        private void SetInputs(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).Inputs = (GraphNodeConnectorModel[])value;
        }
        private object GetExecutionScriptNodes(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).ExecutionScriptNodes;
        }
        /// <summary>
        /// Null passes the array cast and is assigned as is, the same as for every other
        /// reference-typed setter in this class.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).ExecutionScriptNodes = (ScriptNode[])value;
        }
        private object GetOutputScriptNodes(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).OutputScriptNodes;
        }
        private void SetOutputScriptNodes(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).OutputScriptNodes = (ScriptNode[])value;
        }
        private object GetHint(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).Hint;
        }
        private void SetHint(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).Hint = (String)value;
        }
        /// <summary>
        /// Id goes through GraphIdModel instead of GraphNodeModel, matching the Id accessors of the
        /// schema and wire classes above.
        /// </summary>
        private object GetId(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphIdModel).Id;
        }
        private void SetId(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphIdModel).Id = (String)value;
        }
        private object GetComment(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).Comment;
        }
        private void SetComment(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).Comment = (String)value;
        }
        private object GetOutputs(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).Outputs;
        }
        private void SetOutputs(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).Outputs = (GraphNodeConnectorModel[])value;
        }
        private object GetError(object instance)
        {
            return (instance as GraphNodeCalcOperationModel as GraphNodeModel).Error;
        }
        /// <summary>
        /// Error needs a boxed bool. A string such as "true" throws InvalidCastException, because
        /// the cast never parses text.
        /// </summary>
        private void SetError(object instance, object value)
        {
            (instance as GraphNodeCalcOperationModel as GraphNodeModel).Error = (Boolean)value;
        }
    }
}
