/*
 * IObjectsSource that either merges several sources into one new dictionary or wraps a given
 * dictionary by reference. Unknown ids return null.
 */
using System.Collections.Generic;

namespace RenriNex.Engine.Serialization
{
	public class Source : IObjectsSource
	{
		private readonly Dictionary<string, object> _objects;

		public Source(List<IObjectsSource> sources)
		{
			_objects = new Dictionary<string, object>();
			foreach (var source in sources)
			{
				foreach (var key in source.Keys)
				{
					// Later sources win: a key already present is overwritten with the value from
					// the source that comes after it in the list.
					if (_objects.ContainsKey(key))
						_objects[key] = source.GetValue(key);
					else
						_objects.Add(key, source.GetValue(key));
				}
			}
		}

		public Source(Dictionary<string, object> objects)
		{
			_objects = objects;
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
