/*
 * IObjectsSource over an ObjectIndexer dictionary held by reference, not copied. It returns the
 * indexer's Value for an id, or null when the id is absent.
 */
using System.Collections.Generic;

namespace RenriNex.Engine.Serialization
{
	public class ObjectsSource : IObjectsSource
	{
		private readonly Dictionary<string, ObjectIndexer> _objects;

		public ObjectsSource(Dictionary<string, ObjectIndexer> objects)
		{
			_objects = objects;
		}

		public object GetValue(string id)
		{
			return !_objects.ContainsKey(id) ? null : _objects[id].Value;
		}

		public IEnumerable<string> Keys
		{
			get { return _objects.Keys; }
		}
	}
}
