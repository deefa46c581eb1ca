/*
 * Exposes the members of a shortcut-use graph node as name-keyed getter and setter delegates, so a
 * serializer can read and write them by string name through direct member access. The constructor
 * registers twenty pairs with the ReflectionAccessors base. Each getter takes the instance as
 * object, converts it with as to GraphNodeUseShortcut and reads one member, boxing value types.
 * Each setter casts the incoming object to the member's declared type before assigning it. The
 * methods share no state beyond the instance passed in, and that instance must be a
 * GraphNodeUseShortcut or a subclass: otherwise the as conversion yields null and the member
 * access throws NullReferenceException.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// The string given to AddAccessor is the only link here between a name and its delegate pair,
    /// so renaming a node member means updating the string and both methods together.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeUseShortcut : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Registers one getter/setter pair per member, each name used once; the bound private
        /// methods keep no state, so a single accessor object can serve any number of node
        /// instances.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeUseShortcut()
        {
            this.AddAccessor("DrawOrder", this.GetDrawOrder, this.SetDrawOrder);
            this.AddAccessor("Blocking", this.GetBlocking, this.SetBlocking);
            this.AddAccessor("Title", this.GetTitle, this.SetTitle);
            this.AddAccessor("Name", this.GetName, this.SetName);
            this.AddAccessor("Color", this.GetColor, this.SetColor);
            this.AddAccessor("Bounds", this.GetBounds, this.SetBounds);
            this.AddAccessor("LoopEnd", this.GetLoopEnd, this.SetLoopEnd);
            this.AddAccessor("InnerText", this.GetInnerText, this.SetInnerText);
            this.AddAccessor("ExecutionInputs", this.GetExecutionInputs, this.SetExecutionInputs);
            this.AddAccessor("ExecutionOutputs", this.GetExecutionOutputs, this.SetExecutionOutputs);
            this.AddAccessor("AllParameters", this.GetAllParameters, this.SetAllParameters);
            this.AddAccessor("Inputs", this.GetInputs, this.SetInputs);
            this.AddAccessor("ExecutionScriptNodes", this.GetExecutionScriptNodes, this.SetExecutionScriptNodes);
            this.AddAccessor("OutputScriptNodes", this.GetOutputScriptNodes, this.SetOutputScriptNodes);
            this.AddAccessor("Hint", this.GetHint, this.SetHint);
            // Id is the one member reached through GraphIdModel rather than GraphNodeModel, and
            // its two methods cast accordingly.
            this.AddAccessor("Id", this.GetId, this.SetId);
            // ShortcutName is the only member read and written through GraphNodeUseShortcut itself
            // rather than a base model type.
            this.AddAccessor("ShortcutName", this.GetShortcutName, this.SetShortcutName);
            this.AddAccessor("Comment", this.GetComment, this.SetComment);
            this.AddAccessor("Outputs", this.GetOutputs, this.SetOutputs);
            this.AddAccessor("Error", this.GetError, this.SetError);
        }

        /// <summary>
        /// Reads DrawOrder through a GraphNodeModel-typed reference, so if GraphNodeUseShortcut hid
        /// that member with new, the GraphNodeModel declaration would still be the one used; the
        /// int result is boxed into the returned object.
        /// </summary>
        private object GetDrawOrder(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).DrawOrder;
        }
        /// <summary>
        /// Unboxes value as int, so only a boxed int passes: a boxed long such as 5L or a boxed
        /// short throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetDrawOrder(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).DrawOrder = (int)value;
        }

        /// <summary>
        /// Blocking comes back as a boxed bool, which a caller must unbox with a bool cast.
        /// </summary>
        private object GetBlocking(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Blocking;
        }
        /// <summary>
        /// As with SetDrawOrder, a null or non-bool value throws instead of being treated as false.
        /// </summary>
        private void SetBlocking(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Blocking = (bool)value;
        }

        private object GetTitle(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Title;
        }
        /// <summary>
        /// A string cast accepts null, which is stored as is; any other non-string object throws
        /// InvalidCastException.
        /// </summary>
        private void SetTitle(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Title = (string)value;
        }

        private object GetName(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Name;
        }
        /// <summary>
        /// Follows the same rule as SetTitle: null is stored, and only a non-string object throws.
        /// </summary>
        private void SetName(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Name = (string)value;
        }

        private object GetColor(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Color;
        }
        /// <summary>
        /// Color is unboxed, so value must be a boxed RenriNex.Mathematics.Color; null or
        /// another type throws.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Color = (RenriNex.Mathematics.Color)value;
        }

        private object GetBounds(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Bounds;
        }
        /// <summary>
        /// Assigns Bounds from value cast to RenriNex.Mathematics.Geometry.Bounds; a value of any
        /// other runtime type throws InvalidCastException.
        /// </summary>
        private void SetBounds(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value;
        }

        private object GetLoopEnd(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).LoopEnd;
        }
        /// <summary>
        /// LoopEnd has the same Bounds type as Bounds, so a value returned by GetBounds can be
        /// passed straight to this setter.
        /// </summary>
        private void SetLoopEnd(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value;
        }

        private object GetInnerText(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).InnerText;
        }
        /// <summary>
        /// The cast checks the array's runtime type, not its contents: an object[] holding only
        /// strings still throws InvalidCastException, while a string[] reference is handed to the
        /// setter without the cast copying it.
        /// </summary>
        private void SetInnerText(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).InnerText = (string[])value;
        }

        private object GetExecutionInputs(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).ExecutionInputs;
        }
        /// <summary>
        /// Array covariance lets an array created with an element type derived from
        /// GraphNodeConnectorModel pass this cast, and a null array is accepted; storing a plain
        /// GraphNodeConnectorModel into such an array later throws ArrayTypeMismatchException.
        /// </summary>
        private void SetExecutionInputs(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).ExecutionInputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetExecutionOutputs(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).ExecutionOutputs;
        }
        /// <summary>
        /// Uses the same cast rules as SetExecutionInputs.
        /// </summary>
        private void SetExecutionOutputs(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).ExecutionOutputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetAllParameters(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).AllParameters;
        }
        /// <summary>
        /// Uses the same cast rules as SetExecutionInputs.
        /// </summary>
        private void SetAllParameters(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).AllParameters = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetInputs(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Inputs;
        }
        /// <summary>
        /// Uses the same cast rules as SetExecutionInputs.
        /// </summary>
        private void SetInputs(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Inputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetExecutionScriptNodes(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).ExecutionScriptNodes;
        }
        /// <summary>
        /// ScriptNode[] is checked like the connector arrays: null is stored, and an array whose
        /// element type derives from ScriptNode is accepted.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).ExecutionScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
        }

        private object GetOutputScriptNodes(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).OutputScriptNodes;
        }
        /// <summary>
        /// Uses the same cast rules as SetExecutionScriptNodes.
        /// </summary>
        private void SetOutputScriptNodes(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).OutputScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
        }

        private object GetHint(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Hint;
        }
        /// <summary>
        /// Null is stored for Hint; only a non-string object throws.
        /// </summary>
        private void SetHint(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Hint = (string)value;
        }

        private object GetId(object instance)
        {
            // Id is declared on GraphIdModel, so the node is cast to that type; the string result
            // needs no boxing.
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Id;
        }
        private void SetId(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Id = (string)value;
        }

        private object GetShortcutName(object instance)
        {
            // The second cast repeats the type the as conversion already produced, so it only
            // selects ShortcutName as GraphNodeUseShortcut declares it.
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).ShortcutName;
        }
        private void SetShortcutName(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).ShortcutName = (string)value;
        }

        private object GetComment(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Comment;
        }
        /// <summary>
        /// Null is stored for Comment; only a non-string object throws.
        /// </summary>
        private void SetComment(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Comment = (string)value;
        }

        private object GetOutputs(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Outputs;
        }
        /// <summary>
        /// Uses the same cast rules as SetExecutionInputs.
        /// </summary>
        private void SetOutputs(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Outputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetError(object instance)
        {
            return ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Error;
        }
        /// <summary>
        /// Error takes a bool like Blocking, so null or any other boxed type throws.
        /// </summary>
        private void SetError(object instance, object value)
        {
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)(instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeUseShortcut)).Error = (bool)value;
        }
    }
}
