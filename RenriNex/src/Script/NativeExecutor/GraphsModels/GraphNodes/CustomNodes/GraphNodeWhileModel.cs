/*
 * While-loop node with execution outputs for after the loop and the body, and a single condition
 * input. OnCreateScriptNode compiles the node into a ScriptNodeWhileLoop. It recursively compiles
 * the nodes wired to both outputs, and it takes the condition from a wired node or from the
 * input's typed value. Build re-applies the localized connector names.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
	using System;
    using RenriNex;
    using RenriNex.Mathematics;
    using RenriNex.Localization;
    using RenriNex.Core;
    using RenriNex.Objects.Models.Resources;

	[NodesFilter(NodesFilter.All)]
	[BranoniaDescription("While description")]
	[BranoniaCategory("Loops category")]
	[BranoniaDisplayName("While")]
	[GenerateBooster]
	[BranoniaBrowsable(true)]
	public class GraphNodeWhileModel : GraphNodeExecutoinModel
	{
		/// <inheritdoc />
		[BranoniaBrowsable(false)]
		public override GraphNodeStyle Style { get { return GraphNodeStyle.FillHeader | GraphNodeStyle.NoHeader | GraphNodeStyle.Loop; } }

		/// <summary>
		/// Execution output 0 continues after the loop and output 1 is the body; the build code
		/// indexes by these positions.
		/// </summary>
		public GraphNodeWhileModel(Vector position) : base("", position)
		{
			ExecutionInputs = new GraphNodeConnectorModel[]
			{
				GraphNodeConnectorModel.CreateExecutionInput()
			};
			ExecutionOutputs = new GraphNodeConnectorModel[]
			{
				GraphNodeConnectorModel.CreateExecutionOutput(),
				GraphNodeConnectorModel.CreateExecutionOutput()
			};
			ExecutionOutputs[0].LocalName = ConnectorOutName;
			ExecutionOutputs[1].LocalName = Localizator.Instance.Localize("body");

			Inputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = Localizator.Instance.Localize("condition"),
					Type = GraphNodeConnectorType.InputParameter,
				}
			};
		}

		public GraphNodeWhileModel() : this(new Vector(-10000, -10000))
		{ }

		/// <inheritdoc />
		[BranoniaBrowsable(false)]
		public override bool DisplayCategory { get { return false; } }

		/// <inheritdoc />
		[BranoniaBrowsable(false)]
		public override GraphColorStyle ColorStyle
		{
			get
			{
				return GraphColorStyle.Green;
			}
		}

		/// <inheritdoc />
		public override void Build()
		{
			// Assumes the two-output, one-input layout made by the constructor.
			ExecutionOutputs[0].LocalName = ConnectorOutName;
			ExecutionOutputs[1].LocalName = Localizator.Instance.Localize("body");
			Inputs[0].LocalName = Localizator.Instance.Localize("condition");
		}

		/// <inheritdoc />
		public override ScriptNode OnCreateScriptNode(BuildArgs e)
		{
			var schema = e.GraphSchema;
			var outputInfo = e.OutputInfo;

			var scriptWhile = new ScriptNodeWhileLoop();
			SetScriptNode(scriptWhile, outputInfo);

			var endNode = schema.FindOutputNode(ExecutionOutputs[0].Id);
			var bodyNode = schema.FindOutputNode(ExecutionOutputs[1].Id);
			
			// Unwired outputs, or compiled nodes that are not ScriptNodeExecute, leave End or Body
			// null; each branch gets a BuildArgs copy naming this node and the output index.
			scriptWhile.End = endNode == null ? null : endNode.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 })) as ScriptNodeExecute;
			scriptWhile.Body = bodyNode == null ? null : bodyNode.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[1], OutputIndex = 1 })) as ScriptNodeExecute;
			
			//Conditional
			var outputInfoInput = schema.FindInputNode(Inputs[0].Id);
			// A wired condition takes precedence over a typed value; with neither,
			// GraphNodeArgumetException is thrown.
			if (outputInfoInput == null)
			{
				if(Inputs[0].Value == null)
				{
					throw new GraphNodeArgumetException(this, Inputs[0]);
				}

                // A typed condition becomes a constant, so the loop tests the same fixed value on
                // each pass.
                scriptWhile.Condition = new ScriptNodeConstant() { Value = Inputs[0].Value };
			}
			else
			{
                scriptWhile.Condition = outputInfoInput.Node.CreateScriptNode(e.Copy(outputInfoInput)) as ScriptNodeCalculation;
			}

			return scriptWhile;
		}
	}
}
