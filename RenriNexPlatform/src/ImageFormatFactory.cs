// ReSharper disable once CheckNamespace

namespace RenriNex.Platform
{
	using Formats;

	internal class ImageFormatFactory : IImageFormatFactory
	{
		#region Implementation of IImageFormatFactory

		/// <summary>
		/// Returns a new ImageFormatPng on every call; nothing is cached or shared.
		/// </summary>
		public IImageFormat CreatePng()
		{
			return new ImageFormatPng();
		}

		#endregion Implementation of IImageFormatFactory
	}
}
