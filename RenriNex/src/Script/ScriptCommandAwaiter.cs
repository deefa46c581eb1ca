/*
 * An awaitable state that hands its continuation to an awaiter context instead of storing it.
 * Because it lists IAsyncAwaiter again, calls through that interface reach these hiding members,
 * while a ScriptCommandState reference reaches the base members.
 */
using System;
using System.Runtime.CompilerServices;
using RenriNex.Script.Asyncs;

namespace RenriNex.Script
{
	public class ScriptCommandAwaiter : ScriptCommandState, IAsyncAwaiter
	{
		private readonly IAwaiterContext _context;

		public ScriptCommandAwaiter(IAwaiterContext context)
		{
			_context = context;	
		}

		public new IAsyncAwaiter GetAwaiter()
		{
			return this;
		}

		public new void OnCompleted(Action continuation)
		{
			_context.PushAction(continuation);
		}

		public new bool IsCompleted
		{
			get
			{
				// This returns the inverse of IsExecuting, matching the base IsCompleted.
				return !IsExecuting;
			}
		}

		public new void GetResult()
		{
		}
	}
}
