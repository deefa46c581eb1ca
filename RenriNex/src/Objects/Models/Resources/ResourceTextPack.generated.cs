using System;
using System.Collections.Generic;
using System.Linq;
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
	/// Text pack: Locales lists locale names in column order, LocalesIndices maps each name to its
	/// column, and Entries maps keys to entries whose Values array is indexed by that column.
	/// </summary>
	[GenerateBooster]
	public  class ResourceTextPack : ResourceCompound
	{
		public   List<string> Locales = new List<string>();
		public   Dictionary<string, int> LocalesIndices = new Dictionary<string, int>();
		public   Dictionary<string, ResourceText> Entries = new Dictionary<string, ResourceText>();
		/// <summary>
		/// Re-points each entry's Parent to this pack before visiting it, so FullPath of an entry
		/// is always built under this pack.
		/// </summary>
		public override void Foreach<T>(Action<Resource, T> action, T args)
		{
			base.Foreach<T>(action, args);
			if (Entries == null) return;
			foreach (var f in this.Entries)
			{
				f.Value.Parent = this;
				f.Value.Foreach<T>(action, args);
			}
		}

		/// <summary>
		/// Set the owner of all entries to this pack
		/// </summary>
		public void Build()
		{
			foreach (var e in this.Entries)
			{
				e.Value.Owner = this;
			}
		}

		/// <summary>
		/// Returns false when the entry is not in this pack, when the key is unchanged, or when
		/// newKey is already taken; the dictionary is only changed after all three checks pass.
		/// </summary>
		public bool ChangeKey(ResourceText entry, string newKey)
		{
			KeyValuePair<string, ResourceText>? oldPair = null;
			foreach (var pair in this.Entries)
			{
				if (pair.Value == entry)
				{
					oldPair = pair;
					break;
				}
			}
			if (oldPair == null) return false;
			if (oldPair.Value.Key == newKey) return false;
			if (this.Entries.ContainsKey(newKey)) return false;
			// Remove the old key before adding the new one; the entry's own Key is updated last so
			// the lookup above still matched the old pair.
			this.Entries.Remove(oldPair.Value.Key);
			this.Entries.Add(newKey, entry);
			entry.Key = newKey;
			return true;
		}

		/// <summary>
		/// Remove entry with selected key.
		/// Remove resource from SubResources also.
		/// </summary>
		/// <param name="key"></param>
		public void RemoveEntry(string key)
		{
			// A missing key is ignored, so the call is idempotent.
			if (!this.Entries.ContainsKey(key)) return;
			var entry = this.Entries[key];
			this.Entries.Remove(key);
			this.SubResources.Remove(entry);
		}
		
		/// <summary>
		/// Add a new entry to key-value dictionary.
		/// Create a ResourceText entry for specified key
		/// and add it to the Entries.
		/// Set owner of created entry to current ResourceTextPack.
		/// Add new resource to SubResources list.
		/// </summary>
		/// <param name="key"></param>
		public ResourceText AddEntry(string key)
		{
			// Returns null on a duplicate key instead of throwing; callers must check for null.
			if (Entries.ContainsKey(key)) return null;
			var entry = new ResourceText { Key = key, Owner = this };
			Entries.Add(key, entry);
			SubResources.Add(entry);
			return entry;
		}
		
		/// <summary>
		/// If locales count was changed, then this method can be used
		/// to sync new columns about locales with interface.
		/// </summary>
		/// <param name="package"></param>
		public void SyncColums(DataPackage package)
		{
			if (package.LocalesData == null) return;
			// The empty locale name is always given a column, because GetValue maps the package
			// locale to the empty name.
			if (!LocalesIndices.ContainsKey(""))
			{
				var i = Locales.Count;
				Locales.Add("");
				LocalesIndices.Add("", i);
			}
			foreach (var l in package.LocalesData)
			{
				if (!LocalesIndices.ContainsKey(l.Name))
				{
					var i = Locales.Count;
					Locales.Add(l.Name);
					LocalesIndices.Add(l.Name, i);
				}
			}
		}

		public void RemoveUselessColumns()
		{
		}

		/// <summary>
		/// Set value for entry for specified locale
		/// </summary>
		public void SetValue(string key, string locale, string value)
		{
			// An unknown locale gets a new column at the end, so existing indices never shift.
			if (!LocalesIndices.ContainsKey(locale))
			{
				var i = Locales.Count;
				Locales.Add(locale);
				LocalesIndices.Add(locale, i);
			}
			int index = LocalesIndices[locale];
			// Entries created here are not added to SubResources, unlike AddEntry.
			if (!Entries.ContainsKey(key))
			{
				var et = new ResourceText();
				et.Key = key;
				et.Owner = this;
				Entries.Add(key, et);
			}
			Entries[key].SetValue(index, value);
		}

		/// <summary>
		/// Get value for entry for specified locale
		/// </summary>
		public string GetValue(string key, string locale)
		{
			// The package's own locale is stored under the empty locale name, so a request for it
			// is redirected to that column.
			if (RenriNex.Utilities.Settings.Default.PackageLocale == locale)
			{
				locale = string.Empty;
			}
			if (!LocalesIndices.ContainsKey(locale)) return null;
			if (!Entries.ContainsKey(key)) return null;
			var index = LocalesIndices[locale];
			// Values may be shorter than the number of locales; an index past its end yields null
			// rather than throwing.
			if (Entries[key].Values == null) { Entries[key].Values = new string[index + 1]; }
			if (index >= Entries[key].Values.Length) return null;
			return Entries[key].Values[index];
		}

		/// <summary>
		/// Generate new string key: string_0 .. string_9999
		/// </summary>
		/// <returns></returns>
		public string GenerateNewKey()
		{
			// Takes the first free name, so gaps are reused: with string_0 and string_2 present
			// the result is string_1. Returns null once all 10000 names are in use.
			for (var i = 0; i < 10000; i++)
			{
				var name = string.Format("string_{0}", i);
				if (!Entries.ContainsKey(name)) return name;
			}
			return null;
		}
	}
}
