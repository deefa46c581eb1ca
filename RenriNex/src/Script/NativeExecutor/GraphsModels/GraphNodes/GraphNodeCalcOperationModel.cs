/*
 * Turns a graph node whose Name (or else Title) reads as "Type.Method" into a script method call.
 * Build resolves the method through a ScriptMethod cache and records any failure as a node error.
 * It then types each input connector from the method's parameters and records the dynamic
 * parameter type and static parameter slots, which CreateScriptMethod reads back on later calls.
 * OnCreateScriptNode builds a ScriptNodeCalculation whose parameter list is filled by connector
 * ParameterIndex. Connected inputs become upstream script nodes, unconnected inputs become
 * constants, and indexed outputs become output-value nodes.
 */
using System;
using System.Linq;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    [GenerateBooster]
    [BranoniaBrowsable(false)]
    public class GraphNodeCalcOperationModel : GraphNodeModel
    {
        /// <summary>
        /// Name wins over Title, and only a split into exactly two parts fills the names, so
        /// "Math.Max" gives type "Math" and method "Max" while "A.B.C" leaves both null. The static
        /// count and dynamic type are copied only after a Build has set DynamicParmetersType.
        /// </summary>
        public ScriptMethod CreateScriptMethod()
        {
            var scriptMethod = new ScriptMethod();
            if (this.DynamicParmetersType != null)
            {
                scriptMethod.StaticParametersCount = this.StaticParmeters.Length;
                scriptMethod.DynamicParameterType = this.DynamicParmetersType;
            }

            var strs = (this.Name ?? this.Title).Split(new char[] { '.' });
            if (strs.Length == 2)
            {
                scriptMethod.InstanceTypeName = strs[0];
                scriptMethod.MethodName = strs[1];
            }
            return scriptMethod;
        }

        public override void Build()
        {
            var method = this.CreateScriptMethod();

            // Any exception from resolving the method marks the node as failed with its message
            // and returns early, so the inputs keep whatever types they had.
            try 
            {
                method.CreateCache(ScriptContext.Empty);
            } 
            catch (Exception exception)
            {
                this.Error = true;
                this.Exception = new GraphNodeException(this, exception.Message);

                return;
            }

            // The resizing mode changes only when the resolved MethodInfo carries a
            // ResizingAttribute.
            var methodInfoAttribute = method?.Method?.MethodInfo?.GetCustomAttribute<ResizingAttribute>();
            if (methodInfoAttribute != null)
                this.SetResizingMode(methodInfoAttribute.ResizingMode);

            if (this.Inputs != null)
            {
                // A non-negative static count makes the last parameter's element type the dynamic
                // type. For example, a count of 1 with (int a, double[] rest) gives double and one
                // static slot.
                if (method.StaticParametersCount >= 0)
                {
                    this.DynamicParmetersType = method.MethodParameters.Last().ParameterType.GetElementType();
                    this.StaticParmeters = new string[method.StaticParametersCount];
                }

                for (int i = 0; i < this.Inputs.Length; i++)
                {
                    // Inputs are typed only when the name split produced a type name.
                    if (method.InstanceTypeName == null)
                        continue;

                    var input = this.Inputs[i];
                    // With static count 1 and three inputs, input 0 takes parameter 0's type and
                    // info and its name fills slot 0, while inputs 1 and 2 take the dynamic type.
                    if ((this.DynamicParmetersType != null) 
                        && (!(this.StaticParmeters != null) 
                        || (i >= this.StaticParmeters.Length)))
                    {
                        input.SetPropertyType(this.DynamicParmetersType);
                    }
                    else
                    {
                        ParameterInfo item = method.MethodParameters[i];
                        if (this.StaticParmeters != null)
                        {
                            this.StaticParmeters[i] = input.Name;
                        }
                        input.SetPropertyType(item.ParameterType);
                        input.SetParameterInfo(item);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike CreateScriptMethod, this split is not length-checked, so Name or Title has to
        /// contain at least one '.' here.
        /// </summary>
        public override ScriptNode OnCreateScriptNode(BuildArgs e)
        {
            var scriptNodeCalculation = new ScriptNodeCalculation()
            {
                ScriptMethod = new ScriptMethod()
            };
            this.SetScriptNode(scriptNodeCalculation, new OutputInfo(this, 0));

            var strs = (this.Name ?? this.Title).Split(new char[] { '.' });
            scriptNodeCalculation.ScriptMethod.InstanceTypeName = strs[0];
            scriptNodeCalculation.ScriptMethod.MethodName = strs[1];

            var input = this.Inputs;
            var inputCount = input == null ? 0 : input.Length;
            var output = this.Outputs;
            var outputCount = output == null ? 0 : output.Length;
            // Slots are addressed by ParameterIndex rather than loop position, and Array.Resize
            // later keeps only the first count entries.
            var nodes = new ScriptNodeCalculation[inputCount + outputCount];
            var count = 0;
            if (input != null)
            {
                for (int i = 0; i < input.Length; i++)
                {
                    GraphNodeConnectorModel graphNodeConnectorModel = input[i];
                    OutputInfo outputInfo = e.GraphSchema.FindInputNode(graphNodeConnectorModel.Id);
                    if (outputInfo != null)
                    {
                        // A negative ParameterIndex is replaced by the input's position and
                        // written back to the connector, so later builds reuse it.
                        if (graphNodeConnectorModel.ParameterIndex < 0)
                        {
                            graphNodeConnectorModel.ParameterIndex = i;
                        }
                        // The upstream node builds its own script node with arguments copied for
                        // the connected output.
                        nodes[graphNodeConnectorModel.ParameterIndex] = outputInfo.Node.CreateScriptNode(e.Copy(outputInfo)) as ScriptNodeCalculation;
                        count++;
                    }
                    else
                    {
                        // An unconnected input needs a value that Riser.ValidateObject accepts,
                        // otherwise building the node throws.
                        if (graphNodeConnectorModel.Value == null)
                        {
                            throw new GraphNodeArgumetException(this, graphNodeConnectorModel);
                        }
                        if (!NativeScript.Instance.Riser.ValidateObject(graphNodeConnectorModel.Value))
                        {
                            throw new GraphNodeArgumetException(this, graphNodeConnectorModel);
                        }
                        if (graphNodeConnectorModel.ParameterIndex < 0)
                        {
                            graphNodeConnectorModel.ParameterIndex = i;
                        }
                        nodes[graphNodeConnectorModel.ParameterIndex] = new ScriptNodeConstant()
                        {
                            Value = graphNodeConnectorModel.Value
                        };
                        count++;
                    }
                }
            }
            ScriptNodeCalculation item = null;
            if (output != null)
            {
                // valueOutputIndex counts only outputs that have an index, so OutputIndex is the position among
                // value outputs, not among all outputs.
                int valueOutputIndex = 0;
                for (int j = 0; j < output.Length; j++)
                {
                    GraphNodeConnectorModel graphNodeConnectorModel = output[j];
                    if (graphNodeConnectorModel.ParameterIndex >= 0)
                    {
                        nodes[graphNodeConnectorModel.ParameterIndex] = new ScriptNodeOutputValue()
                        {
                            Owner = scriptNodeCalculation,
                            OutputIndex = valueOutputIndex
                        };
                        // Each value output is registered under its own output number j, while the
                        // calculation itself was registered as output 0.
                        this.SetScriptNode(nodes[graphNodeConnectorModel.ParameterIndex], new OutputInfo(this, j));
                        valueOutputIndex++;
                        count++;
                        // When the caller asked for this output, its output-value node is returned
                        // instead of the calculation.
                        if (j == e.OutputInfo.OutputIndex)
                        {
                            item = nodes[graphNodeConnectorModel.ParameterIndex];
                        }
                    }
                }
            }
            Array.Resize<ScriptNodeCalculation>(ref nodes, count);
            scriptNodeCalculation.ScriptMethod.Parameters.AddRange(nodes);
            return item ?? scriptNodeCalculation;
        }
    }
}
