/*
 * Defines a graph node with one execution input and two execution outputs: the first continues
 * after the node and the second leads into a body. The constructors and Build set the labels of
 * both outputs. OnCreateScriptNode turns the node into a ScriptNodeLockAsyncMode whose End and
 * Body are built from the nodes linked to those two outputs.
 */
using RenriNex.Core;
using RenriNex.Localization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    /// <summary>
    /// Async loop
    /// </summary>
	[GenerateBooster]
    [BranoniaBrowsable(true)]
    [BranoniaDescription("AsyncLock description")]
    [BranoniaDisplayName("AsyncLock")]
    [BranoniaCategory("Loops category")]
    public class GraphNodeAsyncLock : GraphNodeExecutoinModel {
        /// <inheritdoc />
        /// <summary>
        /// Node style
        /// </summary>
        [BranoniaBrowsable(false)]
        public override GraphNodeStyle Style => GraphNodeStyle.NoHeader | GraphNodeStyle.Loop | GraphNodeStyle.FillHeader;

        [BranoniaBrowsable(false)]
        public override bool DisplayCategory => false;

        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle => GraphColorStyle.Green;

        /// <inheritdoc />
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="position"></param>
        public GraphNodeAsyncLock(Vector position) : base("", position) {
            // Index 0 of ExecutionOutputs is the continuation and index 1 is the body;
            // OnCreateScriptNode relies on this order when it assigns End and Body.
            this.ExecutionInputs = new [] {
               GraphNodeConnectorModel.CreateExecutionInput()
            };
            this.ExecutionOutputs = new [] {
                GraphNodeConnectorModel.CreateExecutionOutput(),
                GraphNodeConnectorModel.CreateExecutionOutput()
            };
            this.ExecutionOutputs[0].LocalName = ConnectorOutName;
            this.ExecutionOutputs[0].Attributes = GraphNodeConnectorAttributes.None;

            // The body label comes from the localizer, so it follows the current language when the
            // node is created or rebuilt.
            this.ExecutionOutputs[1].LocalName = Localizator.Instance.Localize("body");
            this.ExecutionOutputs[1].Attributes = GraphNodeConnectorAttributes.None;
            this.LoopEnd = null;
        }

        public GraphNodeAsyncLock() : this(new Vector(-10000, -10000)) {}
        /// <inheritdoc />
        /// <summary>
        /// Build overload
        /// </summary>
        public override void Build(){
            // Build repeats the constructor's label setup, so calling it again restores both
            // output names and clears their attributes.
            this.ExecutionOutputs[0].LocalName = ConnectorOutName;
            this.ExecutionOutputs[0].Attributes = GraphNodeConnectorAttributes.None;

            this.ExecutionOutputs[1].LocalName = Localizator.Instance.Localize("body");
            this.ExecutionOutputs[1].Attributes = GraphNodeConnectorAttributes.None;
        }

        /// <inheritdoc />
        /// <param name="e"></param>
        /// <returns></returns>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            var result = new ScriptNodeLockAsyncMode();
            SetScriptNode(result, e.OutputInfo);


            // Each lookup finds the node linked to an execution output; a null result means the
            // output is unconnected and leaves End or Body null.
            var end = e.GraphSchema.FindOutputNode(this.ExecutionOutputs[0].Id);
            var body= e.GraphSchema.FindOutputNode(this.ExecutionOutputs[1].Id);

            // The copied BuildArgs names this node and output 0 as the caller, so the downstream
            // node is built for that connector; a result that is not a ScriptNodeExecute also
            // becomes null through the as cast.
            result.End = end == null
                ? null
                : end.CreateScriptNode(e.Copy(new OutputInfo { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 }))
                    as ScriptNodeExecute;


            result.Body = body == null
                ? null
                : body.CreateScriptNode(e.Copy(new OutputInfo { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[1], OutputIndex = 1 }))
                    as ScriptNodeExecute;
            return result;
        }
    }
}
