using System;
using RenriNex.Core;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Content;
using HtmlAgilityPack;

namespace RenriNex.Objects.Models.Resources
{
	/// <summary>
	/// One localized string; its values live here, but lookup by locale name goes through the Owner
	/// pack's locale map.
	/// </summary>
	[GenerateBooster]
	public  class ResourceText : Resource
	{
		/// <summary>
		/// Owner pack containing mapping data
		/// </summary>
		public   ResourceTextPack Owner;
		
		/// <summary>
		/// Values: one value for each locale (see Locales collection)
		/// </summary>
		public   string[] Values;
		
		/// <summary>
		/// Get or set key; same name as resource name (Name)
		/// </summary>
		public   string Key { get { return this.Name; } set { Name = value; } }
		
		/// <summary>
		/// Set value for specified locale index
		/// </summary>
		/// <param name="index"></param>
		/// <param name="value"></param>
		public void SetValue(int index, string value)
		{
			// Grows the array just enough to hold index; for example, setting index 3 on an array
			// of length 1 resizes it to 4, leaving slots 1 and 2 null.
			if (Values == null) { Values = new string[index + 1]; }
			if (index >= Values.Length) Array.Resize(ref Values, index + 1);
			Values[index] = value;
		}

		/// <summary>
		/// Get value for selected locale
		/// </summary>
		/// <param name="locale"></param>
		/// <returns></returns>
		public string GetValue(string locale)
		{
			// A null locale is treated as the empty locale, which is the package-locale column.
			if (locale == null) locale = "";
			// Without an Owner there is no locale map, so the key itself is returned as the text.
			if (Owner == null) return Key;
			return Owner.GetValue(Key, locale);
		}

		/// <summary>
		/// Get value for selected locale
		/// </summary>
		/// <returns></returns>
		public string GetValue()
		{
			return GetValue(RenriNex.Utilities.Settings.Default.LastSelectedLocale);
		}
	}
}
