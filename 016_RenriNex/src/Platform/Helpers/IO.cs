using System.IO;

namespace RenriNex.Platform.Helpers
{
	public class IO {
		/// <summary>
		/// One shared 1 MiB buffer for all calls, so concurrent calls would overwrite each other's
		/// data.
		/// </summary>
		static readonly byte[] Buffer = new byte[1048576];

		public static byte[] StreamToBytes (Stream input)
		{
			using (var ms = new MemoryStream()) {
				int read;
				// Reads until the stream returns zero; an empty stream yields an empty array.
				while ((read = input.Read(Buffer, 0, Buffer.Length)) > 0) {
					ms.Write(Buffer, 0, read);
				}
				return ms.ToArray();
			}
		}
	}
}
