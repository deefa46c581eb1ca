/*
 * Defines a graph node that calls a script whose URL and parameters are computed at run time from
 * two data inputs. Construct lays out the connectors. OnCreateScriptNode builds the URL and
 * parameter calculations from the nodes linked to those inputs, copies the Await flag and chains
 * the node linked to the single execution output as Next.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    /// <summary>
    /// Script call node
    /// </summary>
    [GenerateBooster]
    [BranoniaDescription("DynamicCall description")]
    [BranoniaDisplayName("DynamicCall")]
    [BranoniaCategory("Script category")]
    [BranoniaBrowsable(true)]
    public class GraphNodeDynamicCallScript : GraphNodeExecutoinModel, IConstructible {
        public const string EmptyUrl = "<undefined>";

        /// <summary>
        /// Asyncronous call
        /// </summary>
        public bool Await { get; set; } = true;

        /// <inheritdoc />
        [BranoniaBrowsable(false)]
        public override bool IsAwait => this.Await;

        /// <inheritdoc />
        /// <summary>
        /// Node style
        /// </summary>
        [BranoniaBrowsable(false)]
        public override GraphNodeStyle Style => GraphNodeStyle.AddFooter;

        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle => GraphColorStyle.Pink;

        /// <inheritdoc />
        /// <summary>
        /// Construct
        /// </summary>
        public void Construct() {
            // Construct replaces every connector array with fresh connectors rather than editing
            // the existing ones.
            this.Bounds = new  Bounds(Vector.Empty,Vector.Empty);
            this.ExecutionInputs = new[] { new GraphNodeConnectorModel { LocalName = ConnectorInName, Type = GraphNodeConnectorType.ExecutionInput } };
            this.ExecutionOutputs = new[] { new GraphNodeConnectorModel { LocalName = ConnectorOutName, Type = GraphNodeConnectorType.ExecutionOutput } };
            // Inputs[0] holds the URL and Inputs[1] the parameters; OnCreateScriptNode reads them
            // by these indexes.
            this.Inputs = new[]
            {
                new GraphNodeConnectorModel
                {
                    LocalName = "Url",
                    Type = GraphNodeConnectorType.InputParameter
                },
                new GraphNodeConnectorModel
                {
                    LocalName = "Params",
                    Type = GraphNodeConnectorType.InputParameter
                }
            };
            this.Color = Color.LightBlue;
        }

        /// <summary>
        /// Construct nodes
        /// </summary>
        public void Reconstruct(BuildArgs e) {
        }

        /// <inheritdoc />
        /// <summary>
        /// Creates runtime schema node
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            this.Reconstruct(e);

            // An unconnected input gives a null lookup, and the null-conditional call then leaves
            // Url or Parameters null instead of throwing.
            var urlInputNode = e.GraphSchema.FindInputNode(this.Inputs[0].Id);
            // The lookup result is passed to e.Copy to give the source node its build context; a
            // node that does not produce a ScriptNodeCalculation yields null through the as cast.
            var inputNode = urlInputNode?.Node.CreateScriptNode(e.Copy(urlInputNode)) as ScriptNodeCalculation;

            var paramsInputNode = e.GraphSchema.FindInputNode(this.Inputs[1].Id);
            var paramsScriptInput = paramsInputNode?.Node.CreateScriptNode(e.Copy(paramsInputNode)) as ScriptNodeCalculation;

            var result = new ScriptNodeExecuteDynamicCallScript() {
                Await = this.Await,
                Url = inputNode,
                Parameters = paramsScriptInput
            };

            // SetScriptNode is called with the incoming build info before the successor chain is
            // built.
            SetScriptNode(result, e.OutputInfo);
            {
                var outputNode = e.GraphSchema.FindOutputNode(this.ExecutionOutputs[0].Id);
                // Output 0 is the only execution output; if it is unlinked, Next stays null.
                result.Next = outputNode?.CreateScriptNode(e.Copy(new OutputInfo { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 })) as ScriptNodeExecute;
            }
            return result;
        }
    }
}
