/*
 * Describes one field of a multipart POST body that VkRequest writes from its Parts list.
 */
using Newtonsoft.Json;

namespace RenriNex.Social.VkApi
{
	public class Part
	{
		public byte[] Data;
		public string TextData;
		public string Name;
		public string MimeType;
		public string Filename;
	}
}
