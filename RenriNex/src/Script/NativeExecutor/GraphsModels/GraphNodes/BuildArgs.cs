/*
 * Bundles what a graph node needs when it builds its script node; it is passed down the chain from
 * node to node.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
 
  public class BuildArgs
  {
    public BuildContext BuildContext;
    public GraphSchemaModel GraphSchema;
    public GraphNodeLabel[] Labels;
    public GraphNodeCreateShortcut[] Shortcuts;
    public OutputInfo OutputInfo;

    /// <summary>
    /// Keeps the same schema, context, labels and shortcuts, and replaces only OutputInfo.
    /// </summary>
    public BuildArgs Copy(OutputInfo outputInfo)
    {
      return new BuildArgs
      {
        GraphSchema = GraphSchema,
        BuildContext = this.BuildContext,
        Labels = Labels,
        Shortcuts = Shortcuts,
        OutputInfo = outputInfo
      };
    }
  }
}
