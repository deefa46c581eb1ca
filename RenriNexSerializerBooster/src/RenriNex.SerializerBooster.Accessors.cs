/*
 * Each class here serves one event, script-graph or resource model type and lets callers read and
 * write that type's properties through object-typed values, looked up by property name. Every
 * constructor calls the inherited AddAccessor once per property. Each call pairs a name string
 * with a Func<object, object> that reads the property and an Action<object, object> that casts the
 * incoming value and assigns it. Every getter and setter shown converts the instance with an
 * as-cast first, so an object of an unrelated type yields null and the property access then throws
 * NullReferenceException. No class declares fields of its own, so any lookup state lives in the
 * ReflectionAccessors base.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{

	/// <summary>Accessors for the type [RenriNex.Objects.Models.Events.Event].</summary>
	public class AccessorsRenriNexObjectsModelsEventsEvent : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>Constructor that assigns the type RenriNex.Objects.Models.Events.Event and its accessors.</summary>
		public AccessorsRenriNexObjectsModelsEventsEvent()
		{
			// The string is the only link between a name and its delegate pair, so it must match
			// the property name exactly; nothing here derives it from the delegates. Each pair
			// binds instance methods of this accessor object, which read and write whatever
			// instance is passed in at call time.
			this.AddAccessor("Script", new Func<object, object>(GetScript), new Action<object, object>(SetScript));
			this.AddAccessor("Result", new Func<object, object>(GetResult), new Action<object, object>(SetResult));
			this.AddAccessor("Sync", new Func<object, object>(GetSync), new Action<object, object>(SetSync));
			this.AddAccessor("MetaData", new Func<object, object>(GetMetaData), new Action<object, object>(SetMetaData));
			// In every class in this namespace the type-specific properties are registered first,
			// followed by the MetaData, Id and Name entries that every class here registers.
			this.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
			this.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
		}

		/// <summary>
		/// Returns the stored ScriptMachine reference as object, or null if none was assigned.
		/// </summary>
		private object GetScript(object instance)
		{
			// The as-cast gives null rather than throwing when instance is not an Event, so the
			// error surfaces as a NullReferenceException on the property read, not as an
			// InvalidCastException.
			return (instance as global::RenriNex.Objects.Models.Events.Event).Script;
		}
		/// <summary>
		/// The explicit cast lets null through unchanged but throws InvalidCastException for any
		/// object that is not a ScriptMachine.
		/// </summary>
		private void SetScript(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.Event).Script = (global::RenriNex.Script.ScriptMachine)value;
		}

		/// <summary>
		/// Result is read without any conversion, so the caller receives exactly what was stored,
		/// including null.
		/// </summary>
		private object GetResult(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.Event).Result;
		}
		/// <summary>
		/// Unlike the other setters, this one assigns value with no cast, so any object, including
		/// null or a boxed number, is accepted as is.
		/// </summary>
		private void SetResult(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.Event).Result = value;
		}

		/// <summary>
		/// The Boolean is boxed on return, so callers must unbox it themselves, for example
		/// (bool)accessor(instance).
		/// </summary>
		private object GetSync(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.Event).Sync;
		}
		/// <summary>
		/// Unboxing only succeeds for a boxed bool: passing null throws NullReferenceException, and
		/// a boxed int such as 1 throws InvalidCastException rather than being read as true.
		/// </summary>
		private void SetSync(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.Event).Sync = (System.Boolean)value;
		}

		/// <summary>
		/// Returns the ObjectsMetaData reference unchanged, which may be null.
		/// </summary>
		private object GetMetaData(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.Event).MetaData;
		}
		/// <summary>
		/// Accepts null or an ObjectsMetaData; anything else throws InvalidCastException in the
		/// cast.
		/// </summary>
		private void SetMetaData(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.Event).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		/// <summary>
		/// Returns the Id string; the result is typed object, so callers cast back to string.
		/// </summary>
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.Event).Id;
		}
		/// <summary>
		/// The cast does not convert: a boxed int 5 throws InvalidCastException instead of becoming
		/// "5"; null is stored as null.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.Event).Id = (System.String)value;
		}

		/// <summary>
		/// Returns the Name string as object.
		/// </summary>
		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.Event).Name;
		}
		/// <summary>
		/// Same rule as SetId: only a string or null is accepted.
		/// </summary>
		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.Event).Name = (System.String)value;
		}
	}

	/// <summary>Accessors for the type [RenriNex.Objects.Models.Events.EventMotion].</summary>
	public class AccessorsRenriNexObjectsModelsEventsEventMotion : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>Constructor that assigns the type RenriNex.Objects.Models.Events.EventMotion and its accessors.</summary>
		public AccessorsRenriNexObjectsModelsEventsEventMotion()
		{
			// Registers the same six names as the Event accessors, but every delegate below casts
			// to EventMotion, so an instance whose runtime type is not EventMotion or derived from
			// it makes the as-cast yield null.
			this.AddAccessor("Script", new Func<object, object>(GetScript), new Action<object, object>(SetScript));
			this.AddAccessor("Result", new Func<object, object>(GetResult), new Action<object, object>(SetResult));
			this.AddAccessor("Sync", new Func<object, object>(GetSync), new Action<object, object>(SetSync));
			this.AddAccessor("MetaData", new Func<object, object>(GetMetaData), new Action<object, object>(SetMetaData));
			this.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
			this.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
		}

		/// <summary>
		/// Reads Script from an EventMotion; a wrong instance type fails as a
		/// NullReferenceException at the property access.
		/// </summary>
		private object GetScript(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.EventMotion).Script;
		}
		/// <summary>
		/// Accepts null or a ScriptMachine; other types throw InvalidCastException.
		/// </summary>
		private void SetScript(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.EventMotion).Script = (global::RenriNex.Script.ScriptMachine)value;
		}

		private object GetResult(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.EventMotion).Result;
		}
		/// <summary>
		/// Stores value uncast, so any object including null is accepted.
		/// </summary>
		private void SetResult(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.EventMotion).Result = value;
		}

		private object GetSync(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.EventMotion).Sync;
		}
		/// <summary>
		/// Only a boxed bool unboxes here; null or any other boxed type throws.
		/// </summary>
		private void SetSync(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.EventMotion).Sync = (System.Boolean)value;
		}

		private object GetMetaData(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.EventMotion).MetaData;
		}
		/// <summary>
		/// Accepts null or an ObjectsMetaData.
		/// </summary>
		private void SetMetaData(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.EventMotion).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.EventMotion).Id;
		}
		/// <summary>
		/// Accepts only a string or null; no conversion is attempted.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.EventMotion).Id = (System.String)value;
		}

		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Events.EventMotion).Name;
		}
		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Events.EventMotion).Name = (System.String)value;
		}
	}

	/// <summary>Accessors for the type [RenriNex.Objects.Models.ScriptGraphFunctions.EaseTransformer].</summary>
	public class AccessorsRenriNexObjectsModelsScriptGraphFunctionsEaseTransformer : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>Constructor that assigns the type RenriNex.Objects.Models.ScriptGraphFunctions.EaseTransformer and its accessors.</summary>
		public AccessorsRenriNexObjectsModelsScriptGraphFunctionsEaseTransformer()
		{
			// Four names are registered for EaseTransformer: State plus the MetaData, Id and Name
			// entries.
			this.AddAccessor("State", new Func<object, object>(GetState), new Action<object, object>(SetState));
			this.AddAccessor("MetaData", new Func<object, object>(GetMetaData), new Action<object, object>(SetMetaData));
			this.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
			this.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
		}

		/// <summary>
		/// Returns State boxed or as a reference, depending on how ScriptCommandState is declared;
		/// either way the caller receives object.
		/// </summary>
		private object GetState(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.EaseTransformer).State;
		}
		/// <summary>
		/// The explicit cast requires value to be a ScriptCommandState at runtime; otherwise it
		/// throws.
		/// </summary>
		private void SetState(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.EaseTransformer).State = (global::RenriNex.Script.ScriptCommandState)value;
		}

		private object GetMetaData(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.EaseTransformer).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.EaseTransformer).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.EaseTransformer).Id;
		}
		/// <summary>
		/// Only a string or null is accepted for Id.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.EaseTransformer).Id = (System.String)value;
		}

		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.EaseTransformer).Name;
		}
		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.ScriptGraphFunctions.EaseTransformer).Name = (System.String)value;
		}
	}

	/// <summary>Accessors for the type [RenriNex.Objects.Models.Resources.ResourceScriptPart].</summary>
	public class AccessorsRenriNexObjectsModelsResourcesResourceScriptPart : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>Constructor that assigns the type RenriNex.Objects.Models.Resources.ResourceScriptPart and its accessors.</summary>
		public AccessorsRenriNexObjectsModelsResourcesResourceScriptPart()
		{
			// ResourceScriptPart registers Action and then the Parent, ResourceFile, MetaData, Id
			// and Name entries, six names in all.
			this.AddAccessor("Action", new Func<object, object>(GetAction), new Action<object, object>(SetAction));
			this.AddAccessor("Parent", new Func<object, object>(GetParent), new Action<object, object>(SetParent));
			this.AddAccessor("ResourceFile", new Func<object, object>(GetResourceFile), new Action<object, object>(SetResourceFile));
			this.AddAccessor("MetaData", new Func<object, object>(GetMetaData), new Action<object, object>(SetMetaData));
			this.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
			this.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
		}

		private object GetAction(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).Action;
		}
		/// <summary>
		/// The cast accepts any object whose runtime type is Event or derives from it, and null;
		/// other types throw InvalidCastException.
		/// </summary>
		private void SetAction(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).Action = (global::RenriNex.Objects.Models.Events.Event)value;
		}

		private object GetParent(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).Parent;
		}
		/// <summary>
		/// Parent must be a ResourceContainer or null. This setter only assigns the reference and
		/// does not add the instance to the container's own contents.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).Parent = (global::RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}

		private object GetResourceFile(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).ResourceFile;
		}
		/// <summary>
		/// ResourceFile is stored exactly as passed; the string is not checked or normalised here.
		/// </summary>
		private void SetResourceFile(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).ResourceFile = (System.String)value;
		}

		private object GetMetaData(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).Id = (System.String)value;
		}

		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).Name;
		}
		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScriptPart).Name = (System.String)value;
		}
	}

	/// <summary>Accessors for the type [RenriNex.Objects.Models.Resources.ResourceScript].</summary>
	public class AccessorsRenriNexObjectsModelsResourcesResourceScript : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>Constructor that assigns the type RenriNex.Objects.Models.Resources.ResourceScript and its accessors.</summary>
		public AccessorsRenriNexObjectsModelsResourcesResourceScript()
		{
			// ResourceScript has the most entries in this namespace, nine, combining the
			// SubResources and Expanded entries with the Action entry and the shared resource
			// entries.
			this.AddAccessor("SubResources", new Func<object, object>(GetSubResources), new Action<object, object>(SetSubResources));
			this.AddAccessor("Expanded", new Func<object, object>(GetExpanded), new Action<object, object>(SetExpanded));
			this.AddAccessor("Action", new Func<object, object>(GetAction), new Action<object, object>(SetAction));
			this.AddAccessor("NodesFilter", new Func<object, object>(GetNodesFilter), new Action<object, object>(SetNodesFilter));
			this.AddAccessor("Parent", new Func<object, object>(GetParent), new Action<object, object>(SetParent));
			this.AddAccessor("ResourceFile", new Func<object, object>(GetResourceFile), new Action<object, object>(SetResourceFile));
			this.AddAccessor("MetaData", new Func<object, object>(GetMetaData), new Action<object, object>(SetMetaData));
			this.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
			this.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
		}

		private object GetSubResources(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScript).SubResources;
		}
		/// <summary>
		/// Generic lists are invariant, so the value must be a List&lt;Resource&gt; itself or a
		/// class derived from it. A List&lt;ResourceScript&gt; throws InvalidCastException even
		/// though its elements are Resources.
		/// </summary>
		private void SetSubResources(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScript).SubResources = (List<global::RenriNex.Objects.Models.Resources.Resource>)value;
		}

		private object GetExpanded(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScript).Expanded;
		}
		/// <summary>
		/// Unboxing requires a boxed bool; null throws NullReferenceException.
		/// </summary>
		private void SetExpanded(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScript).Expanded = (System.Boolean)value;
		}

		private object GetAction(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScript).Action;
		}
		/// <summary>
		/// Takes an Event or null, the same rule as ResourceScriptPart's Action setter.
		/// </summary>
		private void SetAction(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScript).Action = (global::RenriNex.Objects.Models.Events.Event)value;
		}

		private object GetNodesFilter(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScript).NodesFilter;
		}
		/// <summary>
		/// Accepts null or a NodesFilter; other types throw in the cast.
		/// </summary>
		private void SetNodesFilter(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScript).NodesFilter = (global::RenriNex.Objects.Models.Resources.NodesFilter)value;
		}

		private object GetParent(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScript).Parent;
		}
		/// <summary>
		/// Assigns the parent reference only; the container is not updated here.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScript).Parent = (global::RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}

		private object GetResourceFile(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScript).ResourceFile;
		}
		private void SetResourceFile(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScript).ResourceFile = (System.String)value;
		}

		private object GetMetaData(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScript).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScript).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScript).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScript).Id = (System.String)value;
		}

		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceScript).Name;
		}
		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceScript).Name = (System.String)value;
		}
	}

	/// <summary>Accessors for the type [RenriNex.Objects.Models.Resources.ResourceTextPack].</summary>
	public class AccessorsRenriNexObjectsModelsResourcesResourceTextPack : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>Constructor that assigns the type RenriNex.Objects.Models.Resources.ResourceTextPack and its accessors.</summary>
		public AccessorsRenriNexObjectsModelsResourcesResourceTextPack()
		{
			// ResourceTextPack registers three locale and entry tables first, then SubResources,
			// Expanded and the shared resource entries, ten names in all.
			this.AddAccessor("Locales", new Func<object, object>(GetLocales), new Action<object, object>(SetLocales));
			this.AddAccessor("LocalesIndices", new Func<object, object>(GetLocalesIndices), new Action<object, object>(SetLocalesIndices));
			this.AddAccessor("Entries", new Func<object, object>(GetEntries), new Action<object, object>(SetEntries));
			this.AddAccessor("SubResources", new Func<object, object>(GetSubResources), new Action<object, object>(SetSubResources));
			this.AddAccessor("Expanded", new Func<object, object>(GetExpanded), new Action<object, object>(SetExpanded));
			this.AddAccessor("Parent", new Func<object, object>(GetParent), new Action<object, object>(SetParent));
			this.AddAccessor("ResourceFile", new Func<object, object>(GetResourceFile), new Action<object, object>(SetResourceFile));
			this.AddAccessor("MetaData", new Func<object, object>(GetMetaData), new Action<object, object>(SetMetaData));
			this.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
			this.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
		}

		private object GetLocales(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Locales;
		}
		/// <summary>
		/// Requires a List&lt;String&gt; at runtime; a string[] or a List&lt;object&gt; holding
		/// strings throws InvalidCastException.
		/// </summary>
		private void SetLocales(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Locales = (List<String>)value;
		}

		private object GetLocalesIndices(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).LocalesIndices;
		}
		/// <summary>
		/// The dictionary is assigned as given. Nothing here rebuilds it from Locales or compares
		/// the two, so keeping names and indices consistent is left to the caller.
		/// </summary>
		private void SetLocalesIndices(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).LocalesIndices = (Dictionary<String, System.Int32>)value;
		}

		private object GetEntries(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Entries;
		}
		/// <summary>
		/// Requires exactly Dictionary&lt;String, ResourceText&gt; or a derived class. A dictionary
		/// typed with Resource values throws because generic type arguments must match.
		/// </summary>
		private void SetEntries(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Entries = (Dictionary<String, global::RenriNex.Objects.Models.Resources.ResourceText>)value;
		}

		private object GetSubResources(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).SubResources;
		}
		/// <summary>
		/// Same invariance rule as ResourceScript: only a List&lt;Resource&gt; or a derived class
		/// passes.
		/// </summary>
		private void SetSubResources(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).SubResources = (List<global::RenriNex.Objects.Models.Resources.Resource>)value;
		}

		private object GetExpanded(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Expanded;
		}
		/// <summary>
		/// Only a boxed bool is accepted.
		/// </summary>
		private void SetExpanded(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Expanded = (System.Boolean)value;
		}

		private object GetParent(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Parent;
		}
		private void SetParent(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Parent = (global::RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}

		private object GetResourceFile(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).ResourceFile;
		}
		private void SetResourceFile(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).ResourceFile = (System.String)value;
		}

		private object GetMetaData(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Id = (System.String)value;
		}

		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Name;
		}
		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceTextPack).Name = (System.String)value;
		}
	}

	/// <summary>Accessors for the type [RenriNex.Objects.Models.Resources.ResourceText].</summary>
	public class AccessorsRenriNexObjectsModelsResourcesResourceText : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>Constructor that assigns the type RenriNex.Objects.Models.Resources.ResourceText and its accessors.</summary>
		public AccessorsRenriNexObjectsModelsResourcesResourceText()
		{
			// ResourceText registers Owner, Values and Key before the shared entries. Owner is
			// typed as ResourceTextPack and is separate from Parent, which is a ResourceContainer.
			this.AddAccessor("Owner", new Func<object, object>(GetOwner), new Action<object, object>(SetOwner));
			this.AddAccessor("Values", new Func<object, object>(GetValues), new Action<object, object>(SetValues));
			this.AddAccessor("Key", new Func<object, object>(GetKey), new Action<object, object>(SetKey));
			this.AddAccessor("Parent", new Func<object, object>(GetParent), new Action<object, object>(SetParent));
			this.AddAccessor("ResourceFile", new Func<object, object>(GetResourceFile), new Action<object, object>(SetResourceFile));
			this.AddAccessor("MetaData", new Func<object, object>(GetMetaData), new Action<object, object>(SetMetaData));
			this.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
			this.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
		}

		private object GetOwner(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceText).Owner;
		}
		/// <summary>
		/// Assigns Owner alone and does not add this text to the pack's Entries dictionary; linking
		/// the two is done elsewhere if at all.
		/// </summary>
		private void SetOwner(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceText).Owner = (global::RenriNex.Objects.Models.Resources.ResourceTextPack)value;
		}

		private object GetValues(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceText).Values;
		}
		/// <summary>
		/// Array types are checked exactly: an object[] holding only strings still throws
		/// InvalidCastException, while a string[] or null passes.
		/// </summary>
		private void SetValues(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceText).Values = (String[])value;
		}

		private object GetKey(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceText).Key;
		}
		/// <summary>
		/// Changing Key here does not re-key any dictionary that already holds this text, because
		/// the setter only writes the property.
		/// </summary>
		private void SetKey(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceText).Key = (System.String)value;
		}

		private object GetParent(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceText).Parent;
		}
		/// <summary>
		/// Parent accepts a ResourceContainer or null, independent of Owner.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceText).Parent = (global::RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}

		private object GetResourceFile(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceText).ResourceFile;
		}
		private void SetResourceFile(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceText).ResourceFile = (System.String)value;
		}

		private object GetMetaData(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceText).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceText).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceText).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceText).Id = (System.String)value;
		}

		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.ResourceText).Name;
		}
		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.ResourceText).Name = (System.String)value;
		}
	}

	/// <summary>Accessors for the type [RenriNex.Objects.Models.Resources.Resource].</summary>
	public class AccessorsRenriNexObjectsModelsResourcesResource : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>Constructor that assigns the type RenriNex.Objects.Models.Resources.Resource and its accessors.</summary>
		public AccessorsRenriNexObjectsModelsResourcesResource()
		{
			// Resource registers only five names, Parent, ResourceFile, MetaData, Id and Name,
			// which every other resource accessor class here also registers.
			this.AddAccessor("Parent", new Func<object, object>(GetParent), new Action<object, object>(SetParent));
			this.AddAccessor("ResourceFile", new Func<object, object>(GetResourceFile), new Action<object, object>(SetResourceFile));
			this.AddAccessor("MetaData", new Func<object, object>(GetMetaData), new Action<object, object>(SetMetaData));
			this.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
			this.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
		}

		private object GetParent(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.Resource).Parent;
		}
		/// <summary>
		/// Accepts null or a ResourceContainer; the delegate is bound to this accessor object, not
		/// to a particular instance.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.Resource).Parent = (global::RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}

		private object GetResourceFile(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.Resource).ResourceFile;
		}
		private void SetResourceFile(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.Resource).ResourceFile = (System.String)value;
		}

		private object GetMetaData(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.Resource).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.Resource).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.Resource).Id;
		}
		/// <summary>
		/// Only a string or null is stored.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.Resource).Id = (System.String)value;
		}

		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Objects.Models.Resources.Resource).Name;
		}
		/// <summary>
		/// Only a string or null is stored for Name.
		/// </summary>
		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Objects.Models.Resources.Resource).Name = (System.String)value;
		}
	}

	/// <summary>Accessors for the type [RenriNex.Objects.Models.Resources.ResourceBinary].</summary>
	public partial class AccessorsRenriNexObjectsModelsResourcesResourceBinary : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>Constructor that assigns the type RenriNex.Objects.Models.Resources.ResourceBinary and its accessors.</summary>
		public AccessorsRenriNexObjectsModelsResourcesResourceBinary()
		{
			// The class is declared partial and registers the same five names as the Resource
			// accessors, with delegates built from methods named GetParent, SetParent and so on.
			this.AddAccessor("Parent", new Func<object, object>(GetParent), new Action<object, object>(SetParent));
			this.AddAccessor("ResourceFile", new Func<object, object>(GetResourceFile), new Action<object, object>(SetResourceFile));
			this.AddAccessor("MetaData", new Func<object, object>(GetMetaData), new Action<object, object>(SetMetaData));
			this.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
			this.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
		}
	}
}
