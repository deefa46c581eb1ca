/*
 * Says where a connector sits: on which node, in which connector array and at which index.
 * GraphSchemaModel.FindInputNode fills it in.
 */
using RenriNex.Core;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.Script.NativeExecutor.GraphsModels {
    [GenerateBooster]
    public class OutputInfo
    {
        public GraphNodeModel Node;
        public GraphNodeConnectorModel Output;
        public GraphNodeConnectorModel[] Outputs;
        public int OutputIndex; 
        public OutputInfo()
        {
            
        }

        /// <summary>
        /// Reads only the node's data Outputs and leaves Outputs null; an index outside that array
        /// throws.
        /// </summary>
        public OutputInfo(GraphNodeModel node, int outputIndex)
        {
            Node = node;
            OutputIndex = outputIndex;
            Output = node.Outputs[outputIndex];
        }
    }
}
