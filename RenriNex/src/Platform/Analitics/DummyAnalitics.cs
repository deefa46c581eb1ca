using System.Collections.Generic;
using RenriNex.Utilities;

namespace RenriNex.Platform.Analitics
{
	/// <summary>
	/// IAnalitics that sends nothing and only writes each event to the log; put in where the
	/// real analytics is gone or was never set up.
	/// </summary>
	public class DummyAnalitics : IAnalitics
	{
		public void LoadScene(string name)
		{
			Log.Instance.Message(string.Format("Analitics: load scene {0}", name));
		}

		public void Event(string name, Dictionary<string, string> attributes = null, Dictionary<string, float> metrics = null)
		{
			Log.Instance.Message(string.Format("Analitics: event {0}", name));
		}

		public void Purchase(string productId)
		{
			Log.Instance.Message(string.Format("Analitics: purchase {0}", productId));
		}
	}
}
