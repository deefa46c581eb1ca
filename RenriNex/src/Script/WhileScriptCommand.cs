/*
 * A loop command: its script text is the condition and its children form the body. At run time the
 * condition is evaluated before each pass, and in the graph it becomes a while node fed by a
 * calculation node.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RenriNex.Core;
using Jint.Parser.Ast;
using RenriNex.Engine.StaticReflection;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Utilities;

namespace RenriNex.Script
{
	public class WhileScriptCommand : ScriptCommands, INamed
	{
		public override string Name
		{
			get
			{
				return "while (" + ScriptText + ")";
			}
		}

		/// <summary>
		/// Predecessors are wired into the while node, the body is chained from its execution
		/// output 1, and output 0 is returned as the path after the loop. The calculation node
		/// holding the condition feeds the while node's input 0.
		/// </summary>
		public override NodeInfo[] CreateNode(NodeInfo[] froms, GraphSchemaModel model)
		{
			var whileModel = new GraphNodeWhileModel(RenriNex.Mathematics.Vector.Empty);

			foreach ( NodeInfo nodeInfo in froms )
			{
				GraphWireModel wire = new GraphWireModel
				{
					Type = GraphWireType.Execution,
					Input = whileModel.ExecutionInputs[0],
					Output = nodeInfo.Node.ExecutionOutputs[nodeInfo.OutputIndex]
				};

				model.Wires.Add(wire);
			}

			var calcJSModel = new GraphNodeCalcJSModel(RenriNex.Mathematics.Vector.Empty)
			{
				ScriptText = ScriptText,
			};

			base.CreateNode(new NodeInfo[] { new NodeInfo(whileModel, 1) }, model);

			GraphWireModel calcJSWire = new GraphWireModel
			{
				Type = GraphWireType.Calculation,
				Input = whileModel.Inputs[0],
				Output = calcJSModel.Outputs[0],
			};

			model.AddNode(whileModel);
			model.AddNode(calcJSModel);
			model.Wires.Add(calcJSWire);

			return new NodeInfo[] { new NodeInfo(whileModel, 0), };
		}

		public override IEnumerable Execute(BranoniaScript scriptEngine, ScriptMachine machine)
		{
			while ( true )
			{
				object calcResult = null;

				try
				{
					calcResult = scriptEngine.Run(Program);
				}
				catch (Exception e)
				{
					Log.Instance.Exception(e);
				}

				// Only a boolean true continues the loop. A failure leaves null, and a non-bool
				// result such as the number 1 also ends it.
				if ( !(calcResult is bool) || (bool)calcResult == false)
				{
					break;
				}

				foreach ( var command in GetChilds() )
				{
					// Resetting each child on every pass clears results cached in the previous
					// pass, so the body commands run again.
					command.Reset();

					foreach ( var generator in command.Execute(scriptEngine, machine) )
					{
						yield return generator;
					}
				}
			}
		}
	}
}
