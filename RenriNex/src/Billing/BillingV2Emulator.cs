/*
 * Stands in for a billing backend: it hands out product prices, reports every consume as Ok and
 * restores no purchases. Prices come from a per-id cache, which SetupEmulatorCahce can fill ahead
 * of time; otherwise an id gets a price from a fixed table on its first request. A shared Instance
 * is provided. TaskEmulateErrors steps a counter to throw or stall on a fixed seven-call cycle.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RenriNex.Billing
{
	public class BillingV2Emulator
	{
		private const int counterMax = 7;

		private int _counter;

		/// <summary>
		/// The counter starts at 0, so the first call wraps it to 7; calls then see 7,6,5,4,3,2,1,
		/// so the 5th call of each cycle throws and the 7th waits 15 s before returning.
		/// </summary>
		private async Task TaskEmulateErrors()
		{
			_counter--;
			if (_counter <= 0)
			{
				_counter = 7;
			}
			if (_counter == 3)
			{
				throw new System.Exception("Connection error emulated");
			}
			if (_counter == 1)
			{
				await Task.Delay(15000);
			}
		}

		/// <summary>
		/// Overwrites any cached price for the same id, so these values win over the table for
		/// later requests.
		/// </summary>
		public void SetupEmulatorCahce(Dictionary<string, int> pricesCache)
		{
			foreach (KeyValuePair<string, int> item in pricesCache)
			{
				_pricesCache[item.Key] = item.Value;
			}
		}

		public static BillingV2Emulator Instance = new BillingV2Emulator();

		/// <summary>
		/// Fallback prices, picked by the id's index in the request modulo 6.
		/// </summary>
		private int[] _prices = new int[6]
		{
			69,
			169,
			379,
			1299,
			3699,
			4199
		};
		/// <summary>
		/// Once an id has a price here it keeps it, whatever position the id has in later requests.
		/// </summary>
		private Dictionary<string, int> _pricesCache = new Dictionary<string, int>();

		/// <summary>
		/// Builds one info per id in request order. With an empty cache, ids a..g get 69, 169, 379,
		/// 1299, 3699, 4199, and g at index 6 wraps to 69. A duplicate id reuses the price cached
		/// at its first position. Waits 300 ms before returning.
		/// </summary>
		public async Task<BillingProductInfo[]> GetProductsInfoAsync(string[] productIds)
		{
			BillingProductInfo[] result = new BillingProductInfo[productIds.Length];
			for (int i = 0; i < productIds.Length; i++)
			{
				string text = productIds[i];
				if (!_pricesCache.ContainsKey(text))
				{
					_pricesCache.Add(text, _prices[i % _prices.Length]);
				}
				int num = _pricesCache[text];
				// For price 69 FormattedPrice is "69 [size=75]RUB[/size]", and Price is the same
				// number as a float.
				result[i] = new BillingProductInfo
				{
					Id = text,
					FormattedPrice = string.Format("{0} [size=75]{1}[/size]", num, "RUB"),
					Price = (float)num,
					CurrencyCode = "RUB"
				};
			}
			await Task.Delay(300);
			return result.ToArray();
		}

		/// <summary>
		/// Ignores the purchase and reports Ok; having no await, it completes synchronously.
		/// </summary>
		public async Task<BillingConsumePurchseResponse> ConsumeAsync(BillingPurchseResponse purchase)
		{
			return new BillingConsumePurchseResponse
			{
				Status = ConsumeStatus.Ok
			};
		}

		/// <summary>
		/// Returns an empty Products array rather than null.
		/// </summary>
		public async Task<BillingRestoreResponse> RestoreAsync()
		{
			return new BillingRestoreResponse
			{
				Products = new BillingPurchseResponse[0]
			};
		}
	}
}
