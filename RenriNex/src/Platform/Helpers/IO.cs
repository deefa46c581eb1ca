using System.IO;

namespace RenriNex.Platform.Helpers
{
	public class IO {
		/// <summary>
		/// Each call copies through its own buffer, so concurrent calls do not share data.
		/// </summary>
		public static byte[] StreamToBytes (Stream input)
		{
			using (var ms = new MemoryStream()) {
				// Reads until the stream ends; an empty stream yields an empty array.
				input.CopyTo(ms);
				return ms.ToArray();
			}
		}
	}
}
