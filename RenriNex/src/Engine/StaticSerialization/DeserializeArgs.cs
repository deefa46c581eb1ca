/*
 * Abstract deserialization arguments carrying an update flag, URL strings, their decoded objects,
 * and a required lookup of objects by id.
 */
namespace RenriNex.Engine.StaticSerialization
{
	public abstract class DeserializeArgs
	{
		public bool NeedUpdate = false;
		public string[] Urls;
		public object[] UrlsDecoded;

		public abstract object GetObjectById(ulong id);
	}
}
