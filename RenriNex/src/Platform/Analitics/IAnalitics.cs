/*
 * Declares analytics hooks for scene loads, named events with optional string attributes and float
 * metrics, and purchases by product id.
 */
using System.Collections.Generic;

namespace RenriNex.Platform.Analitics
{
	public interface IAnalitics
	{
		void LoadScene(string name);

		void Event(string name, Dictionary<string, string> attributes = null, Dictionary<string, float> metrics = null);

		void Purchase(string productId);
	}
}
