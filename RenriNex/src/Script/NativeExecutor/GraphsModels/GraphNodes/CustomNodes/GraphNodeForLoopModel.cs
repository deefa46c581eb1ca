/*
 * Graph node for a counted loop, with two execution outputs (after the loop and the loop body),
 * "from" and "to" inputs and an "iterator" output. OnCreateScriptNode compiles it into a
 * ScriptNodeForLoop. It does this by recursively compiling the nodes wired to each execution
 * output and each input, through the schema's FindOutputNode and FindInputNode lookups. The
 * iterator is one ScriptNodeConstant kept in OutputScriptNodes, so readers of the iterator output
 * and the loop's Index share one object. Build re-applies the localized connector names to the
 * connectors the constructor created.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
	using System;
    using RenriNex;
    using RenriNex.Core;
    using RenriNex.Localization;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Resources;

	[BranoniaDescription("ForLoop description")]
	[BranoniaDisplayName("ForLoop")]
	[BranoniaCategory("Loops category")]
	[BranoniaBrowsable(true)]
	[GenerateBooster]
	[NodesFilter(NodesFilter.All)]
	public class GraphNodeForLoopModel : GraphNodeExecutoinModel
	{
		/// <inheritdoc />
		[BranoniaBrowsable(false)]
		public override GraphNodeStyle Style { get { return GraphNodeStyle.FillHeader | GraphNodeStyle.NoHeader | GraphNodeStyle.Loop; } }

		/// <summary>
		/// Connector positions are fixed here: execution output 0 continues after the loop, output
		/// 1 is the body, input 0 is "from" and input 1 is "to". Build and OnCreateScriptNode index
		/// by these positions.
		/// </summary>
		public GraphNodeForLoopModel(Vector position) : base("", position)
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
			ExecutionOutputs[1].LocalName = Localizator.Instance.Localize("body");

			Inputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = Localizator.Instance.Localize("from"),
					Type = GraphNodeConnectorType.InputParameter,
				},
				new GraphNodeConnectorModel()
				{
					LocalName = Localizator.Instance.Localize("to"),
					Type = GraphNodeConnectorType.InputParameter,
				}
			};

			Outputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = Localizator.Instance.Localize("iterator"),
					Type = GraphNodeConnectorType.OutputParameter,
				}
			};
		}

		/// <inheritdoc />
		public override void Build()
		{
			// Assumes the array layout made by the constructor; an execution output array with
			// fewer than two entries would throw here.
			ExecutionOutputs[0].LocalName = ConnectorOutName;
			ExecutionOutputs[1].LocalName = Localizator.Instance.Localize("body");
			Inputs[0].LocalName = Localizator.Instance.Localize("from");
			Inputs[1].LocalName = Localizator.Instance.Localize("to");
			Outputs[0].LocalName = Localizator.Instance.Localize("iterator");
		}

		public GraphNodeForLoopModel() : this(new Vector(-10000, -10000))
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
		public override ScriptNode OnCreateScriptNode(BuildArgs e)
		{
			// The iterator constant is created only once and then kept in OutputScriptNodes, so
			// later builds reuse the same instance. It is made before the body is compiled, so a
			// body node that reads the iterator gets this object.
			if(OutputScriptNodes == null || OutputScriptNodes.Length == 0 || OutputScriptNodes[0] == null)
			{
				OutputScriptNodes = new ScriptNode[1] { new ScriptNodeConstant() };
			}

			// A request arriving through the iterator output returns only the shared constant; no
			// loop node is built for it.
			if (e.OutputInfo.Output.Type == GraphNodeConnectorType.OutputParameter)
			{
				return OutputScriptNodes[0];
			}

			var scriptFor = new ScriptNodeForLoop();
			SetScriptNode(scriptFor, e.OutputInfo);
			var endNode = e.GraphSchema.FindOutputNode(ExecutionOutputs[0].Id);
			var bodyNode = e.GraphSchema.FindOutputNode(ExecutionOutputs[1].Id);
			// Each branch is compiled with a copied BuildArgs whose OutputInfo names this node and
			// the output index, so the downstream builder knows which connector it came from. An
			// unwired output, or a result that is not a ScriptNodeExecute, leaves End or Body
			// null.
			scriptFor.End = endNode == null ? null : endNode.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 })) as ScriptNodeExecute;
			scriptFor.Body = bodyNode == null ? null : bodyNode.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[1], OutputIndex = 1 })) as ScriptNodeExecute;

			// A wired node takes precedence over a typed value, and with neither the build fails
			// with GraphNodeArgumetException for that input. For example, "from" wired to a
			// calculation and "to" holding 10 gives From as the compiled node and To as a constant
			// 10.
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
			// The same constant handed out for the iterator output becomes the loop index.
			scriptFor.Index = OutputScriptNodes[0] as ScriptNodeConstant;

			return scriptFor;
		}
	}
}
