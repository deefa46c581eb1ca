/*
 * Event data carrying a purchase together with its Reciept and PlatformPurchaseKey strings.
 */
using System;
using Obnorix.Mobile.Backend.Domain.PublicData;

namespace Obnorix.Mobile.Backend.Client.Actions
{
	public class PurchaseActionEventArgs : EventArgs
	{
		public PurchaseWrap Purchase { get; set; }

		public string Reciept { get; set; }

		public string PlatformPurchaseKey { get; set; }
	}
}
