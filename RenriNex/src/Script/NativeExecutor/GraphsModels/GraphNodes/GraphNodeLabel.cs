/*
 * Defines a graph node that marks a named point in a script graph, with no execution inputs and
 * one execution output. On creation it picks the first free name of the form labelN. When built,
 * it produces a ScriptNodeLabel whose Next is the script node built from whatever is connected to
 * that output.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
  [BranoniaDescription("Label description")]
  [GenerateBooster]
  [BranoniaBrowsable(true)]
  [NodesFilter(NodesFilter.All)]
  [BranoniaDisplayName("Label")]
  [BranoniaCategory("Script category")]
  public class GraphNodeLabel : GraphNodeExecutoinModel, INamed
  {
    public const string EmptyName = "<undefined>";

    public virtual string LabelName { get; set; }

    public GraphNodeLabel()
      : base("Script.Label", new Mathematics.Vector(-1000f, -1000f))
    {
      ExecutionInputs = new GraphNodeConnectorModel[0];
      ExecutionOutputs = new[] { GraphNodeConnectorModel.CreateExecutionOutput() };
    }

    public override void OnCreate(CreateNodeArgs e)
    {
      var labels = e.GraphSchema.Nodes.OfType<GraphNodeLabel>().ToArray();

      string labelName = string.Empty;
      // The loop runs up to labels.Length inclusive, so with n labels one of label0 to labeln is
      // always free; for example, if label0 and label1 are taken, the name is label2. Existing
      // names are lowercased before comparing.
      for (int i = 0; i <= labels.Length; i++)
      {
        labelName = string.Concat("label", i);
        if (labels.FirstOrDefault(p => p.LabelName?.ToLower() == labelName) == null)
          break;
      }
      LabelName = labelName;

      base.OnCreate(e);
    }

    public override ScriptNode OnCreateScriptNode(BuildArgs e)
    {
      var result = new ScriptNodeLabel()
      {
        LabelName = LabelName
      };
      SetScriptNode(result, e.OutputInfo);

      var nextNode = e.GraphSchema.FindOutputNode(ExecutionOutputs[0].Id);
      // Passes this node's only output as OutputInfo. Next stays null when nothing is connected or
      // the built node is not a ScriptNodeExecute.
      result.Next = nextNode?.CreateScriptNode(e.Copy(new OutputInfo
      {
        Node = this,
        Outputs = ExecutionOutputs,
        Output = ExecutionOutputs[0],
        OutputIndex = 0
      })) as ScriptNodeExecute;

      return result;
    }

    public override string GetFindTitleText()
    {
      return string.Format("label: {0}", GetTitleText());
    }

    public override string GetTitleText()
    {
      if (string.IsNullOrEmpty(LabelName))
        return GraphNodeLabel.EmptyName;

      return LabelName;
    }

    string INamed.Name => LabelName;

    public void SetLabelName(string name)
    {
      LabelName = name;
    }
  }
}
