/*
 * Multi-way branch node. Each execution output except the last is a case whose connector Value is
 * the value to match, and the last output is the "else" path. BranchesCount grows or shrinks the
 * case outputs while keeping the else connector last. Count and GetProperty expose the case
 * connectors as indexed dynamic properties. OnCreateScriptNode compiles the node into a
 * ScriptNodeBranching with one branch per case, all sharing one compiled switch value, plus the
 * else path as Default.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
	using System;
    using RenriNex;
    using RenriNex.Mathematics;
    using RenriNex.Localization;
    using RenriNex.Core;
    using RenriNex.Objects.Models.Resources;

	[BranoniaDescription("switch description")]
	[BranoniaCategory("Loops category")]
	[BranoniaDisplayName("switch")]
	[NodesFilter(NodesFilter.All)]
	[BranoniaBrowsable(true)]
	[GenerateBooster]
	public class GraphNodeSwitchModel : GraphNodeExecutoinModel
	{
		/// <inheritdoc />
		[BranoniaBrowsable(false)]
		public override GraphNodeStyle Style { get { return GraphNodeStyle.FillHeader | GraphNodeStyle.NoHeader | GraphNodeStyle.NoTitle | GraphNodeStyle.BottomLastLeftConnector; } }

		/// <summary>
		/// Starts with no cases: the only execution output is "else".
		/// </summary>
		public GraphNodeSwitchModel(Vector position) : base("", position)
		{
			ExecutionInputs = new GraphNodeConnectorModel[]
			{
				GraphNodeConnectorModel.CreateExecutionInput()
			};
			ExecutionOutputs = new GraphNodeConnectorModel[]
			{
				GraphNodeConnectorModel.CreateExecutionOutput()
			};
			ExecutionOutputs[0].LocalName = Localizator.Instance.Localize("switch_else");

			Inputs = new GraphNodeConnectorModel[]
			{
				new GraphNodeConnectorModel()
				{
					LocalName = Localizator.Instance.Localize("switch_value"),
					Type = GraphNodeConnectorType.InputParameter,
					Attributes = GraphNodeConnectorAttributes.LocationLeft
				}
			};
		}

		public GraphNodeSwitchModel() : this(new Vector(-10000, -10000))
		{ }

		/// <inheritdoc />
		[BranoniaBrowsable(false)]
		public override int Count { get { return BranchesCount; } }

		/// <inheritdoc />
		public override void Build()
		{
			// The else connector is always the last output, whatever the number of branches.
			var lastOutputIndex = ExecutionOutputs.Length - 1;
			ExecutionOutputs[lastOutputIndex].LocalName = Localizator.Instance.Localize("switch_else");
			Inputs[0].SetLocalName(Localizator.Instance.Localize("switch_value"));
			Inputs[0].Attributes = GraphNodeConnectorAttributes.LocationLeft;
		}

		/// <summary>
		/// Возвращает или устанавливает количество бранчей
		/// </summary>
		[BranoniaBrowsable(true)]
		public int BranchesCount
		{
			get
			{
				// The final execution output is the else path and is not counted as a branch.
				return ExecutionOutputs.Length - 1;
			}
			set
			{
				// Negative counts become 0, and an unchanged count does nothing. For example,
				// going from 2 cases to 4 (array length 3 to 5): the else connector is saved, and
				// after the resize slot 2 still holds it, so it is replaced with a new output.
				// Slot 3 is null and is also filled, slot 4 receives the saved else, and the cases
				// are renamed p00..p03. When shrinking, the else connector overwrites the last
				// kept slot. The else connector's case value is cleared.
				if(value < 0)  value = 0;
				if (value == ExecutionOutputs.Length - 1)
					return;

				var tmp = ExecutionOutputs[ExecutionOutputs.Length - 1];

				Array.Resize(ref ExecutionOutputs, value + 1);

				for (var i = 0; i < ExecutionOutputs.Length - 1; i++)
				{
					var output = ExecutionOutputs[i];
					if (output == null || output == tmp)
						ExecutionOutputs[i] = GraphNodeConnectorModel.CreateExecutionOutput();
					ExecutionOutputs[i].LocalName = string.Format("p{0:00}", i);
				}
				ExecutionOutputs[ExecutionOutputs.Length - 1] = tmp;
				ExecutionOutputs[ExecutionOutputs.Length - 1].Value = null;
				ExecutionOutputs[ExecutionOutputs.Length - 1].LocalName = Localizator.Instance.Localize("switch_else");
			}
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
		public override IDynamicProperty GetProperty(int index)
		{
			// The index maps directly onto ExecutionOutputs, so indexes 0..Count-1 are the case
			// connectors.
			return ExecutionOutputs[index];
		}

		/// <inheritdoc />
		public override ScriptNode OnCreateScriptNode(BuildArgs e)
		{
			var scriptBranching = new ScriptNodeBranching();
			SetScriptNode(scriptBranching, e.OutputInfo);

			// Unlike If, the switch value must be wired; a typed value is not accepted, and a
			// missing link throws GraphNodeArgumetException.
			var outputInfoInput = e.GraphSchema.FindInputNode(Inputs[0].Id);
			if(outputInfoInput == null)
			{
				throw new GraphNodeArgumetException(this, Inputs[0]); 
			}
			var scriptCondition = outputInfoInput.Node.CreateScriptNode(e.Copy(outputInfoInput)) as ScriptNodeCalculation;
			
			// Every branch reuses the same compiled switch value as its condition and matches it
			// against that output's Value; unwired cases get a null Node.
			for (int i = 0; i < ExecutionOutputs.Length - 1; i++)
			{
				var output = ExecutionOutputs[i];
				var exec = e.GraphSchema.FindOutputNode(output.Id);
				scriptBranching.Brаnches.Add(new ScriptNodeBranch()
				{
					ConditionSwitchValue = output.Value,
					Condition = scriptCondition,
					Node = exec == null ? null : exec.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = output, OutputIndex = i })) as ScriptNodeExecute
				});
			}			
			// The last output is compiled as Default, with its real index passed in the
			// OutputInfo.
			var execElse = e.GraphSchema.FindOutputNode(ExecutionOutputs[ExecutionOutputs.Length - 1].Id);
			scriptBranching.Default = execElse == null ? null : execElse.CreateScriptNode(e.Copy(new OutputInfo() { Node = this, Outputs = ExecutionOutputs, Output = ExecutionOutputs[ExecutionOutputs.Length - 1], OutputIndex = ExecutionOutputs.Length - 1 })) as ScriptNodeExecute;

			return scriptBranching;
		}
	}
}
