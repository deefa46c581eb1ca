using System;
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    /// <summary>
    /// Graph output node
    /// </summary>
    [GenerateBooster]
    [BranoniaDisplayName("Output")]
    [NodesFilter(NodesFilter.All)]
    [BranoniaBrowsable(true)]
    [BranoniaCategory("Script category")]
    [BranoniaDescription("Output description")]
    public class GraphNodeOutputModel : GraphNodeExecutoinModel, INamed {
        /// <summary>
        /// Output node constructor
        /// </summary>
        public GraphNodeOutputModel() : base("Global.Output", new Vector(-1000, -1000)) {
            // The output node has one execution input, one execution output and one value input
            // whose display name follows this node's name.
            ExecutionInputs = new[] { GraphNodeConnectorModel.CreateExecutionInput() };
            ExecutionOutputs = new[] { GraphNodeConnectorModel.CreateExecutionOutput() };
            Inputs = new[] {
                new GraphNodeConnectorModel
                {
                    // The input connector takes its name from this node, so renaming the output
                    // renames the connector.
                    NameSources = new INamed[] {this},
                    Type = GraphNodeConnectorType.InputParameter
                }
            };
        }

        /// <inheritdoc />
        /// <summary>
        /// Occurs when node was created
        /// </summary>
        /// <param name="e"></param>
        public override void OnCreate(CreateNodeArgs e) {
            var array = e.GraphSchema.Nodes.OfType<GraphNodeOutputModel>().ToArray();

            var name = string.Empty;
            // Tries suffixes 0..n, where n is the number of output nodes. One more candidate than
            // existing names means at least one is free; for example, with suffixes 0 and 1 taken
            // the loop stops at 2.
            for (var i = 0; i <= array.Length; i++) {
                name = $"{ConnectorOutName}{i}";
                // Only the existing names are lowercased; the candidate is compared as built.
                if (array.FirstOrDefault(p => p.Name.ToLower() == name) == null) {
                    break;
                }
            }
            // Name must be set before the base handler runs, so the base sees the final name.
            Name = name;
            base.OnCreate(e);
        }

        /// <inheritdoc />
        /// <summary>
        /// Occurs when model is created as script node
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            var result = new ScriptNodeOutput { Name = Name };
            // Execution continues along the single output when it is connected; otherwise Next
            // stays null.
            if (this.ExecutionOutputs?.Length > 0) {
                var outputNode = e.GraphSchema.FindOutputNode(this.ExecutionOutputs[0].Id);
                result.Next =
                    outputNode?.CreateScriptNode(e.Copy(new OutputInfo { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 })) as
                        ScriptNodeExecute;
            }

            // Registers the script node before the value input is built, in the same order as the
            // execution branch.
            SetScriptNode(result, e.OutputInfo);

            var input = this.Inputs;
            if (input != null) {
                var connector = input[0];
                var inputNode = e.GraphSchema.FindInputNode(connector.Id);
                // A connected input is computed at run time. An unconnected one falls back to the
                // value typed on the connector.
                if (inputNode != null) {
                    var scriptInputNode = inputNode.Node.CreateScriptNode(e.Copy(inputNode)) as ScriptNodeCalculation;
                    result.Result = scriptInputNode;
                }
                else {
                    result.Result = new ScriptNodeConstant { Value = connector.Value };
                }
            }
            return result;
        }

        /// <summary>
        /// The output parameter name
        /// </summary>
        public string ParameterName { get => this.Name; set => this.Name = value; }

        /// <inheritdoc />
        /// <summary>
        /// Output function name
        /// </summary>
        string INamed.Name => this.Name;
    }
}
