/*
 * Keeps a process-wide registry of behavior types keyed by a serialization name, plus a list of
 * script executor objects. Each RegisterBehavior call records a new name once in three places: an
 * ordered name list, a metadata list and a name lookup. The two-type overload also maps the type
 * to its name. Every call registers instantiators with the serializer factory so that a name can
 * be turned back into an object. The getters return the live internal collections, so callers see
 * later registrations and can change them. ClearBehaviorsData empties every collection here but
 * does not touch the serializer factory.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine;
using RenriNex.Engine.Serialization;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects
{
	public static class BehaviorsData
	{
		/// <summary>
		/// Only the two-type RegisterBehavior overload fills this map, so GetBehaviorName returns
		/// null for types registered through the one-type overload.
		/// </summary>
		private static readonly Dictionary<Type, string> _behaviorTypeToName = new Dictionary<Type, string>();
		private static readonly List<string> _behaviors = new List<string>();
		private static readonly List<BehaviorMetaData> _behaviorsMetaData = new List<BehaviorMetaData>();
		private static readonly List<object> _scriptExecutors = new List<object>();
		/// <summary>
		/// Indexes the same BehaviorMetaData instances that _behaviorsMetaData holds.
		/// </summary>
		private static readonly Dictionary<string, BehaviorMetaData> _behaviorNameToMeta = new Dictionary<string, BehaviorMetaData>();

		public static List<object> GetScriptExecutors()
		{
			return _scriptExecutors;
		}

		public static List<string> GetBehaviorsSerializationNames()
		{
			return _behaviors;
		}

		public static List<BehaviorMetaData> GetBehaviorsMetaDatas()
		{
			return _behaviorsMetaData;
		}

		/// <summary>
		/// An unknown name yields null instead of an exception.
		/// </summary>
		public static BehaviorMetaData GetBehaviorMetaData(string behaviorName)
		{
			if (!_behaviorNameToMeta.ContainsKey(behaviorName))
				return null;

			return _behaviorNameToMeta[behaviorName];
		}

		/// <summary>
		/// Contains uses the executor's own equality, so an executor that compares equal to one
		/// already held is skipped and the list never holds it twice.
		/// </summary>
		public static void RegisterScriptExecutor(object executor)
		{
			if (_scriptExecutors.Contains(executor))
				return;

			_scriptExecutors.Add(executor);
		}

		public static string GetBehaviorName(Type type)
		{
			if (!_behaviorTypeToName.ContainsKey(type))
				return null;

			return _behaviorTypeToName[type];
		}

		public static string GetBehaviorName<TBehavior>()
		{
			if (!_behaviorTypeToName.ContainsKey(typeof(TBehavior)))
				return null;

			return _behaviorTypeToName[typeof(TBehavior)];
		}

		public static void ClearBehaviorsData()
		{
			_behaviorTypeToName.Clear();
			_behaviors.Clear();
			_behaviorsMetaData.Clear();
			_scriptExecutors.Clear();
			_behaviorNameToMeta.Clear();
		}

		/// <summary>
		/// For a given type, the first name registered is the one kept in the type-to-name map, and
		/// a name already seen keeps its first metadata. The serializer factory call still runs on
		/// every call. The options type is registered under the name plus ".Options".
		/// </summary>
		public static void RegisterBehavior<TBehavior, TBehaviorOptions>(string behaviorSerializationName)
			where TBehavior : new()
			where TBehaviorOptions : new()
		{
			if (!_behaviorTypeToName.ContainsKey(typeof(TBehavior)))
				_behaviorTypeToName.Add(typeof(TBehavior), behaviorSerializationName);

			if (!_behaviors.Contains(behaviorSerializationName))
			{
				_behaviors.Add(behaviorSerializationName);
				// A throwaway TBehavior is built only to test for IBehaviorSupportType;
				// SupportType is null when the behavior does not implement it.
				var dat = new BehaviorMetaData { Name = behaviorSerializationName, SupportType = new TBehavior() as IBehaviorSupportType, BehaviorType = typeof(TBehavior) };
				_behaviorsMetaData.Add(dat);

				if (!_behaviorNameToMeta.ContainsKey(behaviorSerializationName))
					_behaviorNameToMeta.Add(behaviorSerializationName, dat);
			}

			BranoniaSerializer.Instance.Factory.RegisterTypes(
				new Instantiator(behaviorSerializationName, typeof(TBehavior), () => new TBehavior()),
				new Instantiator(behaviorSerializationName + ".Options", typeof(TBehaviorOptions), () => new TBehaviorOptions()));
		}

		/// <summary>
		/// Works like the two-type overload, but it registers no options instantiator and leaves
		/// the type-to-name map unfilled.
		/// </summary>
		public static void RegisterBehavior<TBehavior>(string behaviorSerializationName)
			where TBehavior : new()
		{
			if (!_behaviors.Contains(behaviorSerializationName))
			{
				_behaviors.Add(behaviorSerializationName);
				var dat = new BehaviorMetaData { Name = behaviorSerializationName, SupportType = new TBehavior() as IBehaviorSupportType, BehaviorType = typeof(TBehavior) };
				_behaviorsMetaData.Add(dat);

				if (!_behaviorNameToMeta.ContainsKey(behaviorSerializationName))
					_behaviorNameToMeta.Add(behaviorSerializationName, dat);
			}

			BranoniaSerializer.Instance.Factory.RegisterTypes(new Instantiator(behaviorSerializationName, typeof(TBehavior), () => new TBehavior()));
		}
	}

	public class BehaviorMetaData
	{
		public string Name;
		public IBehaviorSupportType SupportType;
		public Type BehaviorType;
	}
}
