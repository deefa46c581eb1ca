/*
 * Defines a label node whose name always reads as StartLabel. The setter discards every
 * assignment, including the labelN name chosen by the base OnCreate. The class and the property
 * are marked not browsable.
 */
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
  [GenerateBooster]
  [BranoniaDescription("StartLabel description")]
  [BranoniaBrowsable(false)]
  [NodesFilter(NodesFilter.All)]
  [BranoniaDisplayName("StartLabel")]
  [BranoniaCategory("Script category")]
  public class GraphNodeStart : GraphNodeLabel
  {
    [BranoniaPropertyIgnore]
    [BranoniaBrowsable(false)]
    public override string LabelName
    {
      get { return StartLabel; }
      set { }
    }
  }
}
