/*
 * Adapts a Task as a script command state. IsExecuting reads the task's completion, and GetTask
 * returns null unless the task is a Task<T> of the requested type.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects;
using RenriNex.Utilities;
using RenriNex.Core;

namespace RenriNex.Script
{
	public class ScriptCommandTaskState : ScriptCommandState
	{
		private readonly Task _task;

		public Task<T> GetTask<T>()
		{
			return _task as Task<T>;
		}

		public ScriptCommandTaskState(Task task)
		{
			_task = task;
		}

		public override bool IsExecuting
		{
			get
			{
			    return !_task.IsCompleted;
			}
		}
	}
}
