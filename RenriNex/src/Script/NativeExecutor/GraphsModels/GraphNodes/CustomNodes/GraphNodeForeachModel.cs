/*
 * Defines a loop node that walks an array, with an execution input, a continuation output, a body
 * output, an array data input and an item data output. OnCreateScriptNode is reached both through
 * the execution links and through the item output. The first path builds a ScriptNodeForeach; the
 * second returns the shared constant that the loop writes each item into. OutputScriptNodes[0]
 * holds that constant and ties the two paths together.
 */
using System;
using RenriNex.Core;
using RenriNex.Localization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {

    /// <summary>
    /// Foreach array loop
    /// </summary>
    [NodesFilter(NodesFilter.All)]
    [BranoniaBrowsable(true)]
    [GenerateBooster]
    [BranoniaCategory("Loops category")]
    [BranoniaDisplayName("Foreach")]
    [BranoniaDescription("Foreach description")]
    public class GraphNodeForeachModel : GraphNodeExecutoinModel {
        /// <inheritdoc />
        /// <summary>
        /// Node style
        /// </summary>
        [BranoniaBrowsable(false)]
        public override GraphNodeStyle Style =>
            GraphNodeStyle.NoHeader | GraphNodeStyle.Loop | GraphNodeStyle.FillHeader;

        [BranoniaBrowsable(false)]
        public override bool DisplayCategory => false;

        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle => GraphColorStyle.Green;

        /// <inheritdoc />
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="position"></param>
        public GraphNodeForeachModel(Vector position) : base("", position) {
            // ExecutionOutputs[0] is the continuation and [1] is the body; Inputs[0] is the array
            // and Outputs[0] is the item, and the later methods index them this way.
            this.ExecutionInputs = new[] { GraphNodeConnectorModel.CreateExecutionInput() };
            this.ExecutionOutputs = new[] {
                GraphNodeConnectorModel.CreateExecutionOutput(),
                GraphNodeConnectorModel.CreateExecutionOutput()
            };
            this.ExecutionOutputs[0].LocalName = ConnectorOutName;
            this.ExecutionOutputs[0].Attributes = GraphNodeConnectorAttributes.None;

            this.ExecutionOutputs[1].LocalName = Localizator.Instance.Localize("body");
            this.ExecutionOutputs[1].Attributes = GraphNodeConnectorAttributes.None;
            this.Inputs = new[] {
                new GraphNodeConnectorModel
                {
                    LocalName = Localizator.Instance.Localize("array"),
                    Type = GraphNodeConnectorType.InputParameter
                }
            };
            this.Outputs = new[] {
                new GraphNodeConnectorModel
                {
                    LocalName = Localizator.Instance.Localize("item"),
                    Type = GraphNodeConnectorType.OutputParameter
                }
            };
            this.LoopEnd = null;
        }

        public GraphNodeForeachModel() : this(new Vector(-10000,-10000)) {}

		/// <inheritdoc />
		/// <summary>
		/// Build overload
		/// </summary>
		public override void Build() {
            this.ExecutionOutputs[0].LocalName = ConnectorOutName;
            this.ExecutionOutputs[0].Attributes = GraphNodeConnectorAttributes.None;

            this.ExecutionOutputs[1].LocalName = Localizator.Instance.Localize("body");
            this.ExecutionOutputs[1].Attributes = GraphNodeConnectorAttributes.None;

            // Build expects Inputs and Outputs to already hold at least one connector each, as the
            // constructor creates them.
            Inputs[0].LocalName = Localizator.Instance.Localize("array");
            Outputs[0].LocalName = Localizator.Instance.Localize("item");
        }
        /// <inheritdoc />
        /// <param name="e"></param>
        /// <returns></returns>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            // The item holder is created once and then reused, so the loop and every node reading
            // the item refer to the same ScriptNodeConstant, whichever side is built first.
            if (this.OutputScriptNodes == null || this.OutputScriptNodes.Length == 0 || this.OutputScriptNodes[0] == null) {
                this.OutputScriptNodes = new ScriptNode[]{ new ScriptNodeConstant() };
            }

            // A request arriving through the item data output only needs the value source, so the
            // holder is returned without building a loop.
            if (e.OutputInfo.Output.Type == GraphNodeConnectorType.OutputParameter) {
                return this.OutputScriptNodes[0];
            }

            var result = new ScriptNodeForeach();
            SetScriptNode(result, e.OutputInfo);

            // An unlinked continuation or body output leaves End or Body null.
            var end = e.GraphSchema.FindOutputNode(this.ExecutionOutputs[0].Id);
            var body= e.GraphSchema.FindOutputNode(this.ExecutionOutputs[1].Id);

            result.End = end == null
                ? null
                : end.CreateScriptNode(e.Copy(new OutputInfo { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 }))
                    as ScriptNodeExecute;


            result.Body = body == null
                ? null
                : body.CreateScriptNode(e.Copy(new OutputInfo { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[1], OutputIndex = 1 }))
                    as ScriptNodeExecute;

            // The array input must be linked; without it, the build stops with an exception naming
            // this node and that input.
            var inputNode = e.GraphSchema.FindInputNode(this.Inputs[0].Id);
            if (inputNode == null) {
                throw new GraphNodeArgumetException(this, this.Inputs[0]);
            }

            // A linked node that does not produce a ScriptNodeCalculation leaves Array null
            // through the as cast.
            result.Array =
                inputNode.Node.CreateScriptNode(e.Copy(inputNode))
                    as ScriptNodeCalculation;
            // Item is the same holder that the item output returns, which connects body nodes
            // reading the item to this loop.
            result.Item = this.OutputScriptNodes[0] as ScriptNodeConstant;
            return result;
        }
    }
}
