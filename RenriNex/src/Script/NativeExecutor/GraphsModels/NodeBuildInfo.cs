/*
 * Pairs a typed graph node with the schema model that owns it, so both travel as one object.
 */
using RenriNex.Core;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.Script.NativeExecutor.GraphsModels
{
    public class NodeBuildInfo<T> where T : GraphNodeModel
    {
        public GraphSchemaModel Owner;
        public T Node;

        public NodeBuildInfo(GraphSchemaModel owner, T node)
        {
            Owner = owner;
            Node = node;
        }
    }
}
