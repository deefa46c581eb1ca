// ReSharper disable once CheckNamespace

namespace RenriNex.Platform
{
	using System;
	using System.IO;
	using System.IO.Compression;
	using System.Runtime.InteropServices;
	using System.Text;
	using Formats;

	/// <summary>
	/// PNG images of 8-bit RGBA pixels: saved as one IDAT of unfiltered rows, loaded through the
	/// LibPng decoder (which gives the colour premultiplied by alpha).
	/// </summary>
	internal class ImageFormatPng : IImageFormat
	{
		/// <summary>
		/// Every PNG file begins with these eight bytes, and Save writes them before any chunk.
		/// </summary>
		private static readonly byte[] Signature = { 137, 80, 78, 71, 13, 10, 26, 10 };

		/// <summary>
		/// Built once for the class; UpdateCrc looks up one entry per byte.
		/// </summary>
		private static readonly uint[] CrcTable = CreateCrcTable();

		#region Implementation of IImageFormat

		public void Save( Stream stream, ImageData data )
		{
			stream.Write( Signature, 0, Signature.Length );

			// IHDR data is 13 bytes: width, height, bit depth and colour type, then compression,
			// filter and interlace bytes. Those last three stay 0, which selects the standard's
			// only compression and filter methods and no interlacing.
			var header = new byte[13];
			WriteBigEndian( header, 0, (uint)data.Width );
			WriteBigEndian( header, 4, (uint)data.Height );
			header[8] = 8; // bit depth
			header[9] = 6; // colour type: RGBA
			WriteChunk( stream, "IHDR", header );

			using ( var compressed = new MemoryStream() )
			{
				// The zlib stream leaves compressed open and is disposed before ToArray, so its
				// final block and checksum are included in the IDAT bytes.
				using ( var zlib = new ZLibStream( compressed, CompressionLevel.Optimal, true ) )
				{
					// Four bytes per pixel. For a 3 by 2 image each row is 12 bytes and the zlib
					// input is 2 × (1 + 12) = 26 bytes, since each row starts with its filter
					// byte. Pixels must hold at least Width × Height × 4 bytes.
					var rowLength = data.Width * 4;
					for ( var y = 0; y < data.Height; y++ )
					{
						zlib.WriteByte( 0 ); // filter: none
						zlib.Write( data.Pixels, y * rowLength, rowLength );
					}
				}
				WriteChunk( stream, "IDAT", compressed.ToArray() );
			}

			// IEND has no data but still carries a length of 0 and a CRC.
			WriteChunk( stream, "IEND", new byte[0] );
		}

		public ImageData Load( Stream stream )
		{
			byte[] bytes;
			using ( var memory = new MemoryStream() )
			{
				stream.CopyTo( memory );
				bytes = memory.ToArray();
			}

			var dataHandle = GCHandle.Alloc( bytes, GCHandleType.Pinned );
			try
			{
				// The decoder receives only a pointer, so the bytes stay pinned for the whole
				// decode. The finally block frees them, including on the null return.
				IntPtr decoder = LibPng.Png.pngex_png_decoder_create( dataHandle.AddrOfPinnedObject() );
				if ( decoder == IntPtr.Zero )
				{
					return null;
				}
				var width = LibPng.Png.pngex_png_decoder_get_width( decoder );
				var height = LibPng.Png.pngex_png_decoder_get_height( decoder );
				// Sized at four bytes per pixel to take what the decoder writes. The decoder is
				// destroyed before the managed array is returned.
				var pixels = new byte[width * height * 4];
				var pixelsHandle = GCHandle.Alloc( pixels, GCHandleType.Pinned );
				LibPng.Png.pngex_png_decoder_extract_pixels( decoder, pixelsHandle.AddrOfPinnedObject() );
				LibPng.Png.pngex_png_decoder_destroy( decoder );
				pixelsHandle.Free();
				return new ImageData { Width = width, Height = height, Pixels = pixels };
			}
			finally
			{
				dataHandle.Free();
			}
		}

		#endregion Implementation of IImageFormat

		/// <summary>
		/// A chunk: its big-endian length, type, data, and the CRC of type and data.
		/// </summary>
		private static void WriteChunk( Stream stream, string type, byte[] data )
		{
			var head = new byte[8];
			WriteBigEndian( head, 0, (uint)data.Length );
			Encoding.ASCII.GetBytes( type, 0, 4, head, 4 );
			stream.Write( head, 0, head.Length );
			stream.Write( data, 0, data.Length );

			// The CRC covers the type and the data but not the length. It starts from all ones and
			// is inverted at the end, as PNG requires.
			uint crc = 0xFFFFFFFF;
			crc = UpdateCrc( crc, head, 4, 4 );
			crc = UpdateCrc( crc, data, 0, data.Length );
			var tail = new byte[4];
			WriteBigEndian( tail, 0, crc ^ 0xFFFFFFFF );
			stream.Write( tail, 0, tail.Length );
		}

		private static void WriteBigEndian( byte[] buffer, int offset, uint value )
		{
			buffer[offset] = (byte)( value >> 24 );
			buffer[offset + 1] = (byte)( value >> 16 );
			buffer[offset + 2] = (byte)( value >> 8 );
			buffer[offset + 3] = (byte)value;
		}

		private static uint UpdateCrc( uint crc, byte[] data, int offset, int count )
		{
			for ( var i = offset; i < offset + count; i++ )
			{
				// One byte per step: the low byte of crc xor the data byte picks the table entry,
				// which is xored with crc shifted right by eight.
				crc = CrcTable[( crc ^ data[i] ) & 0xFF] ^ ( crc >> 8 );
			}
			return crc;
		}

		private static uint[] CreateCrcTable()
		{
			var table = new uint[256];
			for ( uint n = 0; n < 256; n++ )
			{
				var c = n;
				for ( var k = 0; k < 8; k++ )
				{
					// Builds each entry bit by bit with the standard CRC-32 polynomial in reversed
					// bit order: shift right, and xor the polynomial when the dropped bit was 1.
					c = ( c & 1 ) != 0 ? 0xEDB88320 ^ ( c >> 1 ) : c >> 1;
				}
				table[n] = c;
			}
			return table;
		}
	}
}
