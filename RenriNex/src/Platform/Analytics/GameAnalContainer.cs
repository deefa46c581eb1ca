/*
 * Fans every game-analytics call out to each module in the Modules list and passes the arguments
 * through unchanged. Modules run in list order, and an exception from one propagates to the caller
 * so the modules after it are not called. Modules is a public mutable list, so adding or removing
 * modules after construction changes who receives later calls. Modifying the list from inside a
 * module call during the loop throws InvalidOperationException.
 */
using System.Collections.Generic;
using RenriNex.Platform.Backend.Client;

namespace RenriNex.Platform.Analytics
{
	public class GameAnalContainer : IGameAnalytics
	{
		/// <summary>
		/// Filled from the constructor argument, and an empty list makes every method a no-op.
		/// </summary>
		public List<IGameAnalytics> Modules = new List<IGameAnalytics>();

		public GameAnalContainer(IEnumerable<IGameAnalytics> modules)
		{
			// Copies the sequence into the list at construction, so later changes to the source
			// collection are not seen here.
			Modules.AddRange(modules);
		}

		public void DesignEvent(string name)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.DesignEvent(name);
			}
		}

		public void DesignEvent(string name, int value)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.DesignEvent(name, value);
			}
		}

		public void ErrorEvent(Severity severity, string message)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.ErrorEvent(severity, message);
			}
		}

		public void ProgressEvent(ProgressStatus status, string progress1, string progress2, string progress3)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.ProgressEvent(status, progress1, progress2, progress3);
			}
		}

		public void ResourceEvent(ResourceFlowType type, string currency, int amount, string itemType, string itemId)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.ResourceEvent(type, currency, amount, itemType, itemId);
			}
		}

		public void SetCurrencies(string[] currencies)
		{
			// Setup calls for currencies, item types and dimensions are broadcast the same way as
			// events, so each module receives the same configuration.
			foreach (var analyticse in Modules)
			{
				analyticse.SetCurrencies(currencies);
			}
		}

		public void SetAvailableDimensions01(string[] dimensions)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.SetAvailableDimensions01(dimensions);
			}
		}

		public void SetAvailableDimensions02(string[] dimensions)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.SetAvailableDimensions02(dimensions);
			}
		}

		public void SetAvailableDimensions03(string[] dimensions)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.SetAvailableDimensions03(dimensions);
			}
		}

		public void SetItemsTypes(string[] types)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.SetItemsTypes(types);
			}
		}

		public void SetDimension01(string dimension)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.SetDimension01(dimension);
			}
		}

		public void SetDimension02(string dimension)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.SetDimension02(dimension);
			}
		}

		public void SetDimension03(string dimension)
		{
			foreach (var analyticse in Modules)
			{
				analyticse.SetDimension03(dimension);
			}
		}

		public void BusinessEvent(string currency, int amount, string itemType, string itemId, string cartType)
		{
			foreach (var analyticse in Modules)
			{
				// The amount is passed on as the raw integer, and any conversion, such as the
				// compat adapter's division by 100, happens inside the modules.
				analyticse.BusinessEvent(currency, amount, itemType, itemId, cartType);
			}
		}
	}
}
