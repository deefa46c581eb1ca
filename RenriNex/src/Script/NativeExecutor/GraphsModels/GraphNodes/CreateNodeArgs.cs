/*
 * Passes the graph schema to a node when the node is first created.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
  public class CreateNodeArgs
  {
    public GraphSchemaModel GraphSchema;
  }
}
