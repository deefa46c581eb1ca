/*
 * Base script command: script text compiled into a BranoniaProgram, run through the script engine,
 * and able to emit itself as graph nodes. NodeInfo names a node and the execution output that the
 * next node should be wired from. Commands form a tree through the Commands parent and GetChilds,
 * and Reset clears the cached ScriptResult down that tree so a command can run again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Utilities;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.Script
{
	public class NodeInfo
	{
		public GraphNodeModel Node;
		public int OutputIndex;
		public NodeInfo(GraphNodeModel node, int outputIndex)
		{
			Node = node;
			OutputIndex = outputIndex;
		}
	}

	[GenerateBooster]
	public class ScriptCommand : IId
	{
		/// <summary>
		/// Parent container. ScriptCommands sets it when this command is added or inserted and
		/// clears it when the command is removed.
		/// </summary>
		public ScriptCommands Commands;
		public bool Enabled { get; set; }
		/// <summary>
		/// Shared programs: the first declares asyncResult before each run, and the second reads it
		/// back after the command's own program has run.
		/// </summary>
		public static BranoniaProgram DeclareAsyncResult = new BranoniaProgram("var asyncResult = undefined;");
		public static BranoniaProgram ReturnAsyncResult = new BranoniaProgram("asyncResult;");

		public string Id = Guid.NewGuid().ToString();
		public string DisplayName;
		protected BranoniaProgram Program = new BranoniaProgram("");
		public bool IsExecuting = false;

		/// <summary>
		/// Fastest and slowest run in milliseconds, measured with Environment.TickCount and shared
		/// by every command. MinTime starts at Int32.MaxValue so the first measured run always
		/// replaces it.
		/// </summary>
		public static int MaxTime = 0;
		public static int MinTime = Int32.MaxValue;

		public ScriptCommandState ScriptResult;

		public ScriptCommand()
		{
			Enabled = true;
		}

		public void Remove()
		{
			if ( Commands != null )
			{
				Commands.Remove(this);
			}
		}

		public virtual GraphNodeModel OnCreateNode()
		{
			return new GraphNodeScripJSModel(RenriNex.Mathematics.Vector.Empty)
			{
				ScriptText = ScriptText,
			};
		}

		/// <summary>
		/// Wires the chosen execution output of each predecessor into the new node's execution
		/// input 0. It returns that node's output 0 as the single predecessor for the next command.
		/// </summary>
		public virtual NodeInfo[] CreateNode(NodeInfo[] froms, GraphSchemaModel model)
		{
			GraphNodeModel node = OnCreateNode();
			model.AddNode(node);

			foreach ( var from in froms )
			{
				GraphWireModel wire = new GraphWireModel
				{
					Type = GraphWireType.Execution,
					Input = node.ExecutionInputs[0],
					Output = from.Node.ExecutionOutputs[from.OutputIndex]
				};

				model.Wires.Add(wire);
			}

			return new NodeInfo[]
			{
				new NodeInfo(node , 0),
			};
		}

		/// <summary>
		/// DisplayName wins when set. Otherwise the text is shown with each newline replaced by two
		/// spaces, so 'a();\nb();' is shown as 'a();  b();'.
		/// </summary>
		public virtual string Name
		{
			get
			{
				if ( DisplayName != null )
				{
					return DisplayName;
				}

				if ( String.IsNullOrEmpty(ScriptText) )
				{
					return "<empty>";
				}
				
				return ScriptText.Replace("\n", "  ");
			}
		}
	
		public string ScriptText
		{
			get { return Program.ScriptText; }
			set
			{
				// A new BranoniaProgram is built only when the text changes.
				if ( Program != null && Program.ScriptText == value )
				{
					return;
				}

				Program = new BranoniaProgram(value);
			}
		}

		public void Reset()
		{
			ScriptResult = null;

			foreach ( var child in GetChilds() )
			{
				child.Reset();
			}
		}

		/// <summary>
		/// A command whose ScriptResult is already set is not run again until Reset clears it. If
		/// asyncResult is a ScriptCommandState that is still executing, the loop yields once per
		/// step until it stops. A failure or any other result ends the command.
		/// </summary>
		public virtual IEnumerable Execute(BranoniaScript scriptEngine, ScriptMachine machine)
		{
			if ( Enabled )
			{
				while ( true )
				{
					if (ScriptResult == null )
					{
						try
						{
							int t = Environment.TickCount;
							scriptEngine.Run(DeclareAsyncResult);
							scriptEngine.Run(Program);
							var result = scriptEngine.Run(ReturnAsyncResult);
							ScriptResult = result as ScriptCommandState;
							var t2 = Environment.TickCount;
							if ( MaxTime < t2 - t )
							{
								MaxTime = t2 - t;
							}

							if ( MinTime > t2 - t )
							{
								MinTime = t2 - t;
							}
						}
						catch (Exception e)
						{
							Log.Instance.Error("Script: \n\r" + Program.ScriptText + "\n\rfalled with exception:\n\r" + e.Message, e.StackTrace);
						}
					}

					if ( ScriptResult == null || !ScriptResult.IsExecuting )
					{
						break;
					}

					// Yields the Continue iterator as a single item, without enumerating its
					// contents.
					yield return Continue();
				}
			}
		}

		public IEnumerable Continue()
		{
			yield return 0;
		}

		#region IId

		string IId.Id { get { return Id; } set { Id = value; } }
	
		#endregion

		public virtual ScriptCommand[] GetChilds()
		{
			return new ScriptCommand[0];
		}
	}
}
