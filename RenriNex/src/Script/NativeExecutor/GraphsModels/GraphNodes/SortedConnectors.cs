/*
 * Groups a node's connectors into left, right, bottom and loop-end lists. CreateNulls replaces
 * each null entry in the left, right and bottom lists with a new GraphNodeConnectorModel. It works
 * in place, so every list keeps its length and order, and LoopEndConnectors is left unchanged.
 */
using System.Collections.Generic;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
  public class SortedConnectors
  {
    public List<GraphNodeConnectorModel> LeftConnectors = new List<GraphNodeConnectorModel>();
    public List<GraphNodeConnectorModel> RightConnectors = new List<GraphNodeConnectorModel>();
    public List<GraphNodeConnectorModel> BottomConnectors = new List<GraphNodeConnectorModel>();
    public List<GraphNodeConnectorModel> LoopEndConnectors = new List<GraphNodeConnectorModel>();

    private void CreateNullsForList(List<GraphNodeConnectorModel> list)
    {
      for (int i = 0; i < list.Count; i++)
      {
        if (list[i] == null)
          list[i] = new GraphNodeConnectorModel();
      }
    }

    public void CreateNulls()
    {
      CreateNullsForList(LeftConnectors);
      CreateNullsForList(RightConnectors);
      CreateNullsForList(BottomConnectors);
    }
  }
}
