/*
 * Tracks an awaitable script operation. It holds a result, user data, an optional callback and a
 * continuation, and records the thread it was created on. All completion work happens in the
 * IsExecuting setter when the flag changes from true to false.
 */
using System;
using System.Runtime.CompilerServices;
using RenriNex.Objects;
using RenriNex.Script.Asyncs;
using RenriNex.Utilities;

namespace RenriNex.Script
{
	public class ScriptCommandState : IAsyncAwaiter
	{
		public string Tag = String.Empty;

		public ScriptStateHints Hints;
		public Object Result;
		public Object UserData;
		public Action<Object> Callback;
		public long ThreadId;

		private bool _isExecuting;
		private Action _continuation;

		public ScriptCommandState()
		{
			ThreadId = BranoniaContext.Platform.GetCurrentThreadId();
		}

		public IAsyncAwaiter GetAwaiter()
		{
			return this;
		}

		/// <summary>
		/// Each access creates a new instance. Empty is already finished, while New and Create
		/// start out executing.
		/// </summary>
		public static ScriptCommandState Empty
		{
			get
			{
				return new ScriptCommandState()
				{
					IsExecuting = false,
				};
			}
		}

		public static ScriptCommandState New
		{
			get
			{
				return new ScriptCommandState()
				{
					IsExecuting = true,
				};
			}
		}

		public static ScriptCommandState Create()
		{
			return new ScriptCommandState()
			{
				IsExecuting = true,
			};
		}

		public virtual bool IsExecuting
		{
			// Only an actual change does anything. On finishing, the callback is cleared before it
			// runs so it fires once, a message is logged if the thread differs from the creating
			// one, and then the continuation runs and is cleared.
			set
			{
				if ( _isExecuting == value )
				{
					return;
				}

				_isExecuting = value;

				if ( !value )
				{
					if ( Callback != null )
					{
						var callback = Callback;
						Callback = null;
						callback(UserData);
					}

					if ( BranoniaContext.Platform.GetCurrentThreadId() != ThreadId )
					{
						Log.Instance.Message("use ScriptCommandState(tag:" + Tag +  ") from different threads");
					}
					
					_continuation?.Invoke();
					_continuation = null;
				}
			}

			get
			{
				return _isExecuting;
			}
		}

		#region IAsync implementation

		public void OnCompleted(Action continuation)
		{
			_continuation = continuation;
		}

		public bool IsCompleted
		{
			get
			{
				return !IsExecuting;
			}
		}

		public void GetResult()
		{
		}

		#endregion

		/// <summary>
		/// The caller's reference is set to null before finishing, so code run by the callback or
		/// the continuation already sees it cleared. A null reference is ignored.
		/// </summary>
		public static void Finish( ref ScriptCommandState awaiterState )
		{
			if ( awaiterState == null )
			{
				return;
			}

			var finish = awaiterState;
			awaiterState = null;
			finish.IsExecuting = false;
		}
	}
}
