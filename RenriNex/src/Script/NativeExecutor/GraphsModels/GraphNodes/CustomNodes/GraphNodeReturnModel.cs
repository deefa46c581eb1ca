/*
 * Script return node with one execution input and one "value" input. When compiled, it produces a
 * ScriptNodeReturn whose Result is either the compiled node wired to "value" or a constant made
 * from the typed value.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
	using RenriNex;
    using RenriNex.Core;
    using RenriNex.Localization;
    using RenriNex.Mathematics;

	[BranoniaCategory("Script category")]
	[BranoniaDisplayName("Return")]
	[BranoniaDescription("Return description")]
	[BranoniaBrowsable(true)]
	[GenerateBooster]
	public class GraphNodeReturnModel : GraphNodeExecutoinModel
	{
		public GraphNodeReturnModel() : base("Global.Return", new Vector(-1000,-1000))
		{
			ExecutionInputs = new GraphNodeConnectorModel[]
			{
				GraphNodeConnectorModel.CreateExecutionInput()
			};
			Inputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = "value",
					Type = GraphNodeConnectorType.InputParameter,
				}
			};
		}

		public GraphNodeReturnModel(Vector position) : base("Global.Return", position)
		{
			ExecutionInputs = new GraphNodeConnectorModel[]
			{
				GraphNodeConnectorModel.CreateExecutionInput()
			};
			Inputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = "value",
					Type = GraphNodeConnectorType.InputParameter,
				}
			};
		}

		/// <inheritdoc />
		public override ScriptNode OnCreateScriptNode(BuildArgs e)
		{
			// A wired node takes precedence; otherwise the literal value is wrapped as a constant,
			// even when it is null. If Inputs is null, Result is left unset.
			var sn = new ScriptNodeReturn();
			SetScriptNode(sn, e.OutputInfo);
			if (Inputs != null)
			{
				var input = Inputs[0];
				var info = e.GraphSchema.FindInputNode(input.Id);
				if (info != null)
				{
					var node = info.Node.CreateScriptNode(e.Copy(info)) as ScriptNodeCalculation;
					sn.Result = node;
				}
				else
				{
					sn.Result = new ScriptNodeConstant() { Value = input.Value };
				}
			}
			return sn;
		}
	}
}
