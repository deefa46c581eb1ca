using Android.Graphics;

namespace RenriNex.Social.Android
{
	/// <summary>
	/// An image to share: the encoded file as given, and the Android bitmap decoded from it.
	/// </summary>
	public class ImageData : IImageData
	{
		private readonly byte[] _data;

		public ImageData(byte[] data)
		{
			_data = data;
			Bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
		}

		public Bitmap Bitmap { get; private set; }

		public byte[] ToByteArray()
		{
			return _data;
		}

		public void Dispose()
		{
			if (Bitmap != null)
			{
				Bitmap.Recycle();
			}
		}
	}
}
