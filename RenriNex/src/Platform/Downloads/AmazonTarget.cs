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
			var atg = new AmazonTarget();
			var e = baseUrl.Replace(Https, "").Split('/');
			atg.Bucket = $"{e[1]}";
			// Everything after the bucket segment is rejoined as the prefix, and it is empty when
			// the URL ends at the bucket.
			var s = e.Skip(2);
			atg.Prefix = string.Join("/", s);
			return atg;
		}
	}
}
