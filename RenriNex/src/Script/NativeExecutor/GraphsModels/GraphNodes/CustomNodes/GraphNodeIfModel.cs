/*
 * Two-way branch node with one condition input and two execution outputs, "then" and "else".
 * OnCreateScriptNode compiles it into a ScriptNodeBranching. The then-path goes into a single
 * branch together with the compiled condition, and the else-path becomes the Default. Build
 * re-applies the localized names and the left-side placement of the condition connector.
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
	[GenerateBooster]
	[BranoniaCategory("Loops category")]
	[BranoniaDisplayName("If")]
	[BranoniaBrowsable(true)]
	[BranoniaDescription("If description")]
	public class GraphNodeIfModel : GraphNodeExecutoinModel
	{
		/// <summary>
		/// Execution output 0 is "then" and 1 is "else"; the condition is the only data input and
		/// sits on the left side.
		/// </summary>
		public GraphNodeIfModel(Vector position) : base("", position)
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
			ExecutionOutputs[0].LocalName = Localizator.Instance.Localize("then");
			ExecutionOutputs[1].LocalName = Localizator.Instance.Localize("else");
			
			Inputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = Localizator.Instance.Localize("if"),
					Type = GraphNodeConnectorType.InputParameter,
					Attributes = GraphNodeConnectorAttributes.LocationLeft
				}
			};
		}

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
		[BranoniaBrowsable(false)]
		public override GraphNodeStyle Style { get { return GraphNodeStyle.FillHeader | GraphNodeStyle.NoHeader | GraphNodeStyle.NoTitle; } }

		public GraphNodeIfModel() : this(new Vector(-10000, -10000))
		{ }

		/// <inheritdoc />
		public override void Build()
		{
			// Uses SetLocalName, unlike the loop nodes, which assign LocalName directly; it also
			// resets the condition's placement attribute.
			ExecutionOutputs[0].SetLocalName(Localizator.Instance.Localize("then"));
			ExecutionOutputs[1].SetLocalName(Localizator.Instance.Localize("else"));
			Inputs[0].SetLocalName(Localizator.Instance.Localize("if"));
			Inputs[0].Attributes = GraphNodeConnectorAttributes.LocationLeft;
		}

		/// <inheritdoc />
		public override ScriptNode OnCreateScriptNode(BuildArgs e)
		{
			var scriptBranching = new ScriptNodeBranching();
			SetScriptNode(scriptBranching, e.OutputInfo);
			var thenExec = e.GraphSchema.FindOutputNode(ExecutionOutputs[0].Id);
			var elseExec = e.GraphSchema.FindOutputNode(ExecutionOutputs[1].Id);
			// The then-path is held in a local so it can be attached to the branch below; the
			// else-path goes straight to Default. An unwired output yields null.
			var thenExecScript = thenExec == null ? null : thenExec.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[0], OutputIndex = 0 })) as ScriptNodeExecute;
			scriptBranching.Default = elseExec == null ? null : elseExec.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[1], OutputIndex = 1 })) as ScriptNodeExecute;
			
			//Conditional
			ScriptNodeCalculation scriptCondition;
			// A typed value is checked first, so it overrides any wired condition; the link is
			// consulted only when no value is set. With neither, GraphNodeArgumetException is
			// thrown.
			if (Inputs[0].HasValue)
			{
				scriptCondition = new ScriptNodeConstant() { Value = Inputs[0].Value } ;
			}
			else
			{
				var outputInfoInput = e.GraphSchema.FindInputNode(Inputs[0].Id);
				if (outputInfoInput == null)
				{
					throw new GraphNodeArgumetException(this, Inputs[0]);
				}
				else
				{
					scriptCondition = outputInfoInput.Node.CreateScriptNode(e.Copy(outputInfoInput)) as ScriptNodeCalculation;
				}
			}

			// Exactly one branch is added: when the condition holds, the then-path runs; otherwise
			// Default does.
			scriptBranching.Brаnches.Add(new ScriptNodeBranch()
			{
				Condition = scriptCondition,
				Node = thenExecScript
			});
			

			return scriptBranching;
		}
	}
}
