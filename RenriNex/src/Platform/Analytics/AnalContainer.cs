/*
 * Broadcasts each analytics call to every module in a list, in list order, so one call site can
 * feed several analytics back ends. An exception thrown by a module propagates, and the modules
 * after it are not called.
 */
using System.Collections.Generic;

namespace RenriNex.Platform.Analytics
{
	public class AnalContainer : IAnalytics
	{
		public List<IAnalytics> Modules = new List<IAnalytics>();

		public AnalContainer(IEnumerable<IAnalytics> modules)
		{
			Modules.AddRange(modules);
		}

		public void Event(string name, Dictionary<string, string> attributes = null,
						  Dictionary<string, float> metrics = null)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.Event(name, attributes, metrics);
			}
		}

		public void LoadScene(string name)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.LoadScene(name);
			}
		}

		public void Purchase(string currency, float price, string productId)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.Purchase(currency, price, productId);
			}
		}
	}
}
