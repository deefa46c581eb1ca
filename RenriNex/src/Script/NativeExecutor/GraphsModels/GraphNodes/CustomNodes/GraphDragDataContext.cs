/*
 * A context node whose two values are a sender service and a receiver service. Building either
 * output validates its value and produces a value-source script node.
 */
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    [GenerateBooster]
    [BranoniaBrowsable(true)]
    [BranoniaDescription("GraphDragDataContext description")]
    [BranoniaDisplayName("GraphDragDataContext")]
    [BranoniaCategory("Script category")]
    public class GraphDragDataContext : GraphDataNodeModel {
        public GraphDragDataContext()
            : base("Global.ScriptContext", new INamed[] {
                new GraphDataContextSenderService(),
                new GraphDataContextReceiverService()
            }) {
            Color = Color.LightSkyBlue;
        }

        /// <summary>
        /// The same checks as the script context node: the value must pass Riser validation and
        /// implement IValue, or the output is rejected.
        /// </summary>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            var val = Values[e.OutputInfo.OutputIndex];

            if (!NativeScript.Instance.Riser.ValidateObject(val)) {
                throw new GraphNodeArgumetException(this, e.OutputInfo.Output);
            }

            if (!(val is IValue)) {
                throw new GraphNodeArgumetException(this, e.OutputInfo.Output);
            }
            // Any index other than 0 yields the receiver source.
            if (e.OutputInfo.OutputIndex != 0) {
                return new ScriptNodeReceiverValueSource();
            } 
                return new ScriptNodeValueSource();
            
        }
    }
}
