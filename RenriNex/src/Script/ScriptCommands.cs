/*
 * A command holding an ordered list of child commands. It runs the children in sequence and chains
 * their graph nodes one after another.
 */
using System.Collections;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Script.NativeExecutor.GraphsModels;

namespace RenriNex.Script
{
	[GenerateBooster]
	public class ScriptCommands : ScriptCommand
	{
		public List<ScriptCommand> Childs = new List<ScriptCommand>();

		public ScriptCommands()
		{
		}

		/// <summary>
		/// Each child's returned outputs become the next child's predecessors. A null result, such
		/// as the one from a return command, stops the chain and is passed up to the caller.
		/// </summary>
		public override NodeInfo[] CreateNode(NodeInfo[] froms, GraphSchemaModel model)
		{
			var lastRefs = froms;

			foreach ( ScriptCommand command in Childs )
			{
				lastRefs = command.CreateNode(lastRefs, model);
				if (lastRefs == null)
				{
					return null;
				}
			}

			return lastRefs;
		}

		public ScriptCommands( string name)
		{
			DisplayName = name;
			Enabled = true;
		}

		/// <summary>
		/// If at is not in the list, IndexOf gives -1, so InsertAfter puts the command first while
		/// InsertBefore throws ArgumentOutOfRangeException.
		/// </summary>
		public void InsertAfter(ScriptCommand at, ScriptCommand command)
		{
			command.Commands = this;
			int index = Childs.IndexOf(at);
			Childs.Insert(index + 1, command);
		}

		public void InsertBefore(ScriptCommand at, ScriptCommand command)
		{
			command.Commands = this;
			int index = Childs.IndexOf(at);
			Childs.Insert(index, command);
		}

		public void Add(ScriptCommand command)
		{
			command.Commands = this;
			Childs.Add(command);
		}

		public void Remove(ScriptCommand command)
		{
			command.Commands = null;
			Childs.Remove(command);
		}

		/// <summary>
		/// Runs over a copy of the list, so children added or removed during execution don't change
		/// this pass. Each child is reset first so that a result cached from an earlier run doesn't
		/// make it skip.
		/// </summary>
		public override IEnumerable Execute(BranoniaScript scriptEngine, ScriptMachine machine)
		{
			if ( Enabled )
			{
				foreach (ScriptCommand command in GetChilds())
				{
					command.Reset();

					foreach ( var generator in command.Execute(scriptEngine, machine) )
					{
						yield return generator;
					}
				}
			}
		}

		public override ScriptCommand[] GetChilds()
		{
			return Childs.ToArray();
		}
	}
}
