using System;
using System.IO;

namespace RenriNex.Platform.Helpers
{
	public class IO {
		/// <summary>
		/// One 1 MiB buffer per thread, reused by calls on that thread, so concurrent calls do not
		/// share data.
		/// </summary>
		[ThreadStatic]
		static byte[] Buffer;

		public static byte[] StreamToBytes (Stream input)
		{
			var buffer = Buffer ?? (Buffer = new byte[1048576]);
			using (var ms = new MemoryStream()) {
				int read;
				// Reads until the stream returns zero; an empty stream yields an empty array.
				while ((read = input.Read(buffer, 0, buffer.Length)) > 0) {
					ms.Write(buffer, 0, read);
				}
				return ms.ToArray();
			}
		}
	}
}
