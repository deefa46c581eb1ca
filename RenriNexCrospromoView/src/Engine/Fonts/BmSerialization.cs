/*
 * Maps a font descriptor XML document onto plain classes with XmlSerializer: font holds info,
 * common, and arrays of pages, chars and kernings, each filled from XML attributes.
 * BmSerialization.Load is the single entry point; Font.LoadInfo calls it on an embedded resource
 * and then indexes the chars by id.
 */
using RenriNex.CrospromoView.Engine;
using System.IO;
using System.Xml.Serialization;

namespace RenriNex.CrospromoView.Engine.Fonts
{
	public class info
	{
		[XmlAttribute]
		public string face { get; set; }
		[XmlAttribute]
		public int size { get; set; }
		[XmlAttribute]
		public bool bold { get; set; }
		[XmlAttribute]
		public bool italic { get; set; }
		[XmlAttribute]
		public string charset { get; set; }
		[XmlAttribute]
		public bool unicode { get; set; }
		[XmlAttribute]
		public int stretchH { get; set; }
		[XmlAttribute]
		public bool smooth { get; set; }
		[XmlAttribute]
		public int aa { get; set; }
		[XmlAttribute]
		public string padding { get; set; }
		[XmlAttribute]
		public string spacing { get; set; }
		[XmlAttribute]
		public bool outline { get; set; }

		/// <summary>
		/// Builds a name from face, style suffixes and size; for example face Body, bold, size 32
		/// gives Body_bold_32px, and with neither flag set the style part is empty.
		/// </summary>
		public string FormatName()
		{
			var style = string.Empty;
			if(this.bold)
				style += "_bold";
			
			if (this.italic)
				style += "_italic";
			
			return string.Format("{0}{1}_{2}px", this.face, style, this.size);
		}
	}

	public class common
	{
		[XmlAttribute]
		public int lineHeight { get; set; }
		/// <summary>
		/// The XML attribute is named base, a C# keyword, so the property uses another name and
		/// maps to it explicitly.
		/// </summary>
		[XmlAttribute(AttributeName = "base")]
		public int basevalue { get; set; }
		[XmlAttribute]
		public int scaleW { get; set; }
		[XmlAttribute]
		public int scaleH { get; set; }
		[XmlAttribute]
		public int pages { get; set; }
		[XmlAttribute]
		public bool packed { get; set; }
		[XmlAttribute]
		public int alphaChnl { get; set; }
		[XmlAttribute]
		public int redChnl { get; set; }
		[XmlAttribute]
		public int greenChnl { get; set; }
		[XmlAttribute]
		public int blueChnl { get; set; }
	}

	public class font
	{
		public info info { get; set; }
		public common common { get; set; }
		
		[XmlArray]
		public page[] pages { get; set; }

		/// <summary>
		/// Each array item is a char element, another C# keyword, hence the bmchar class name.
		/// </summary>
		[XmlArray]
		[XmlArrayItem(ElementName = "char")]
		public bmchar[] chars { get; set; }

		[XmlArray]
		public kerning[] kernings { get; set; }
	}

	public class page
	{
		/// <summary>
		/// UserData and url are runtime-only slots marked XmlIgnore, so they are never read from or
		/// written to the XML.
		/// </summary>
		[XmlIgnore]
		public object UserData;
		[XmlAttribute]
		public int id { get; set; }
		[XmlAttribute]
		public string file { get; set; }
		[XmlIgnore]
		public string url { get; set; }
	}

	public class bmchar
	{
		[XmlAttribute]
		public uint id { get; set; }
		[XmlAttribute]
		public int x { get; set; }
		[XmlAttribute]
		public int y { get; set; }
		[XmlAttribute]
		public int width { get; set; }
		[XmlAttribute]
		public int height { get; set; }
		[XmlAttribute]
		public int xoffset { get; set; }
		[XmlAttribute]
		public int yoffset { get; set; }
		[XmlAttribute]
		public int xadvance { get; set; }
		[XmlAttribute]
		public int page { get; set; }
		[XmlAttribute]
		public int chnl { get; set; }
	}

	public class kerning
	{
		[XmlAttribute]
		public ushort first { get; set; }
		[XmlAttribute]
		public ushort second { get; set; }
		[XmlAttribute]
		public int amount { get; set; }
	}

	public static class BmSerialization
	{
		public static font Load(Stream stream)
		{
			XmlSerializer ser = new XmlSerializer(typeof(font));
			// Disposing the reader also closes the stream passed in.
			using (StreamReader reader = new StreamReader(stream))
			{
				return ser.Deserialize(reader) as font;
			}
		}
	}
}
