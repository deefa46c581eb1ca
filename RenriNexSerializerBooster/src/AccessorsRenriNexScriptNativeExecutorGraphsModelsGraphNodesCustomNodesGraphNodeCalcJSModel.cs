/*
 * Lets code that holds only an object and a property name read or write the state of a
 * GraphNodeCalcJSModel. The constructor registers one getter and setter pair per property with the
 * base class's AddAccessor. Each getter casts the instance with `as` and returns the property as
 * object. Each setter casts both the instance and the value to the property's declared type before
 * assigning. Apart from those registrations the class keeps no state, and every instance passed in
 * must be a GraphNodeCalcJSModel.
 */
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Engine.StaticReflection;
namespace RenriNex.SerializerBooster 
{
    /// <summary>
    /// Adds nothing to ReflectionAccessors but the registrations made in its constructor and the
    /// private delegates they refer to.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeCalcJSModel : ReflectionAccessors 
    {
        /// <summary>
        /// All twenty-three registrations happen here, so the accessor set is complete once
        /// construction ends. A new property on GraphNodeCalcJSModel is reachable through this
        /// class only after a matching AddAccessor line and getter and setter pair are added.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeCalcJSModel()
            {
                // Each key is the literal property name, paired with an object(object) getter and
                // a void(object, object) setter. The compiler checks only the delegates, so
                // keeping each string in step with its property is manual.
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
                AddAccessor("Outputs", GetOutputs, SetOutputs);
                AddAccessor("Parameters", GetParameters, SetParameters);
                AddAccessor("ParametersCount", GetParametersCount, SetParametersCount);
                AddAccessor("ScriptText", GetScriptText, SetScriptText);
                AddAccessor("Breakpoints", GetBreakpoints, SetBreakpoints);
                AddAccessor("Comment", GetComment, SetComment);
                AddAccessor("Error", GetError, SetError);
                
            }
        
            /// <summary>
            /// The `as` cast turns an instance of any other type into null. Reading the property
            /// then throws NullReferenceException rather than InvalidCastException. The int result
            /// is boxed on return.
            /// </summary>
            private object GetDrawOrder(object instance)
            {
               return (instance as GraphNodeCalcJSModel).DrawOrder;
            }

             /// <summary>
             /// The value must be a boxed int, since unboxing demands the exact type. A boxed long
             /// throws InvalidCastException, and null throws NullReferenceException.
             /// </summary>
             private void SetDrawOrder(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).DrawOrder = (int)value;
            }
        
            private object GetBlocking(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Blocking;
            }

             /// <summary>
             /// Follows the same unboxing rule as SetDrawOrder, but for bool. A boxed true works,
             /// while the string "true" throws InvalidCastException.
             /// </summary>
             private void SetBlocking(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Blocking = (bool)value;
            }
        
            private object GetTitle(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Title;
            }

             /// <summary>
             /// This is a reference cast, so null is accepted and assigned to Title, while any
             /// non-string object throws InvalidCastException.
             /// </summary>
             private void SetTitle(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Title = (string)value;
            }
        
            private object GetName(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Name;
            }

             private void SetName(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Name = (string)value;
            }
        
            private object GetColor(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Color;
            }

             /// <summary>
             /// The (Color) cast succeeds only when the value already holds a Color. The setters
             /// for Bounds and LoopEnd follow the same rule with Bounds.
             /// </summary>
             private void SetColor(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Color = (Color)value;
            }
        
            private object GetBounds(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Bounds;
            }

             private void SetBounds(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Bounds = (Bounds)value;
            }
        
            private object GetLoopEnd(object instance)
            {
               return (instance as GraphNodeCalcJSModel).LoopEnd;
            }

             /// <summary>
             /// LoopEnd is read and written as Bounds, the same type as the Bounds property. A
             /// value taken from GetBounds can therefore be passed here unchanged.
             /// </summary>
             private void SetLoopEnd(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).LoopEnd = (Bounds)value;
            }
        
            private object GetInnerText(object instance)
            {
               return (instance as GraphNodeCalcJSModel).InnerText;
            }

             /// <summary>
             /// Accepts null or a string[]. An object[] that happens to hold strings still throws
             /// InvalidCastException, because array covariance only lets a string[] be viewed as
             /// object[], not the reverse.
             /// </summary>
             private void SetInnerText(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).InnerText = (string[])value;
            }
        
            private object GetExecutionInputs(object instance)
            {
               return (instance as GraphNodeCalcJSModel).ExecutionInputs;
            }

             /// <summary>
             /// This setter and those for ExecutionOutputs, AllParameters, Inputs and Outputs all
             /// cast to GraphNodeConnectorModel[]. An array returned by any one of their getters is
             /// accepted by any of these setters.
             /// </summary>
             private void SetExecutionInputs(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).ExecutionInputs = (GraphNodeConnectorModel[])value;
            }
        
            private object GetExecutionOutputs(object instance)
            {
               return (instance as GraphNodeCalcJSModel).ExecutionOutputs;
            }

             private void SetExecutionOutputs(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).ExecutionOutputs = (GraphNodeConnectorModel[])value;
            }
        
            private object GetAllParameters(object instance)
            {
               return (instance as GraphNodeCalcJSModel).AllParameters;
            }

             private void SetAllParameters(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).AllParameters = (GraphNodeConnectorModel[])value;
            }
        
            private object GetInputs(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Inputs;
            }

             private void SetInputs(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Inputs = (GraphNodeConnectorModel[])value;
            }
        
            private object GetExecutionScriptNodes(object instance)
            {
               return (instance as GraphNodeCalcJSModel).ExecutionScriptNodes;
            }

             /// <summary>
             /// Like SetExecutionScriptNodes, this needs a ScriptNode[] or null. A
             /// List&lt;ScriptNode&gt; throws InvalidCastException because no conversion is
             /// applied.
             /// </summary>
             private void SetExecutionScriptNodes(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).ExecutionScriptNodes = (ScriptNode[])value;
            }
        
            private object GetOutputScriptNodes(object instance)
            {
               return (instance as GraphNodeCalcJSModel).OutputScriptNodes;
            }

             private void SetOutputScriptNodes(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).OutputScriptNodes = (ScriptNode[])value;
            }
        
            private object GetHint(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Hint;
            }

             private void SetHint(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Hint = (string)value;
            }
        
            private object GetId(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Id;
            }

             private void SetId(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Id = (string)value;
            }
        
            private object GetOutputs(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Outputs;
            }

             private void SetOutputs(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Outputs = (GraphNodeConnectorModel[])value;
            }
        
            private object GetParameters(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Parameters;
            }

             /// <summary>
             /// Parameters and ParametersCount are registered and written independently. Nothing in
             /// this class ties the count to the array's length, so a caller that needs them to
             /// agree must write both.
             /// </summary>
             private void SetParameters(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Parameters = (string[])value;
            }
        
            private object GetParametersCount(object instance)
            {
               return (instance as GraphNodeCalcJSModel).ParametersCount;
            }

             /// <summary>
             /// Follows the same exact-int unboxing rule as SetDrawOrder. For example, a boxed 3L
             /// fails even though its value fits in an int.
             /// </summary>
             private void SetParametersCount(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).ParametersCount = (int)value;
            }
        
            private object GetScriptText(object instance)
            {
               return (instance as GraphNodeCalcJSModel).ScriptText;
            }

             private void SetScriptText(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).ScriptText = (string)value;
            }
        
            private object GetBreakpoints(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Breakpoints;
            }

             /// <summary>
             /// Only an int[] or null gets past the cast. A List&lt;int&gt; or other sequence
             /// throws InvalidCastException.
             /// </summary>
             private void SetBreakpoints(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Breakpoints = (int[])value;
            }
        
            private object GetComment(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Comment;
            }

             private void SetComment(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Comment = (string)value;
            }
        
            /// <summary>
            /// The bool is boxed on return, as in the other value-typed getters. Two reads compare
            /// equal through Equals or unboxing, but not by reference.
            /// </summary>
            private object GetError(object instance)
            {
               return (instance as GraphNodeCalcJSModel).Error;
            }

             /// <summary>
             /// This is the last registered setter. Like SetBlocking, it needs a boxed bool, and
             /// null throws NullReferenceException during unboxing.
             /// </summary>
             private void SetError(object instance, object value)
            {
               (instance as GraphNodeCalcJSModel).Error = (bool)value;
            }
        
        }
    
}
