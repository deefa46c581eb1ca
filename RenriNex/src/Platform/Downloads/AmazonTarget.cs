/*
 * Splits an https URL into a bucket and a key prefix. The first path segment becomes the bucket,
 * and the remaining segments are joined as the prefix.
 */
using System;
using System.Linq;

namespace RenriNex.Platform.Downloads
{
	public class AmazonTarget
	{
		private const string Https = "https://";

		public string Bucket { get; set; }
		public string Prefix { get; set; }

		public static AmazonTarget FromUrl(string baseUrl)
		{
			var target = new AmazonTarget();
			var segments = baseUrl.Replace(Https, "").Split('/');
			target.Bucket = $"{segments[1]}";
			var prefixSegments = segments.Skip(2);
			target.Prefix = string.Join("/", prefixSegments);
			return target;
		}
	}
}
