/*
 * Obsolete counted-loop node with the same connector layout as the ForLoop node: outputs
 * after-loop and body, inputs "from" and "to", and an "iterator" output. It compiles into a
 * ScriptNodeFor instead of a ScriptNodeForLoop. Its connector names are plain strings, not
 * localized, and it has no Build override to refresh them. The iterator is a single
 * ScriptNodeConstant cached in OutputScriptNodes and shared between the iterator output and the
 * loop's Index.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
	using System;
    using RenriNex;
    using RenriNex.Mathematics;
    using RenriNex.Localization;
    using RenriNex.Core;
    using RenriNex.Objects.Models.Resources;

	[BranoniaDescription("For description")]
	[BranoniaDisplayName("For")]
	[Obsolete("Node For is obsolete, use ForLoop instead")]
	[GenerateBooster]
	[NodesFilter(NodesFilter.All)]
	[BranoniaCategory("Loops category")]
	[BranoniaBrowsable(true)]
	public class GraphNodeForModel : GraphNodeExecutoinModel
	{
		/// <summary>
		/// Fixed positions: execution output 0 runs after the loop, 1 is the body; input 0 is
		/// "from", input 1 is "to". The build code indexes by these positions.
		/// </summary>
		public GraphNodeForModel(Vector position) : base("", position)
		{
			ExecutionInputs = new GraphNodeConnectorModel[]
			{
				GraphNodeConnectorModel.CreateExecutionInput()
			};
			ExecutionOutputs = new GraphNodeConnectorModel[]
			{
				GraphNodeConnectorModel.CreateExecutionOutput(),
				GraphNodeConnectorModel.CreateExecutionOutput(),
			};
			ExecutionOutputs[0].LocalName = ConnectorOutName;
			ExecutionOutputs[1].LocalName = "body";

			Inputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = "from",
					Type = GraphNodeConnectorType.InputParameter,
				},
				new GraphNodeConnectorModel()
				{
					LocalName = "to",
					Type = GraphNodeConnectorType.InputParameter,
				}
			};
		
			Outputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = "iterator",
					Type = GraphNodeConnectorType.OutputParameter,
				}
			};
		}

		public GraphNodeForModel() : this(new Vector(-10000, -10000))
		{ }

		/// <inheritdoc />
		public override ScriptNode OnCreateScriptNode(BuildArgs e)
		{
			// The iterator constant is created once and kept across builds; it exists before the
			// body is compiled, so body nodes reading the iterator receive this same instance.
			if(OutputScriptNodes == null || OutputScriptNodes.Length == 0 || OutputScriptNodes[0] == null)
			{
				OutputScriptNodes = new ScriptNode[1] { new ScriptNodeConstant() };
			}

			// Reached through the iterator output, the node yields only the shared constant and
			// builds no loop.
			if(e.OutputInfo.Output.Type == GraphNodeConnectorType.OutputParameter)
			{
				return OutputScriptNodes[0];
			}

			var scriptFor = new ScriptNodeFor();
			SetScriptNode(scriptFor, e.OutputInfo);
			var endNode = e.GraphSchema.FindOutputNode(ExecutionOutputs[0].Id);
			var bodyNode = e.GraphSchema.FindOutputNode(ExecutionOutputs[1].Id);
			// Unwired outputs, or compiled nodes that are not ScriptNodeExecute, leave End or Body
			// null; each branch gets a BuildArgs copy naming this node and the output index.
			scriptFor.End = endNode == null ? null : endNode.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 })) as ScriptNodeExecute;
			scriptFor.Body = bodyNode == null ? null : bodyNode.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[1], OutputIndex = 1 })) as ScriptNodeExecute;

			// A link wins over a typed value; with neither, GraphNodeArgumetException is thrown
			// for that input.
			var outputInfoStart = e.GraphSchema.FindInputNode(Inputs[0].Id);
			if(outputInfoStart == null)
			{
				if (Inputs[0].Value == null)
				{
					throw new GraphNodeArgumetException(this, Inputs[0]);
				}
				scriptFor.From = new ScriptNodeConstant() { Value = Inputs[0].Value };
			}
			else
			{
				scriptFor.From = outputInfoStart.Node.CreateScriptNode(e.Copy(outputInfoStart)) as ScriptNodeCalculation;
			}
			var outputInfoEnd = e.GraphSchema.FindInputNode(Inputs[1].Id);
			if (outputInfoEnd == null)
			{
				if (Inputs[1].Value == null)
				{
					throw new GraphNodeArgumetException(this, Inputs[1]);
				}
				scriptFor.To = new ScriptNodeConstant() { Value = Inputs[1].Value };
			}
			else
			{
				scriptFor.To = outputInfoEnd.Node.CreateScriptNode(e.Copy(outputInfoEnd)) as ScriptNodeCalculation;
			}
			// Index is the same object returned for the iterator output.
			scriptFor.Index = OutputScriptNodes[0] as ScriptNodeConstant;

			return scriptFor;
		}
	}
}
