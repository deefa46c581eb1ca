/*
 * Per-run state for cloning: the type caches touched during a run and a map from id to object.
 * BranoniaFastSerializer wipes both with Clear before each top-level clone call.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Engine.Serialization.Boost 
{
	public class TypesCacheContainer : ITypesCacheContainer {
		public List<Boost.MembersCache.BranoniaTypeCache> Types {
			get { return _types; }
		}
		private readonly List<Boost.MembersCache.BranoniaTypeCache> _types = new List<Boost.MembersCache.BranoniaTypeCache>();
	}

	public class CloneContext : TypesCacheContainer {
		public Dictionary<string, IId> Objects = new Dictionary<string, IId>();
		public CloneParameters Parameters;

		public void Clear()
		{
			Types.Clear();
			Objects.Clear();
		}

		public object GetObject(string id)
		{
			IId result;
			// A missing id leaves result null, so GetObject returns null instead of throwing.
			Objects.TryGetValue(id, out result);
			return result;
		}
	}
}
