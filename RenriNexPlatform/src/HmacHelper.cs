/*
 * Signs a string with HMAC-SHA1 over the UTF-8 bytes of both key and text, and returns the 20-byte
 * digest as 28 Base64 characters.
 */
namespace RenriNex.Platform
{
	using System;
	using System.Security.Cryptography;
	using System.Text;
	using Obnorix.Mobile.Backend.Client;

	internal class HmacHelper : IHMACSignProvider
	{
		public string Sign(string secretKey, string stringToSign)
		{
			var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secretKey));
			var hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(stringToSign));

			return Convert.ToBase64String(hash);
		}
	}
}
