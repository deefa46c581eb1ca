/*
 * Routes behavior events by data type. RiseEvent stores the latest data for its type and pushes it
 * at once to every listener that implements IBehaviorEventListener for that type. Listeners can
 * also poll with ListenEvent, which gives each listener a stored event only once. Async messages
 * queue up per type and stay until their EventState stops executing. A separate store keeps one
 * shared value per type.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.Objects.Models.Scripting
{
	public class AsyncEventsDataContainer
	{
		public IEventDataScriptAsyncMessage Message;
		public List<object> Listeners = new List<object>();
	}
	public class EventsDataContainer
	{
		public object Data;
		public bool IsAnync;
		public List<AsyncEventsDataContainer> AsyncMessages = new List<AsyncEventsDataContainer>();
		public List<object> Listeners = new List<object>();
	}

	public class BehaviorEventsManager
	{
		public List<object> Listeners = new List<object>();
		private Dictionary<Type, EventsDataContainer> _eventsData = new Dictionary<Type, EventsDataContainer>();
		private readonly Dictionary<Type, object> _toogles = new Dictionary<Type, object>();

		public void RiseEvent<TEventData>(TEventData data)
		{
			if(!_eventsData.ContainsKey(typeof(TEventData)))
				_eventsData.Add(typeof(TEventData), new EventsDataContainer());

			var container = _eventsData[typeof(TEventData)];
			container.Data = data;
			var message = data as IEventDataScriptAsyncMessage;
			if (message != null)
			{
				// Once a type has received an async message, IsAnync stays true until Clear, so
				// from then on ListenEvent serves only the async queue for that type.
				container.IsAnync = true;
				container.AsyncMessages.Add(new AsyncEventsDataContainer(){Message = message});
			}

			// Emptying the record of who has polled lets every listener fetch this new data once
			// through ListenEvent.
			container.Listeners.Clear();
			foreach (var listener in Listeners)
			{
                // The same Default object is reused on every raise of this type, so a listener
                // that keeps args will see Data overwritten by the next event.
                var args = BehaviorEventArgs<TEventData>.Default;
                args.Data = data;
                var behaviorSupport = listener as IBehaviorEventListener<TEventData>;
				behaviorSupport?.EventRised(args);
			}
		}
		public void AddEventListener(object listener)
		{
			if (Listeners.Contains(listener))
				return;
			Listeners.Add(listener);
		}

		/// <summary>
		/// Data that implements IReset is reset before the containers are dropped. Shared data set
		/// through SetSharedData is left in place.
		/// </summary>
		public void Clear()
		{
			Listeners.Clear();
			foreach (var eData in _eventsData)
			{
				var reset = eData.Value.Data as IReset;
				reset?.Reset();
			}
			_eventsData.Clear();
			Listeners.TrimExcess();
			_eventsData=new Dictionary<Type, EventsDataContainer>();
		}

		/// <summary>
		/// Returns null when nothing is waiting for this listener. Finished async messages are
		/// pruned first. Then the first pending one the listener has not yet received is marked and
		/// returned. With pending messages A and B, calls return A, then B, then null.
		/// </summary>
		public T ListenEvent<T>(object listener)
            where T : class
        {

			if (_eventsData.ContainsKey(typeof(T)))
			{
				var container = _eventsData[typeof(T)];
				if (container.IsAnync)
				{
					List<AsyncEventsDataContainer> toRemove=new List<AsyncEventsDataContainer>();
					foreach (var msg in container.AsyncMessages)
					{
						if (!msg.Message.EventState.IsExecuting)
						{
							toRemove.Add(msg);
						}
					}
					foreach (var msg in toRemove)
					{
						container.AsyncMessages.Remove(msg);
					}

					foreach (var data in container.AsyncMessages)
					{
						if (!data.Listeners.Contains(listener))
						{
							data.Listeners.Add(listener);
							return (T) data.Message;
						}
					}

					return default(T);
				}
				if (container.Listeners.Contains(listener))
					return default(T);
				container.Listeners.Add(listener);
				return (T) container.Data;
			}
			return default(T);
		}

		public T GetSharedData<T>() where T : class
        {
            if (!_toogles.ContainsKey(typeof (T)))
                return default(T);
            return (T)_toogles[typeof(T)];
        }

		/// <summary>
		/// Holds one value per static type T, replacing any earlier one; GetSharedData returns null
		/// when none has been set.
		/// </summary>
		public void SetSharedData<T>(T data)
        {
            if (!_toogles.ContainsKey(typeof(T)))
			{
				_toogles.Add(typeof(T),data);
			}
			else
            	_toogles[typeof(T)] = data;
        }
	}
}
