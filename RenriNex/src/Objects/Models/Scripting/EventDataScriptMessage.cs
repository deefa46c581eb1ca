/*
 * Message objects for script events, each carrying a text and an array of parameters. The async
 * form also holds a ScriptCommandState that starts out executing and is cleared by Finish.
 * BehaviorEventsManager checks that state to decide how long the message stays queued.
 */
using RenriNex.Script;

namespace RenriNex.Objects.Models.Scripting
{
    public class EventDataScriptMessage : IEventDataScriptMessage
	{
		public string Message;
		public string EventMessage { get { return Message; } }
		public object[] Parameters = new object[0];
		public object[] EventParameters { get { return Parameters; } }
		/// <summary>
		/// An index at or past the end gives null instead of throwing.
		/// </summary>
		public object GetParameter(int index)
		{
			if (Parameters == null)
				return null;
			if (index >= Parameters.Length)
				return null;
			return Parameters[index];
		}
	}


	public class EventDataScriptAsyncMessage: IEventDataScriptAsyncMessage
	{
		public string Message;
		public ScriptCommandState State;
		/// <summary>
		/// Returns default(T) when the element is not a T. The "is" test does no conversion, so a
		/// stored int read as long gives 0.
		/// </summary>
		public T GetParameter<T>(int index)
		{
			if (Parameters == null)
				return default(T);
			if (index >= Parameters.Length)
				return default(T);
			if (Parameters[index] is T)
				return (T) Parameters[index];
			return default(T);
		}

		public object GetParameter(int index)
		{
			if (Parameters == null)
				return null;
			if (index >= Parameters.Length)
				return null;
			return Parameters[index];
		}

		public object[] Parameters = new object[0];
		/// <summary>
		/// The elements are copied into a new array, so later changes to the caller's array do not
		/// reach the message. A null array becomes an empty one.
		/// </summary>
		public EventDataScriptAsyncMessage(string message, object[] parameters)
		{
			Message = message;
			if (parameters == null)
			{
				Parameters = new object[0];
			}
			else
			{
				Parameters = new object[parameters.Length];
				for (int i = 0; i < Parameters.Length; i++)
				{
					Parameters[i] = parameters[i];
				}
			}
			State=new ScriptCommandState(){IsExecuting = true};
		}

		public string EventMessage { get { return Message; } }
		public object[] EventParameters { get { return Parameters; } }

		public ScriptCommandState EventState { get { return State; } }

		/// <summary>
		/// Once IsExecuting is false, the next ListenEvent call for this type removes the message
		/// from the queue.
		/// </summary>
		public void Finish()
		{
			State.IsExecuting = false;
		}
	}

}
