/*
 * A graph node named "Global.ScriptContext" that holds a sender service and a parameters service
 * as its two values. When an output is built, the value behind that output is validated and turned
 * into a value-source script node.
 */
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes {
    [BranoniaCategory("Script category")]
    [GenerateBooster]
    [BranoniaBrowsable(true)]
    [BranoniaDescription("GraphDataContext description")]
    [BranoniaDisplayName("GraphDataContext")]
    public class GraphDataContext : GraphDataNodeModel {
        public GraphDataContext()
            : base("Global.ScriptContext", new INamed[] {
                new GraphDataContextSenderService(),
                new GraphDataParametersService()
            }) {
            Color = Color.LightSkyBlue;
        }

        /// <summary>
        /// Looks up the value at the requested output index, then checks it twice. It must pass the
        /// runtime's Riser validation and must implement IValue, or the output is reported as a bad
        /// argument.
        /// </summary>
        public override ScriptNode OnCreateScriptNode(BuildArgs e) {
            var val = Values[e.OutputInfo.OutputIndex];

            if (!NativeScript.Instance.Riser.ValidateObject(val)) {
                throw new GraphNodeArgumetException(this, e.OutputInfo.Output);
            }

            if (!(val is IValue)) {
                throw new GraphNodeArgumetException(this, e.OutputInfo.Output);
            }
            // Any index other than 0 is treated as the parameters output.
            if (e.OutputInfo.OutputIndex != 0) {
                return new ScriptNodeParametersValueSource();
            }
            // Index 0 is the slot of the first service given to the base constructor.
            return new ScriptNodeValueSource();
        }
    }
}
