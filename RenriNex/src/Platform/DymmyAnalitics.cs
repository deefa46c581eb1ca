/*
 * Satisfies the analytics interface by formatting each call into one message for the shared Log
 * instance.
 */
using System.Collections.Generic;
using RenriNex.Utilities;

namespace RenriNex.Platform
{
	/// <summary>
	/// Sends analytics calls to the log only.
	/// </summary>
	public class DymmyAnalitics:Analitics.IAnalitics
	{
		#region implemented abstract members of IAnalitics
		public void LoadScene (string name)
		{
			Log.Instance.Message(string.Format("Analitics: LoadScene '{0}'", name));
		}

		public void Event (string name, Dictionary<string, string> attributes = null, Dictionary<string, float> metrics = null)
		{
			// Only the event name is logged; attributes and metrics are accepted but ignored, so
			// either may be left null.
			Log.Instance.Message(string.Format("Analitics: Event '{0}'", name));
		}

		public void Purchase (string productId)
		{
			Log.Instance.Message(string.Format("Analitics: Purchase '{0}'", productId));
		}
		#endregion
	}
}
