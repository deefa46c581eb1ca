namespace RenriNex.Platform.Resources
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using RenriNex.Platform.Rendering;
	using RenriNex.Platform.Sound;
	using RenriNex.Utilities;
	using Android.Content;
	using Android.Graphics;
	using System.Runtime.InteropServices;
#pragma warning disable 169
#pragma warning disable 649

	public class ResourceBundle : IResourceBundle
	{
		public class TextureData
		{
			public int Width;
			public int Height;
			public uint[] Pixels;
			public RenriNex.Mathematics.Vector2 Scale;
		}

		/// <summary>
		/// A 16 KB chunk buffer used by ReadFullyPngBuffer for every stream read.
		/// </summary>
		public static byte[] _buffer=new byte[1024*16];
		/// <summary>
		/// Holds the bytes of the most recently read PNG. It only ever grows, by doubling, and the
		/// byte count of the last read is not stored, so bytes past the end of a shorter file keep
		/// earlier contents.
		/// </summary>
		private static byte[] _pngBuffer = new byte[ 4393216 ];
		/// <summary>
		/// Shared result object for LoadPngPixels. Each call overwrites its fields, and its Pixels
		/// array can be longer than Width*Height, so readers must go by Width and Height.
		/// </summary>
		private static TextureData _texturesData = new TextureData() { Pixels = new uint[2048 * 2048], Width = 2048, Height = 2048, Scale = new Mathematics.Vector2( 1.0f, 1.0f ) };
		/// <summary>
		/// When set, OpenReadImage appends "_low" to every image name it opens.
		/// </summary>
		public static bool UseLowQualityImages = false;

		/// <summary>
		/// Prefix on SourceFile that marks a texture as loaded from a resource name rather than
		/// from storage.
		/// </summary>
		private const string AssetsPrefix = "assets://";

		public IGraphicsDeviceHolder GraphicsDeviceService;
		public Context Context;
		public IResourceProvider ResourceProvider;

		public  ResourceBundle( IGraphicsDeviceHolder graphicsDeviceService, IResourceProvider resourceProvider, Context context )
		{
			Context = context;
			GraphicsDeviceService = graphicsDeviceService;
			ResourceProvider = resourceProvider;
		}

		#region Implementation of IResourceBundle

		public ISoundTrack LoadSoundTrack(string path)
		{
			// Example: "music/theme" becomes "music_theme.mp3". The provider caches that name, and
			// the player gets the temp-folder path built by GetCachePath.
			path = path.Replace('/', '_').Replace('\\', '_');
			// due to c# mono bug under android we need to use mp3 format
			path += ".mp3";
			ResourceProvider.CacheResource( path );
			return new SoundTrack(Context, GetCachePath( path ));
		}

		public ISoundEffect LoadSoundEffect(string path)
		{
			path = path.Replace('/', '_').Replace('\\', '_');
			// due to c# mono bug under android we need to use mp3 format
			path += ".mp3";
			ResourceProvider.CacheResource( path );
			return new SoundEffect( Context, GetCachePath( path ) );
		}

		/// <summary>
		/// Decodes with BitmapFactory without density scaling and returns a fresh TextureData.
		/// Unlike LoadPngPixels, the result is not shared.
		/// </summary>
		public TextureData LoadPngGlobalPixels( Stream stream )
		{
			if ( stream == null )
			{
				return null;
			}

			using ( var bitmap = BitmapFactory.DecodeStream( stream, null, new BitmapFactory.Options() { InScaled = false } ) )
			{
				int width = bitmap.Width;
				int height = bitmap.Height;
				int[] pixels = new int[ width * height ];

                if (width != bitmap.Width || height != bitmap.Height)
				{
					using ( var correctBitmap = Bitmap.CreateBitmap( width, height, Bitmap.Config.Argb8888 ) )
					{
						var canvas = new Canvas( correctBitmap );
						canvas.DrawARGB( 0, 0, 0, 0 );
						canvas.DrawBitmap( bitmap, 0, 0, null );
						correctBitmap.GetPixels( pixels, 0, width, 0, 0, width, height );
						correctBitmap.Recycle();
					}
				}
				else
				{
                    bitmap.GetPixels(pixels, 0, width, 0, 0, width, height);
				}
				bitmap.Recycle();

				// premultiply alpha
				int outputWidth = bitmap.Width;
				int outputHeight = bitmap.Height;
				uint[] processedPixels = new uint[outputWidth * outputHeight];
				int endX = width;
				int endY = height;

				int rowSkip = 0;
				int rowSkipOut = 0;
				for (int i = 0; i < endY; i++)
				{
					int rgba = rowSkip;
					int rgbaOut = rowSkipOut;
					for (int j = 0; j < endX; j++)
					{
                        // Android gives 0xAARRGGBB. The low byte (source blue) moves to bits
                        // 16-23, and source red ends in the low byte, so channels are swapped
                        // while being multiplied by alpha/256. Example: 0x80FF0000 gives
                        // 0x8000007F, since 255*128>>8 = 127. Shifting by 8 divides by 256, not
                        // 255, so an opaque 255 becomes 254.
                        uint pixel = (uint)pixels[rgba];
						uint alpha = (pixel >> 24 & 0xFF);
						uint red   = (pixel & 0xFF) * alpha >> 8;
						uint green = (pixel >> 8 & 0xFF) * alpha >> 8;
						uint blue  = (pixel >> 16 & 0xFF) * alpha >> 8;
						pixel &= 0xFF000000;
						pixel |= red << 16;
						pixel |= green << 8;
						pixel |= blue;
						processedPixels[rgbaOut] = pixel;
						++rgba;
						++rgbaOut;
					}
					rowSkip += width;
					rowSkipOut += outputWidth;
				}

				var data = new TextureData
				{
					Width = outputWidth,
					Height = outputHeight,
					Pixels = processedPixels,
					Scale = new RenriNex.Mathematics.Vector2( (float)width / (float)outputWidth, (float)endY / (float)outputHeight )
				};
				return data;
			}
		}

		/// <summary>
		/// Reads the whole stream into _pngBuffer, doubling it until each chunk fits. Example: with
		/// offset 4390000 and a 16384-byte read, 4406384 exceeds 4393216, so the buffer grows to
		/// 8786432.
		/// </summary>
		public static void ReadFullyPngBuffer(Stream input)
		{
			byte[] buffer = _buffer;
			int read;
			int offset = 0;

			while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
			{
				while (offset + read > _pngBuffer.Length)
				{
					Array.Resize(ref _pngBuffer, _pngBuffer.Length * 2);
				}

				Array.Copy(buffer, 0, _pngBuffer, offset, read);
				offset += read;
			}
		}

		/// <summary>
		/// PNG data goes through the native decoder and JPEG data through BitmapFactory. Both paths
		/// fill and return the shared _texturesData; a null stream returns null only after the log
		/// line.
		/// </summary>
		public TextureData LoadPngPixels( Stream stream, bool isJpeg)
		{
		    Log.Instance.Message(isJpeg ? "load jpeg file: " : "load png file: ");

			int start = Environment.TickCount;

			if (stream == null)
			{
				return null;
			}

			if ( !isJpeg )
			{

                Android.Util.Log.Debug("memory before load:", string.Format("{0:0.00}mb", (double)GC.GetTotalMemory(false) / 1048576.0));
			    Android.Util.Log.Debug( "native memory before load:", string.Format( "{0:0.00}mb", (double)Android.OS.Debug.NativeHeapSize / 1048576.0 ) );
				ReadFullyPngBuffer(stream);
				byte[] pngBytes = _pngBuffer;

				// get a pointer to our pngBytes and extract it's memory location as an IntPtr
				var dataHandle = GCHandle.Alloc(pngBytes, GCHandleType.Pinned);
				var dataPointer = dataHandle.AddrOfPinnedObject();
				IntPtr pngDataPointer = (IntPtr)(dataPointer.ToInt64());

				IntPtr decoderPointer = LibPng.Png.pngex_png_decoder_create(pngDataPointer);
				int pngWidth = LibPng.Png.pngex_png_decoder_get_width(decoderPointer);
				int pngHeight = LibPng.Png.pngex_png_decoder_get_height(decoderPointer);

				// The decoder writes straight into the shared pixel array, which is replaced by a
				// larger one when it cannot hold the image.
				uint[] pixelValues = _texturesData.Pixels;
				// A larger array replaces the shared one and is kept in _texturesData afterwards,
				// so later loads reuse it. A smaller image leaves unused entries past
				// Width*Height.
				if ( pixelValues.Length < pngWidth * pngHeight )
				{
					pixelValues = new uint[ pngWidth * pngHeight ];
				}
				GCHandle decodedPixelsHandle = GCHandle.Alloc(pixelValues, GCHandleType.Pinned);
				IntPtr decodedPixelsPointer = (IntPtr)(decodedPixelsHandle.AddrOfPinnedObject().ToInt64());

				// Pixels must be extracted before the decoder is destroyed, and the pixel handle
				// freed only afterwards. This branch applies no alpha premultiplication in managed
				// code.
				LibPng.Png.pngex_png_decoder_extract_pixels(decoderPointer, decodedPixelsPointer);
				Android.Util.Log.Debug( "native memory before destroy:", string.Format( "{0:0.00}mb", (double)Android.OS.Debug.NativeHeapSize / 1048576.0 ) );
				LibPng.Png.pngex_png_decoder_destroy(decoderPointer);
				decodedPixelsHandle.Free();
				dataHandle.Free();

                Android.Util.Log.Debug("memory after load:", string.Format("{0:0.00}mb", (double)GC.GetTotalMemory(false) / 1048576.0));
                Android.Util.Log.Debug("native memory after load:", string.Format("{0:0.00}mb", (double)Android.OS.Debug.NativeHeapSize / 1048576.0));
			    _texturesData.Width = pngWidth;
			    _texturesData.Height = pngHeight;
                _texturesData.Pixels = pixelValues;
				_texturesData.Scale = new Mathematics.Vector2( 1.0f, 1.0f );
			    return _texturesData;
			}
			else
			{

				using ( var bitmap = BitmapFactory.DecodeStream( stream, null, new BitmapFactory.Options { InScaled = false, InPreferQualityOverSpeed = true } ) )
				{
					int width = bitmap.Width;
					int height = bitmap.Height;
					int[] pixels = new int[width * height];

					if ( width != bitmap.Width || height != bitmap.Height )
					{
						using ( var correctBitmap = Bitmap.CreateBitmap( width, height, Bitmap.Config.Argb8888 ) )
						{
							Canvas canvas = new Canvas( correctBitmap );
							canvas.DrawARGB( 0, 0, 0, 0 );
							canvas.DrawBitmap( bitmap, 0, 0, null );
							correctBitmap.GetPixels( pixels, 0, width, 0, 0, width, height );
							correctBitmap.Recycle();
						}
					}
					else
					{
						bitmap.GetPixels( pixels, 0, width, 0, 0, width, height );
					}
					bitmap.Recycle();
					int outputWidth = bitmap.Width;
					int outputHeight = bitmap.Height;
					// Each JPEG load allocates a new output array, which then replaces the shared
					// Pixels array.
					uint[] processedPixels = new uint[outputWidth * outputHeight];
					GCHandle decodedPixelsHandle = GCHandle.Alloc( processedPixels, GCHandleType.Pinned );
					IntPtr decodedPixelsPointer = (IntPtr)( decodedPixelsHandle.AddrOfPinnedObject().ToInt64() );
					Marshal.Copy( pixels, 0, decodedPixelsPointer, width * height );

					decodedPixelsHandle.Free();
					int endX = width;
					int endY = height;

					int rowSkip = 0;
					int rowSkipOut = 0;
					for ( int i = 0; i < endY; i++ )
					{
						int rgba = rowSkip;
						int rgbaOut = rowSkipOut;
						for ( int j = 0; j < endX; j++ )
						{
							// Same channel swap and alpha/256 scaling as in LoadPngGlobalPixels.
							uint pixel = (uint)pixels[rgba];
							uint alpha = ( pixel >> 24 &0xFF );
							uint red = ( pixel &0xFF ) * alpha >> 8;
							uint green = ( pixel >> 8 &0xFF ) * alpha >> 8;
							uint blue = ( pixel >> 16 &0xFF ) * alpha >> 8;
							pixel &= 0xFF000000;
							pixel |= red << 16;
							pixel |= green << 8;
							pixel |= blue;
							processedPixels[rgbaOut] = pixel;
							++rgba;
							++rgbaOut;
						}
						rowSkip += width;
						rowSkipOut += outputWidth;
					}
                    Log.Instance.Message("load finish: " + width + "x" + height);
				    Android.Util.Log.Debug( "memory:", string.Format( "{0:0.00}mb", (double)GC.GetTotalMemory( false ) / 1048576.0 ) );
                    _texturesData.Width = outputWidth;
                    _texturesData.Height = outputHeight;
                    _texturesData.Pixels = processedPixels;
				    _texturesData.Scale = new RenriNex.Mathematics.Vector2((float) width/(float) outputWidth,
				        (float) endY/(float) outputHeight);
				    return _texturesData;
				}
			}
		}

        public Texture LoadPng(Stream stream, bool compressed, bool isJpeg )
		{
			// The returned data may be the shared _texturesData, so the pool receives its current
			// array and sizes.
			var data = LoadPngPixels( stream, isJpeg );

			if ( data == null )
			{
				return null;
			}

			var texture = TexturesPool.Instance.DequeueTexture( GraphicsDeviceService, data.Pixels, data.Width, data.Height, data.Scale, false );
			return texture;
		}

	    /// <summary>
	    /// Tries the PNG name first and falls back to JPEG. With UseLowQualityImages on, "ui/logo"
	    /// opens "ui_logo.png_low", because the suffix goes after the extension.
	    /// </summary>
	    public ITexture LoadTexture(string path, bool compressed)
		{
			path = path.Replace('/', '_').Replace('\\', '_');
			bool isJpeg = false;
			Stream stream = OpenReadImage( path + ".png" );
			if ( stream == null )
			{
				isJpeg = true;
				stream = OpenReadImage( path + ".jpg" );
			}
			if ( stream == null )
			{
				return null;
			}

            using (Stream textureStream = stream)
			{
				Texture texture = LoadPng(textureStream, compressed, isJpeg );
				texture.SourceFile = AssetsPrefix + path;
				return texture;
			}
		}

		/// <summary>
		/// Resource textures are reopened by name and decoded the way LoadTexture decodes them. Any
		/// other source is opened from storage and decoded with BitmapFactory. Only Pixels is
		/// passed to Recreate, so the texture's width and height are not updated.
		/// </summary>
		public void ReloadTexture( Texture texture )
		{
			IReloadableResource reloadableResource = texture as IReloadableResource;
			if ( reloadableResource == null || reloadableResource.SourceFile == null )
			{
				return;
			}
			string source = reloadableResource.SourceFile;
			bool isAssetResource = source.StartsWith( AssetsPrefix );
			bool isJpeg = false;
			Stream stream;
			if ( isAssetResource )
			{
				source = source.Remove( 0, AssetsPrefix.Length );
				stream = OpenReadImage( source + ".png" );
				if ( stream == null )
				{
					isJpeg = true;
					stream = OpenReadImage( source + ".jpg" );
				}
			}
			else
			{
				stream = PlatformFacade.Storage.OpenRead( reloadableResource.SourceFile );
			}
			using ( Stream textureStream = stream )
			{
				TextureData data = isAssetResource ? LoadPngPixels( textureStream, isJpeg ) : LoadPngGlobalPixels( textureStream );
				texture.Recreate( data.Pixels );
			}
		}

		/// <summary>
		/// Treats the stream as PNG and uses the native decoder path.
		/// </summary>
		public ITexture LoadTexture(Stream stream, bool compressed)
		{
			return LoadPng(stream, compressed, false);
		}

		/// <summary>
		/// Uses the BitmapFactory branch of LoadPngPixels, so the result shares _texturesData.
		/// </summary>
		public ITexture LoadBuildInTexture(Stream stream, bool compressed)
		{
			return LoadPng(stream, compressed, true);
		}

		/// <summary>
		/// Decodes with BitmapFactory into a fresh, unshared TextureData before taking a pooled
		/// texture.
		/// </summary>
		public ITexture LoadPngTexture(Stream stream, bool compressed)
		{
			var data = LoadPngGlobalPixels( stream );

			if ( data == null )
			{
				return null;
			}

			var texture = TexturesPool.Instance.DequeueTexture( GraphicsDeviceService, data.Pixels, data.Width, data.Height, data.Scale, false );
			return texture;
		}

		/// <summary>
		/// Flattens the name only; no "_low" suffix is added here.
		/// </summary>
		public Stream OpenRead(string path)
		{
			path = path.Replace('/', '_').Replace('\\', '_');

			return ResourceProvider.OpenResource(path);
		}

		/// <summary>
		/// The "_low" suffix is added before flattening. A null stream from the provider is what
		/// callers treat as a missing image.
		/// </summary>
		public Stream OpenReadImage(string path)
		{
			if ( UseLowQualityImages )
			{
				path += "_low";
			}
			path = path.Replace('/', '_').Replace('\\', '_');
			Stream stream = ResourceProvider.OpenResource(path);

			return stream;
		}

        /// <summary>
        /// Combines a flattened name with the temp folder; the sound loaders pass the name they
        /// just gave to CacheResource.
        /// </summary>
        public static string GetCachePath(string path)
        {
            return  System.IO.Path.Combine(PlatformFacade.Folders.TempFolder, path);
        }
		#endregion
	}
}
