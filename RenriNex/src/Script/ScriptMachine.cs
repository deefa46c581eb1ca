/*
 * Runs a script either as a built node graph or, when GraphSchema is null, as the tree of script
 * commands. Callers drive it step by step through DoStep, which creates the enumerator from
 * Execute and advances it on later calls, clearing sender and receiver when the run ends or fails.
 * Execute builds the graph once and keeps the result in FullBuild, then copies labels, shortcuts
 * and default parameters into the context. ExecuteScriptNode then walks the nodes, where the
 * debugger can hold a node by yielding it repeatedly.
 */
using System;
using System.Collections;
using RenriNex.Core;
using Jint.Parser.Ast;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Events;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using System.Collections.Generic;
using RenriNex.Utilities;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.Script
{
	[GenerateBooster]
	public class ScriptMachine
	{
		public ScriptCommands Commands = new ScriptCommands();

		public GraphSchemaBuild FullBuild;
		public GraphSchemaModel GraphSchema;

		private object _sender;
		private object _receiver;
		private object _parameters;
		private bool _modified;

		public object GetSender()
		{
			return _sender;
		}

		public void SetSender(object value)
		{
			_sender = value;
		}

		public void SetReceiver(object value)
		{
			_receiver = value;
		}

		public void SetParameters(object value)
		{
			_parameters = value;
		}

		public bool IsBuilded
		{
			get
			{
				return FullBuild != null;
			}
		}

		public void SetScriptModify(bool value = true)
		{
			_modified = value;
		}

		/// <summary>
		/// Reads as true while no build exists; once built, it returns the flag set by
		/// SetScriptModify.
		/// </summary>
		public bool IsModified
		{
			get
			{
				if ( !IsBuilded )
				{
					return true;
				}

				return _modified;
			}
		}

		/// <summary>
		/// Adds an execution-start node and passes its output 0 to the command tree as the only
		/// predecessor of the first command.
		/// </summary>
		public void ConvertToGraph(GraphSchemaModel schema)
		{
			var entryNode = GraphNodeModel.CreateExecutionStart(Vector.Empty);
			schema.AddNode(entryNode);

			Commands.CreateNode(new NodeInfo[]{ new NodeInfo(entryNode, 0),}, schema);
		}

		public void Reset()
		{
			SetReceiver(null);
			SetSender(null);
		}

		/// <summary>
		/// Returns true while the run should go on, and a non-null context.Result ends it before
		/// any step. The first call only creates the enumerator without advancing it. Because
		/// Execute is not an iterator, graph building, label copying and parameter setup all happen
		/// inside this try.
		/// </summary>
		public bool DoStep(BranoniaScript scriptEngine, ScriptContext context)
		{
			if ( context.Result != null )
			{
				context.ActualStep = null;
				Reset();
				return false;
			}

			if ( context.ActualStep == null )
			{
				try
				{
					context.ActualStep = Execute(scriptEngine, context).GetEnumerator();
				}
				catch (Exception e)
				{
					// If creation fails, ActualStep stays null and the run ends, clearing the
					// sender and receiver.
					Log.Instance.Exception(e, "package://" + context.SceneName + "/" + context.EventName + "/unknown_node");
					Reset();
					return false;
				}
			}
			else
			{
				try
				{
					// When the enumerator is used up, the step is cleared, so the next call starts
					// a fresh run.
					if ( !context.ActualStep.MoveNext() )
					{
						context.ActualStep = null;
						Reset();
						return false;
					}
				}
				catch (Exception e)
				{
					Log.Instance.Exception(e, "package://" + context.SceneName + "/" + context.EventName + "/unknown_node");
					context.ActualStep = null;
					Reset();
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Walks every node, recursing into procedure subgraphs, and tags each non-null debug node
		/// with 'schema name/node name' plus the node id. For example, node Open in schema Main is
		/// tagged 'Main/Open'.
		/// </summary>
		public void FillDebugData( GraphSchemaModel graphSchema )
		{
			for ( int i = 0; i < graphSchema.Nodes.Count; ++i )
			{
				var node = graphSchema.Nodes[i];

				if ( node is GraphNodeProcedureModel )
				{
					GraphNodeProcedureModel procedureModel = node as GraphNodeProcedureModel;
					FillDebugData(procedureModel.GraphSchema);
				}

				if ( node.OutputScriptNodes != null )
				{
					for ( int k = 0; k < node.ExecutionScriptNodes.Length; ++k )
					{
						var debugNode = node.ExecutionScriptNodes[k];
						if ( debugNode != null )
						{
							debugNode.SetNodeId(graphSchema.Name + "/" + node.Name, node.Id);
						}
					}

					for ( int k = 0; k < node.OutputScriptNodes.Length; ++k )
					{
						var debugNode = node.OutputScriptNodes[k];
						if ( debugNode != null )
						{
							debugNode.SetNodeId(graphSchema.Name + "/" + node.Name, node.Id);
						}
					}
				}
			}
		}

		public IEnumerable Execute(BranoniaScript scriptEngine, ScriptContext context)
		{
			if ( GraphSchema != null )
			{
				// The graph is built only on the first call, and later calls reuse FullBuild.
				if ( FullBuild == null )
				{
					GraphSchema.Build(new BuildContext(), null);
					FullBuild = GraphSchema.GraphSchemaBuild;

					// An empty array yields no steps, so DoStep ends the run on its next call.
					// This check only runs on the call that builds the graph.
					if ( FullBuild.EntryPoint == null )
					{
						return new object[0];
					}
				}

				// Labels and shortcuts are refilled from the build on every run, so entries from
				// an earlier run don't remain.
				context.Labels.Clear();
				foreach ( var label in FullBuild.Labels )
				{
					context.Labels.Add(label.Key, label.Value);
				}

				context.Shortcuts.Clear();
				foreach ( var label in FullBuild.Shortcuts )
				{
					context.Shortcuts.Add(label.Key, label.Value);
				}

				// Default values from the build are computed only for parameters the caller has
				// not already pushed, so the caller's values take priority.
				foreach ( var param in FullBuild.Parameters )
				{
					if ( !context.HasParameter(param.Key) )
					{
						context.PushParameter(param.Key, param.Value.DoExecute(context));
					}
				}

				var entryPoint = FullBuild.EntryPoint;

				// A named entry point given in the parameters replaces the default one. If that
				// name is not found, a warning is logged and the default entry point is used.
				if ( context.Parameters.ContainsKey(RunScriptArgs.EntryPointParameterKey) )
				{
					string entryPointName = context.Parameters[RunScriptArgs.EntryPointParameterKey] as string;
					if ( FullBuild.EntryPoints != null )
					{
						if ( FullBuild.EntryPoints.ContainsKey(entryPointName) )
						{
							entryPoint = FullBuild.EntryPoints[entryPointName];
						}
						else
						{
							Log.Instance.Warning(string.Format("unable to find entry point '{0}' in script '{1}'", entryPointName, context.RunScriptArgs?.Script?.FullPath));
						}
					}
					else
					{
						Log.Instance.Warning(string.Format("unable to find entry point '{0}' in script '{1}'", entryPointName, context.RunScriptArgs?.Script?.FullPath));
					}
				}

				return ExecuteScriptNode(entryPoint, context);
			}
			else
			{
				return Commands.Execute(scriptEngine, this);
			}
		}

		/// <summary>
		/// Walks the nodes starting at the entry point and yields whatever each node's DoExecute
		/// yields. It then follows context.NextNode, read after that node has finished, and a null
		/// next node ends the walk.
		/// </summary>
		public static IEnumerable<ScriptNodeExecute> ExecuteScriptNode(ScriptNodeExecute entryPoint, ScriptContext context)
		{
			ScriptNodeExecute actualNode = entryPoint;
			while ( actualNode != null )
			{
				actualNode.PrepareParameters(context);

				context.ActualNode = actualNode;
				// With the debugger enabled, any node with an id is registered. A breakpoint on
				// that node, or a match with the requested next break node, turns step mode on and
				// marks the node as current.
				if ( NativeScript.Instance.Debugger.Enabled)
				{
					var nodeId = actualNode.NodeId;
					if (actualNode.NodeId != null)
					{
						NativeScript.Instance.Debugger.AddDebugNode(nodeId);
						actualNode.FillDebugInfo(context);

						if ( NativeScript.Instance.Debugger.HasBreakpoint(nodeId)
							|| 	ReferenceEquals(NativeScript.Instance.Debugger.NexBreakNode?.GetNode(), actualNode) )
						{
							NativeScript.Instance.Debugger.StepMode = true;
							NativeScript.Instance.Debugger.BreakPoint(context, actualNode);
							NativeScript.Instance.Debugger.AllowNextStep = false;

							NativeScript.Instance.Debugger.SetCurrentNode(context, actualNode);
						}

						// While step mode stays on, the node is yielded once per step without
						// running, so the host keeps calling DoStep until AllowNextStep is set.
						while ( NativeScript.Instance.Debugger.StepMode )
						{
							if ( NativeScript.Instance.Debugger.AllowNextStep )
							{
								NativeScript.Instance.Debugger.SetCurrentNode(context, null);
								break;
							}

							yield return actualNode;
						}
					}
				}

				var enumerator = actualNode.DoExecute(context);
				foreach ( var item in enumerator )
				{
					yield return item;
				}

				actualNode = context.NextNode;
			}
		}

		public object GetReceiver()
		{
			return _receiver;
		}

		public object GetParameters()
		{
			return _parameters;
		}
	}
}
