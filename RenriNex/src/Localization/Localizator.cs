/*
 * Collects localizable strings in two maps keyed by source text: translated ones loaded by
 * LoadCsv, and untranslated ones gathered whenever a string without a translation is requested.
 * The Analyse methods walk types, methods, parameters and properties by reflection, turn their
 * display names, categories and descriptions into entries through FillLocalizeData, and keep
 * per-kind result lists. SaveCsv writes both maps in the line format LoadCsv reads, so
 * untranslated strings can be exported, filled in and loaded back. A shared Instance is exposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using RenriNex.Core;
using RenriNex.Engine;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Localization
{
	public class Localizator
	{
		/// <summary>
		/// Source text to translated entry; keys are added only by LoadCsv.
		/// </summary>
		private readonly Dictionary<string, LoaclizationEntry> _localized = new Dictionary<string, LoaclizationEntry>();
		/// <summary>
		/// Untranslated strings seen so far; a value is null when Localize recorded the key, until
		/// FillLocalizeData replaces it with an entry.
		/// </summary>
		private readonly Dictionary<string, LoaclizationEntry> _nonLocalized = new Dictionary<string, LoaclizationEntry>();

		/// <summary>
		/// Returns the translation when the key was loaded; otherwise records the key as
		/// untranslated and returns it unchanged. A null value throws from the dictionary lookup.
		/// </summary>
		public string Localize(string value)
		{
			if (_localized.ContainsKey(value))
				return _localized[value].LocalizedName;

			if (!_nonLocalized.ContainsKey(value))
				_nonLocalized.Add(value, null);

			return value;
		}

		/// <summary>
		/// Returns the one shared entry for a string and stamps it with the given object and
		/// localization type. Because the same text always maps to the same entry, a string used
		/// first as a category and then as a display name ends up typed DisplayName. It reuses a
		/// loaded translation, creates a new untranslated entry, or fills a key that Localize left
		/// null.
		/// </summary>
		public LoaclizationEntry FillLocalizeData(string value, LoaclizationObjectType objectType, LoaclizationType loaclizationType)
		{
			if (_localized.ContainsKey(value))
			{
				LoaclizationEntry val = _localized[value];
				val.SourceName = value;
				val.LoaclizationType = loaclizationType;
				val.ObjectType = objectType;
				return val;
			}
			if (!_nonLocalized.ContainsKey(value))
			{
				LoaclizationEntry loaclizationEntry = new LoaclizationEntry
				{
					SourceName = value,
					LocalizedName = null,
					LoaclizationType = loaclizationType,
					ObjectType = objectType
				};
				_nonLocalized.Add(value, loaclizationEntry);
				return loaclizationEntry;
			}
			LoaclizationEntry entry = _nonLocalized[value];
			// Localize stores null for the keys it records, so an entry is created here before
			// stamping it.
			if (entry == null)
				_nonLocalized[value] = entry = new LoaclizationEntry();
			entry.SourceName = value;
			entry.LoaclizationType = loaclizationType;
			entry.ObjectType = objectType;
			return entry;
		}

		public static Localizator Instance = new Localizator();


		/// <summary>
		/// Writes untranslated keys as "key; " and translated ones as "key;translation", UTF-8, one
		/// per line. LoadCsv skips the untranslated lines because their text after ';' is blank. A
		/// key in both maps is written twice, the untranslated line first. Disposing the writer
		/// closes the stream.
		/// </summary>
		public void SaveCsv(Stream stream)
		{
			using (StreamWriter streamWriter = new StreamWriter(stream, Encoding.UTF8))
			{
				foreach (KeyValuePair<string, LoaclizationEntry> item in _nonLocalized)
				{
					streamWriter.WriteLine(item.Key + "; ");
				}
				foreach (KeyValuePair<string, LoaclizationEntry> item in _localized)
				{
					streamWriter.WriteLine(item.Key + ";" + item.Value.LocalizedName);
				}
			}
		}

		/// <summary>
		/// Reads lines in SaveCsv's format. Only the first ';' splits, so "Play;Jouer;x" gives the
		/// translation "Jouer;x". Lines without ';' or with a blank translation are skipped, and a key already loaded keeps its
		/// first translation. The stream is closed afterwards.
		/// </summary>
		public void LoadCsv(Stream stream)
		{
			using (StreamReader streamReader = new StreamReader(stream, Encoding.UTF8))
			{
				while (!streamReader.EndOfStream)
				{
					string line = streamReader.ReadLine();
					if (line != null)
					{
						string[] parts = line.Split(new char[]
						{
							';'
						}, 2);
						// The key is not trimmed, so "Play ;Jouer" is stored under "Play ". A key
						// already in the untranslated map is still added, and Localize then
						// returns its translation.
						if (parts.Length == 2 && parts[1].Trim().Length > 0 && !_localized.ContainsKey(parts[0]))
						{
							_localized.Add(parts[0], new LoaclizationEntry
							{
								SourceName = parts[0],
								LocalizedName = parts[1]
							});
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the live dictionary rather than a copy, so a caller's changes alter this
		/// Localizator.
		/// </summary>
		public Dictionary<string, LoaclizationEntry> GetLocalizedValues()
		{
			return _localized;
		}

		/// <summary>
		/// Also the live dictionary; its values may be null for keys recorded by Localize.
		/// </summary>
		public Dictionary<string, LoaclizationEntry> GetNonLocalizedValues()
		{
			return _nonLocalized;
		}

		/// <summary>
		/// Builds a new merged dictionary; a key present in both maps keeps its translated entry
		/// because the translated map is copied first.
		/// </summary>
		public Dictionary<string, LoaclizationEntry> GetAllValues()
		{
			Dictionary<string, LoaclizationEntry> dictionary = new Dictionary<string, LoaclizationEntry>();
			foreach (KeyValuePair<string, LoaclizationEntry> item in _localized)
			{
				dictionary.Add(item.Key, item.Value);
			}
			foreach (KeyValuePair<string, LoaclizationEntry> item in _nonLocalized)
			{
				if (!dictionary.ContainsKey(item.Key))
				{
					dictionary.Add(item.Key, item.Value);
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Per-kind analysis results, appended by the Analyse methods and exposed through the
		/// properties below.
		/// </summary>
		private readonly List<ObjectLoacalization> _sceneLoacalizations = new List<ObjectLoacalization>();

		private readonly List<ObjectLoacalization> _objectLoacalizations = new List<ObjectLoacalization>();

		private readonly List<ObjectLoacalization> _componentLoacalizations = new List<ObjectLoacalization>();

		private readonly List<GraphNodeLoacalization> _graphNodeLoacalizations = new List<GraphNodeLoacalization>();

		public IEnumerable<ObjectLoacalization> SceneLoacalizations
		{
			get
			{
				return _sceneLoacalizations;
			}
		}

		public IEnumerable<ObjectLoacalization> ObjectLoacalizations
		{
			get
			{
				return _objectLoacalizations;
			}
		}

		public IEnumerable<ObjectLoacalization> ComponentLoacalizations
		{
			get
			{
				return _componentLoacalizations;
			}
		}

		public IEnumerable<GraphNodeLoacalization> GraphNodeLoacalizations
		{
			get
			{
				return _graphNodeLoacalizations;
			}
		}

		/// <summary>
		/// Scene results are not cleared, so repeated AnalyseSceneType calls keep adding to the
		/// scene list.
		/// </summary>
		public void ClearAnalyse()
		{
			_componentLoacalizations.Clear();
			_objectLoacalizations.Clear();
			_graphNodeLoacalizations.Clear();
		}

		/// <summary>
		/// Records a graph node only for a method that has BranoniaBrowsable with Browsable set; a
		/// method without the attribute is ignored. Parameters need the same attribute to be
		/// included.
		/// </summary>
		public void AnalyseMethodNode(Type type, MethodInfo method)
		{
			BranoniaBrowsableAttribute branoniaBrowsableAttribute = ReflectionHelper.GetAttribute<BranoniaBrowsableAttribute>(method);
			if (branoniaBrowsableAttribute == null)
			{
				return;
			}
			if (!branoniaBrowsableAttribute.Browsable)
			{
				return;
			}
			GraphNodeLoacalization graphNodeLoacalization = new GraphNodeLoacalization();
			string displayName = ReflectionHelper.GetDisplayName(method);
			// Set once any text is found on the method or on a browsable parameter; a node with no
			// text at all is not recorded.
			bool hasText = false;
			if (displayName != null)
			{
				hasText = true;
				graphNodeLoacalization.DisplayName = FillLocalizeData(displayName, LoaclizationObjectType.GraphNode, LoaclizationType.DisplayName);
			}
			string category = ReflectionHelper.GetCategory(method);
			if (category != null)
			{
				hasText = true;
				graphNodeLoacalization.Category = FillLocalizeData(category, LoaclizationObjectType.GraphNode, LoaclizationType.Category);
			}
			else
			{
				// Without a category of its own, the node uses the given type's display name as
				// its category, so a method on a type displayed as "Math" lands in category
				// "Math".
				string typeDisplayName = ReflectionHelper.GetDisplayName(type);
				if (typeDisplayName != null)
				{
					hasText = true;
					graphNodeLoacalization.Category = FillLocalizeData(typeDisplayName, LoaclizationObjectType.GraphNode, LoaclizationType.Category);
				}
			}
			string description = ReflectionHelper.GetDescription(method);
			if (description != null)
			{
				hasText = true;
				graphNodeLoacalization.Description = FillLocalizeData(description, LoaclizationObjectType.GraphNode, LoaclizationType.Description);
			}
			ParameterInfo[] parameters = method.GetParameters();
			foreach (ParameterInfo item in parameters)
			{
				branoniaBrowsableAttribute = ReflectionHelper.GetAttribute<BranoniaBrowsableAttribute>(item);
				if (branoniaBrowsableAttribute != null && branoniaBrowsableAttribute.Browsable)
				{
					LoacalizationProperty loacalizationProperty = new LoacalizationProperty();
					displayName = ReflectionHelper.GetDisplayName(item);
					if (displayName != null)
					{
						loacalizationProperty.DisplayName = FillLocalizeData(displayName, LoaclizationObjectType.GraphNodeParameter, LoaclizationType.DisplayName);
					}
					category = ReflectionHelper.GetCategory(item);
					if (category != null)
					{
						loacalizationProperty.Category = FillLocalizeData(category, LoaclizationObjectType.GraphNodeParameter, LoaclizationType.Category);
					}
					description = ReflectionHelper.GetDescription(item);
					if (description != null)
					{
						loacalizationProperty.Description = FillLocalizeData(description, LoaclizationObjectType.GraphNodeParameter, LoaclizationType.Description);
					}
					// A browsable parameter with no text is left out of Parameters and does not
					// count toward hasText.
					if (displayName != null || category != null || description != null)
					{
						hasText = true;
						graphNodeLoacalization.Parameters.Add(loacalizationProperty);
					}
				}
			}
			if (hasText)
				_graphNodeLoacalizations.Add(graphNodeLoacalization);
		}

		/// <summary>
		/// Same flow as AnalyseMethodNode, but for a node type: the type must pass IsBrowsable,
		/// there is no category fallback, and its browsable runtime properties become the
		/// parameters.
		/// </summary>
		public void AnalyseCustomNode(Type type)
		{
			if (!ReflectionHelper.IsBrowsable(type))
			{
				return;
			}
			GraphNodeLoacalization graphNodeLoacalization = new GraphNodeLoacalization();
			string displayName = ReflectionHelper.GetDisplayName(type);
			if (displayName != null)
			{
				graphNodeLoacalization.DisplayName = FillLocalizeData(displayName, LoaclizationObjectType.GraphNode, LoaclizationType.DisplayName);
			}
			string category = ReflectionHelper.GetCategory(type);
			if (category != null)
			{
				graphNodeLoacalization.Category = FillLocalizeData(category, LoaclizationObjectType.GraphNode, LoaclizationType.Category);
			}
			string description = ReflectionHelper.GetDescription(type);
			if (description != null)
			{
				graphNodeLoacalization.Description = FillLocalizeData(description, LoaclizationObjectType.GraphNode, LoaclizationType.Description);
			}
			// Starts from the type's own texts; the property loop can only switch it on.
			bool hasText = displayName != null || category != null || description != null;
			IEnumerable<PropertyInfo> runtimeProperties = type.GetRuntimeProperties();
			foreach (PropertyInfo propertyInfo in runtimeProperties)
			{
				if (ReflectionHelper.IsBrowsable(propertyInfo))
				{
					LoacalizationProperty loacalizationProperty = new LoacalizationProperty();
					displayName = ReflectionHelper.GetDisplayName(propertyInfo);
					if (displayName != null)
					{
						loacalizationProperty.DisplayName = FillLocalizeData(displayName, LoaclizationObjectType.GraphNodeParameter, LoaclizationType.DisplayName);
					}
					category = ReflectionHelper.GetCategory(propertyInfo);
					if (category != null)
					{
						loacalizationProperty.Category = FillLocalizeData(category, LoaclizationObjectType.GraphNodeParameter, LoaclizationType.Category);
					}
					description = ReflectionHelper.GetDescription(propertyInfo);
					if (description != null)
					{
						loacalizationProperty.Description = FillLocalizeData(description, LoaclizationObjectType.GraphNodeParameter, LoaclizationType.Description);
					}
					if (displayName != null || category != null || description != null)
					{
						hasText = true;
						graphNodeLoacalization.Parameters.Add(loacalizationProperty);
					}
				}
			}
			if (hasText)
			{
				_graphNodeLoacalizations.Add(graphNodeLoacalization);
			}
		}

		public void AnalyseObjectType(Type type)
		{
			AnalyseType(type, _objectLoacalizations);
		}

		public void AnalyseComponentType(Type type)
		{
			AnalyseType(type, _componentLoacalizations);
		}

		public void AnalyseSceneType(Type type)
		{
			AnalyseType(type, _sceneLoacalizations);
		}

		/// <summary>
		/// Shared by the object, component and scene analysis; only the target list differs.
		/// Properties marked BranoniaPropertyIgnore are skipped. The type is added only if it or one of
		/// its properties had any text.
		/// </summary>
		private void AnalyseType(Type type, List<ObjectLoacalization> list)
		{
			// Every list gets entries typed Object and ObjectProperty, so the target list is all
			// that separates scenes, objects and components.
			ObjectLoacalization objectLoacalization = new ObjectLoacalization();
			string displayName = ReflectionHelper.GetDisplayName(type);
			if (displayName != null)
			{
				objectLoacalization.DisplayName = FillLocalizeData(displayName, LoaclizationObjectType.Object, LoaclizationType.DisplayName);
			}
			string category = ReflectionHelper.GetCategory(type);
			if (category != null)
			{
				objectLoacalization.Category = FillLocalizeData(category, LoaclizationObjectType.Object, LoaclizationType.Category);
			}
			string description = ReflectionHelper.GetDescription(type);
			if (description != null)
			{
				objectLoacalization.Description = FillLocalizeData(description, LoaclizationObjectType.Object, LoaclizationType.Description);
			}
			bool hasText = displayName != null || category != null || description != null;
			IEnumerable<PropertyInfo> runtimeProperties = type.GetRuntimeProperties();
			foreach (PropertyInfo propertyInfo in runtimeProperties)
			{
				// A property must pass IsBrowsable and must also lack BranoniaPropertyIgnore.
				if (ReflectionHelper.IsBrowsable(propertyInfo) && ReflectionHelper.GetAttribute<BranoniaPropertyIgnoreAttribute>(propertyInfo) == null)
				{
					LoacalizationProperty loacalizationProperty = new LoacalizationProperty();
					displayName = ReflectionHelper.GetDisplayName(propertyInfo);
					if (displayName != null)
					{
						loacalizationProperty.DisplayName = FillLocalizeData(displayName, LoaclizationObjectType.ObjectProperty, LoaclizationType.DisplayName);
					}
					category = ReflectionHelper.GetCategory(propertyInfo);
					if (category != null)
					{
						loacalizationProperty.Category = FillLocalizeData(category, LoaclizationObjectType.ObjectProperty, LoaclizationType.Category);
					}
					description = ReflectionHelper.GetDescription(propertyInfo);
					if (description != null)
					{
						loacalizationProperty.Description = FillLocalizeData(description, LoaclizationObjectType.ObjectProperty, LoaclizationType.Description);
					}
					if (displayName != null || category != null || description != null)
					{
						hasText = true;
						objectLoacalization.Properties.Add(loacalizationProperty);
					}
				}
			}
			if (hasText)
				list.Add(objectLoacalization);
		}
	}
}
