/*
 * A command that ends a script with a value: its script text is the expression to return, and it
 * can be emitted as a return node fed by a calculation node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RenriNex.Core;
using Jint.Parser.Ast;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Utilities;

namespace RenriNex.Script
{
	[GenerateBooster]
	public class ReturnScriptCommand : ScriptCommand
	{
		/// <summary>
		/// Shown as 'return ' followed by the text, so the text 'x' is shown as 'return x'.
		/// </summary>
		public override string Name
		{
			get
			{
				return "return " + ScriptText;
			}
		}

		/// <summary>
		/// Each predecessor is wired into the return node's execution input 0, and the node's input
		/// 0 is fed by a calculation node holding the text. Returning null makes
		/// ScriptCommands.CreateNode stop, so commands placed after a return get no nodes.
		/// </summary>
		public override NodeInfo[] CreateNode(NodeInfo[] froms, GraphSchemaModel model)
		{
			GraphNodeReturnModel returnModel = new GraphNodeReturnModel(RenriNex.Mathematics.Vector.Empty);

			foreach (NodeInfo nodeInfo in froms)
			{				
				GraphWireModel wire = new GraphWireModel
				{
					Type = GraphWireType.Execution,
					Input = returnModel.ExecutionInputs[0],
					Output = nodeInfo.Node.ExecutionOutputs[nodeInfo.OutputIndex]
				};

				model.Wires.Add(wire);
			}

			GraphNodeCalcJSModel calcJSModel = new GraphNodeCalcJSModel(RenriNex.Mathematics.Vector.Empty)
			{
				ScriptText = ScriptText,
			};

			GraphWireModel calcJSWire = new GraphWireModel
			{
				Type = GraphWireType.Calculation,
				Input = returnModel.Inputs[0],
				Output = calcJSModel.Outputs[0],
			};

			model.AddNode(returnModel);
			model.AddNode(calcJSModel);
			model.Wires.Add(calcJSWire);

			return null;
		}

		public override IEnumerable Execute(BranoniaScript scriptEngine, ScriptMachine machine)
		{
			if (Enabled)
			{
				try
				{
					scriptEngine.Run(Program);
				}
				catch (Exception e)
				{
					Log.Instance.Exception(e);
				}

				throw new NotSupportedException();
			}

			yield break;
		}
	}
}
