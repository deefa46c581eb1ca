/*
 * IObjectsSource over a private copy of an id-to-IId dictionary, so later changes to the passed
 * dictionary don't show here. Unknown ids return null.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Engine.Serialization
{
	public class ObjectsMap : IObjectsSource
	{
		private readonly Dictionary<string, IId> _objects = new Dictionary<string, IId>();

		public ObjectsMap(Dictionary<string, IId> objects)
		{
			foreach (var o in objects) _objects.Add(o.Key, o.Value);
		}

		public object GetValue(string id)
		{
			return !_objects.ContainsKey(id) ? null : _objects[id];
		}

		public IEnumerable<string> Keys
		{
			get { return _objects.Keys; }
		}
	}
}
