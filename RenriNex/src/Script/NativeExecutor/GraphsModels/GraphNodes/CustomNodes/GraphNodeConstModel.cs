/*
 * Defines a graph node that outputs a fixed string value through a single output connector.
 * Setting Value calls Build, which copies the value into that connector's label.
 * OnCreateScriptNode checks the value and emits it as a ScriptNodeConstant.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    /// <summary>
    /// Const value node
    /// </summary>
    [GenerateBooster]
    [BranoniaBrowsable(true)]
    [BranoniaDescription("Const description")]
    [BranoniaDisplayName("Const")]
    [BranoniaCategory("Script category")]
    public class GraphNodeConstModel : GraphNodeModel {
        private string _value;

        /// <summary>
        /// The const value
        /// </summary>
        public string Value {
            get => this._value;
            set {
                this._value = value;
                Build();
            }
        }

        /// <inheritdoc />
        public GraphNodeConstModel() {
            Color = Color.LightSeaGreen;
            Title = "";
            var position = new Vector(-10000, -10000);
            Bounds = new Bounds(position, position + new Vector(1, 1));
            Inputs = null;
            // Build runs here before this constructor assigns Outputs, so the new connector's
            // label is set from Value directly in the initializer below.
            Value = "value";
            Outputs = new[] {
                new GraphNodeConnectorModel
                {
                    LocalName = Value,
                    Type = GraphNodeConnectorType.OutputParameter
                }
            };
        }

        /// <inheritdoc />
        /// <summary>
        /// Build method
        /// </summary>
        public override void Build() {
            // Only a node with exactly one output has its label synced; a null array or any other
            // length is left unchanged.
            if (Outputs != null && Outputs.Length == 1) {
                Outputs[0].LocalName = this._value;
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Occurs when model is created as script node
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            // A value the validator rejects stops the build with an exception tied to this node
            // and to the output being requested.
            if (!NativeScript.Instance.Riser.ValidateObject(this._value)) {
                throw new GraphNodeArgumetException(this, e.OutputInfo.Output);
            }

            return new ScriptNodeConstant {
                Value = this._value
            };
        }
    }
}
