namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Mathematics.Geometry;
    using RenriNex.Mathematics;

    using RenriNex.Script;
    using RenriNex.Script.NativeExecutor;
    using RenriNex.Script.NativeExecutor.GraphsModels;
    using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
    using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

    
    /// <summary>
    /// Maps each serialized property name of GraphNodeInputModel to a getter and setter pair, so
    /// values can be read and written without runtime reflection. Each member is handled as a plain
    /// object, so a caller must pass a GraphNodeInputModel instance and a value already boxed as
    /// the exact property type. The "as" cast yields null for any other instance type, and the
    /// access after it then throws NullReferenceException rather than InvalidCastException. On the
    /// setter side, a value of the wrong type throws InvalidCastException, and a boxed int passed
    /// where a different numeric type is expected is not converted.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeInputModel : ReflectionAccessors
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="T" /> class.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeInputModel() 
        {
            // The string key given to AddAccessor is the lookup name and must match the property
            // name exactly, because renaming a property on the model without updating its key here
            // breaks reading and writing of that member. Each key is registered once. This list
            // must cover every property that the serializer is expected to persist for the input
            // node.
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
            AddAccessor("Editor", GetEditor, SetEditor);
            AddAccessor("ParameterName", GetParameterName, SetParameterName);
            AddAccessor("Comment", GetComment, SetComment);
            AddAccessor("Outputs", GetOutputs, SetOutputs);
            AddAccessor("Error", GetError, SetError);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Gets the DrawOrder value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The DrawOrder value.</returns>
        private object GetDrawOrder(object instance)
        {
			// The int is boxed on return, so the caller receives a copy. Its setter unboxes with
			// (int)value, which throws InvalidCastException if the stored number arrives as a long
			// or another numeric type, and NullReferenceException if the value is null.
			return (instance as GraphNodeInputModel).DrawOrder;
		}

        /// <summary>
        /// Sets the DrawOrder value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetDrawOrder(object instance, object value)
        {
			(instance as GraphNodeInputModel).DrawOrder = (int)value;
		}

        /// <summary>
        /// Gets the Blocking value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Blocking value.</returns>
        private object GetBlocking(object instance)
        {
			// The setter for this property, like the one for Error, unboxes a bool. A null value
			// throws NullReferenceException, and any other type throws InvalidCastException, so
			// the value must be a boxed bool.
			return (instance as GraphNodeInputModel).Blocking;
		}

        /// <summary>
        /// Sets the Blocking value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetBlocking(object instance, object value)
        {
			(instance as GraphNodeInputModel).Blocking = (bool)value;
		}

        /// <summary>
        /// Gets the Title value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Title value.</returns>
        private object GetTitle(object instance)
        {
			// Reference-typed string setters such as this one accept null, because a cast from
			// null to string succeeds. An absent title therefore passes through unchanged and does
			// not fail.
			return (instance as GraphNodeInputModel).Title;
		}

        /// <summary>
        /// Sets the Title value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetTitle(object instance, object value)
        {
			(instance as GraphNodeInputModel).Title = (string)value;
		}

        /// <summary>
        /// Gets the Name value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Name value.</returns>
        private object GetName(object instance)
        {
			return (instance as GraphNodeInputModel).Name;
		}

        /// <summary>
        /// Sets the Name value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetName(object instance, object value)
        {
			(instance as GraphNodeInputModel).Name = (string)value;
		}

        /// <summary>
        /// Gets the Color value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Color value.</returns>
        private object GetColor(object instance)
        {
			// Color is cast by unboxing in its setter, so the incoming value must be a boxed Color
			// of exactly this type. A null value throws rather than producing a default color.
			return (instance as GraphNodeInputModel).Color;
		}

        /// <summary>
        /// Sets the Color value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetColor(object instance, object value)
        {
			(instance as GraphNodeInputModel).Color = (Color)value;
		}

        /// <summary>
        /// Gets the Bounds value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Bounds value.</returns>
        private object GetBounds(object instance)
        {
			// Bounds and LoopEnd share the Bounds type, and both setters unbox it. A null value or
			// a value of a different geometry type throws instead of being converted.
			return (instance as GraphNodeInputModel).Bounds;
		}

        /// <summary>
        /// Sets the Bounds value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetBounds(object instance, object value)
        {
			(instance as GraphNodeInputModel).Bounds = (Bounds)value;
		}

        /// <summary>
        /// Gets the LoopEnd value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The LoopEnd value.</returns>
        private object GetLoopEnd(object instance)
        {
			// LoopEnd is stored as Bounds, just like Bounds itself, so the two entries differ only
			// by key. Swapping the keys would silently load each value into the other property
			// without raising any error.
			return (instance as GraphNodeInputModel).LoopEnd;
		}

        /// <summary>
        /// Sets the LoopEnd value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetLoopEnd(object instance, object value)
        {
			(instance as GraphNodeInputModel).LoopEnd = (Bounds)value;
		}

        /// <summary>
        /// Gets the InnerText value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The InnerText value.</returns>
        private object GetInnerText(object instance)
        {
			// The array is returned by reference, not copied, so changes made through the returned
			// array affect the node. The setter assigns the given array directly, and null is
			// accepted.
			return (instance as GraphNodeInputModel).InnerText;
		}

        /// <summary>
        /// Sets the InnerText value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetInnerText(object instance, object value)
        {
			(instance as GraphNodeInputModel).InnerText = (string[])value;
		}

        /// <summary>
        /// Gets the ExecutionInputs value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The ExecutionInputs value.</returns>
        private object GetExecutionInputs(object instance)
        {
			// The connector arrays are ExecutionInputs, ExecutionOutputs, AllParameters, Inputs
			// and Outputs. All of them are passed by reference in both directions, and their
			// setters accept null. An array whose runtime element type is a type derived from
			// GraphNodeConnectorModel also passes the cast, because of array covariance.
			return (instance as GraphNodeInputModel).ExecutionInputs;
		}

        /// <summary>
        /// Sets the ExecutionInputs value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetExecutionInputs(object instance, object value)
        {
			(instance as GraphNodeInputModel).ExecutionInputs = (GraphNodeConnectorModel[])value;
		}

        /// <summary>
        /// Gets the ExecutionOutputs value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The ExecutionOutputs value.</returns>
        private object GetExecutionOutputs(object instance)
        {
			return (instance as GraphNodeInputModel).ExecutionOutputs;
		}

        /// <summary>
        /// Sets the ExecutionOutputs value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetExecutionOutputs(object instance, object value)
        {
			(instance as GraphNodeInputModel).ExecutionOutputs = (GraphNodeConnectorModel[])value;
		}

        /// <summary>
        /// Gets the AllParameters value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The AllParameters value.</returns>
        private object GetAllParameters(object instance)
        {
			return (instance as GraphNodeInputModel).AllParameters;
		}

        /// <summary>
        /// Sets the AllParameters value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetAllParameters(object instance, object value)
        {
			(instance as GraphNodeInputModel).AllParameters = (GraphNodeConnectorModel[])value;
		}

        /// <summary>
        /// Gets the Inputs value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Inputs value.</returns>
        private object GetInputs(object instance)
        {
			return (instance as GraphNodeInputModel).Inputs;
		}

        /// <summary>
        /// Sets the Inputs value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetInputs(object instance, object value)
        {
			(instance as GraphNodeInputModel).Inputs = (GraphNodeConnectorModel[])value;
		}

        /// <summary>
        /// Gets the ExecutionScriptNodes value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The ExecutionScriptNodes value.</returns>
        private object GetExecutionScriptNodes(object instance)
        {
			// ExecutionScriptNodes and OutputScriptNodes hold ScriptNode arrays and are assigned
			// without any copy. A null value is accepted by both.
			return (instance as GraphNodeInputModel).ExecutionScriptNodes;
		}

        /// <summary>
        /// Sets the ExecutionScriptNodes value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetExecutionScriptNodes(object instance, object value)
        {
			(instance as GraphNodeInputModel).ExecutionScriptNodes = (ScriptNode[])value;
		}

        /// <summary>
        /// Gets the OutputScriptNodes value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The OutputScriptNodes value.</returns>
        private object GetOutputScriptNodes(object instance)
        {
			return (instance as GraphNodeInputModel).OutputScriptNodes;
		}

        /// <summary>
        /// Sets the OutputScriptNodes value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetOutputScriptNodes(object instance, object value)
        {
			(instance as GraphNodeInputModel).OutputScriptNodes = (ScriptNode[])value;
		}

        /// <summary>
        /// Gets the Hint value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Hint value.</returns>
        private object GetHint(object instance)
        {
			return (instance as GraphNodeInputModel).Hint;
		}

        /// <summary>
        /// Sets the Hint value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetHint(object instance, object value)
        {
			(instance as GraphNodeInputModel).Hint = (string)value;
		}

        /// <summary>
        /// Gets the Id value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Id value.</returns>
        private object GetId(object instance)
        {
			// Id is read and written as a plain string, and no format or uniqueness check is made
			// here. Any such rule is left to the model or to whoever calls these accessors.
			return (instance as GraphNodeInputModel).Id;
		}

        /// <summary>
        /// Sets the Id value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetId(object instance, object value)
        {
			(instance as GraphNodeInputModel).Id = (string)value;
		}

        /// <summary>
        /// Gets the Editor value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Editor value.</returns>
        private object GetEditor(object instance)
        {
			// Editor is cast to GraphNodeInputEditor, so null passes the cast. A value of any
			// unrelated type throws InvalidCastException.
			return (instance as GraphNodeInputModel).Editor;
		}

        /// <summary>
        /// Sets the Editor value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetEditor(object instance, object value)
        {
			(instance as GraphNodeInputModel).Editor = (GraphNodeInputEditor)value;
		}

        /// <summary>
        /// Gets the ParameterName value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The ParameterName value.</returns>
        private object GetParameterName(object instance)
        {
			return (instance as GraphNodeInputModel).ParameterName;
		}

        /// <summary>
        /// Sets the ParameterName value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetParameterName(object instance, object value)
        {
			(instance as GraphNodeInputModel).ParameterName = (string)value;
		}

        /// <summary>
        /// Gets the Comment value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Comment value.</returns>
        private object GetComment(object instance)
        {
			return (instance as GraphNodeInputModel).Comment;
		}

        /// <summary>
        /// Sets the Comment value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetComment(object instance, object value)
        {
			(instance as GraphNodeInputModel).Comment = (string)value;
		}

        /// <summary>
        /// Gets the Outputs value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Outputs value.</returns>
        private object GetOutputs(object instance)
        {
			return (instance as GraphNodeInputModel).Outputs;
		}

        /// <summary>
        /// Sets the Outputs value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetOutputs(object instance, object value)
        {
			(instance as GraphNodeInputModel).Outputs = (GraphNodeConnectorModel[])value;
		}

        /// <summary>
        /// Gets the Error value from instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns>The Error value.</returns>
        private object GetError(object instance)
        {
			// The Error flag is stored like Blocking. Its setter requires a boxed bool and throws
			// on a null value.
			return (instance as GraphNodeInputModel).Error;
		}

        /// <summary>
        /// Sets the Error value into instance.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="value">The value.</param>
		private void SetError(object instance, object value)
        {
			(instance as GraphNodeInputModel).Error = (bool)value;
		}
		#endregion Methods
	}
}
