/*
 * Editor graph node that builds into a ScriptNodeExecuteRise, which raises the action named by
 * ActionName with a variable list of parameters. Parameters and ParametersCount resize the Inputs
 * connector array and name its slots. OnCreateScriptNode takes each parameter either from a
 * connected upstream node or from the connector's own value, then links the node to whatever
 * follows its single execution output. The execution input takes its label from this node through
 * INamed, which returns ActionName.
 */
using System;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
    [BranoniaCategory("Script category")]
    [GenerateBooster]
    [BranoniaDisplayName("Rise")]
    [BranoniaDescription("Rise description")]
    [BranoniaBrowsable(true)]
    public class GraphNodeRiseActionModel : GraphNodeExecutoinModel, INamed
    {
        [BranoniaBrowsable(false)]
        public override GraphNodeStyle Style => GraphNodeStyle.AddFooter;

        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle => GraphColorStyle.Pink;
        int _parametersCount = 0;
        string _actionName = null;

        [BranoniaBrowsable(true)]
        [BranoniaTypeEditor("EventName")]
        public String ActionName { set { _actionName = value; } get { return _actionName; } }

        public bool Await
        {
            set;
            get;
        }

        /// <summary>
        /// Starts with exactly one execution input and one execution output; the output's label is
        /// cleared.
        /// </summary>
        public GraphNodeRiseActionModel()
            : base("", new Vector(-10000, -10000))
        {
            ExecutionInputs = new GraphNodeConnectorModel[] { GraphNodeConnectorModel.CreateExecutionInput() };
            ExecutionOutputs = new GraphNodeConnectorModel[] { GraphNodeConnectorModel.CreateExecutionOutput() };
            ExecutionOutputs[0].LocalName = "";
            ExecutionInputs[0].NameSources = new INamed[] { this };
        }

        [BranoniaBrowsable(true)]
        public String[] Parameters
        {
            set
            {
                // A null array clears every parameter input.
                if (value == null) { ParametersCount = 0; return; }
                // ParametersCount must resize Inputs first, so that Inputs.Length equals
                // value.Length before the loop indexes value. For example, ["a","b"] yields two
                // inputs named a and b.
                ParametersCount = value.Length;
                for(int i = 0; i < Inputs.Length; i++)
                {
                    Inputs[i].LocalName = value[i];
                }
            }
            get
            {
                if (Inputs == null)
                    return new string[0];
                return Inputs.Select(inp => inp.Name).ToArray();
            }
        }

        [BranoniaBrowsable(true)]
        public int ParametersCount
        {
            set
            {
                _parametersCount = value;
                // Array.Resize keeps existing connectors up to the new length, drops the ones
                // beyond it, and pads with nulls; a null array becomes a new one.
                Array.Resize<GraphNodeConnectorModel>(ref Inputs, _parametersCount);
                for (int i = 0; i < Inputs.Length; i++)
                {
                    if (Inputs[i] == null)
                        Inputs[i] = new GraphNodeConnectorModel() { Type = GraphNodeConnectorType.InputParameter };
                    // A slot with an empty name gets "p" plus its index. Growing from 1 to 3
                    // unnamed slots gives p1 and p2.
                    if (String.IsNullOrEmpty(Inputs[i].Name))
                        Inputs[i].LocalName = "p" + i;

                    // Every input, old or new, is reset to object type, so any value can be
                    // passed.
                    Inputs[i].SetPropertyType(typeof(object));
                }
            }
            get { return _parametersCount; }
        }

        public override ScriptNode OnCreateScriptNode(BuildArgs e)
        {
            Error = false;
            var node = new ScriptNodeExecuteRise() { ActionName = ActionName };
            SetScriptNode(node, e.OutputInfo);
            if (Inputs != null)
            {
                node.ParametersValues = new ScriptNodeCalculation[Inputs.Length];
                node.ParametersNames = new string[Inputs.Length];
                for (var i = 0; i < Inputs.Length; i++)
                {
                    var inp = Inputs[i];
                    var info = e.GraphSchema.FindInputNode(inp.Id);
                    // An unconnected input falls back to its own stored value as a constant. With
                    // no value stored, the build fails with GraphNodeArgumetException.
                    if (info == null)
                    {
                        if (!inp.HasValue) throw new GraphNodeArgumetException(this, inp);
                        node.ParametersValues[i] = new ScriptNodeConstant() { Value = inp.Value };
                    }
                    else
                    {
                        // The upstream node is built with a copy of the build context that points
                        // at it. The "as" cast gives null when the result is not a
                        // ScriptNodeCalculation.
                        var valueNode = info.Node.CreateScriptNode(e.Copy(info)) as ScriptNodeCalculation;
                        node.ParametersValues[i] = valueNode;
                    }
                    node.ParametersNames[i] = inp.Name;
                }
            }
            if (ExecutionOutputs != null && ExecutionOutputs.Length > 0)
            {
                var outNode = e.GraphSchema.FindOutputNode(ExecutionOutputs[0].Id);
                // Only the first execution output is followed; if nothing is connected to it, Next
                // stays null and the chain ends here.
                node.Next = outNode == null ? null : outNode.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 })) as ScriptNodeExecute;
            }
            node.Await = Await;
            return node;
        }

        [BranoniaBrowsable(false)]
        [BranoniaPropertyIgnore]
        string INamed.Name { get { return ActionName; } }
    }
}
