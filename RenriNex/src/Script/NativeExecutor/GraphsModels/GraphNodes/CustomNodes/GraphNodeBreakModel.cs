/*
 * Defines a graph node with a single execution input and no execution outputs, which compiles into
 * a ScriptNodeBreak when the script is built.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    [BranoniaBrowsable(true)]
    [BranoniaCategory("Loops category")]
    [BranoniaDisplayName("Break")]
    [BranoniaDescription("Break description")]
    [GenerateBooster]
    [NodesFilter(NodesFilter.All)]
    public class GraphNodeBreakModel : GraphNodeExecutoinModel {
        [BranoniaBrowsable(false)]
        public override bool DisplayCategory
        {
            get
            {
                return false;
            }
        }

        [BranoniaBrowsable(false)]
        public override GraphColorStyle ColorStyle => GraphColorStyle.Green;

        /// <summary>
        /// Only an execution input is created, so nothing can be chained after this node.
        /// </summary>
        public GraphNodeBreakModel(Vector position) : base("", position) {
            ExecutionInputs = new[] {
                GraphNodeConnectorModel.CreateExecutionInput()
            };
        }

        /// <summary>
        /// The parameterless constructor passes the position (-10000, -10000) to the main
        /// constructor.
        /// </summary>
        public GraphNodeBreakModel() : this(new Vector(-10000, -10000)) {

        }

        /// <summary>
        /// Ignores the build arguments; each call returns a new ScriptNodeBreak.
        /// </summary>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {      
            return new ScriptNodeBreak();
        }
    }
}
