/*
 * Supplies the hooks a static serializer uses to create, describe, clone, write and read a set of
 * script-graph function types, with one class per type. Each class follows the same pattern.
 * Instanciate builds an empty instance, and SerializeHeader names the members that are stored.
 * Serialize and Deserialize write and read those members in the same order. Clone makes a fresh
 * instance and passes it to CloneMembers, which registers the source-to-clone pairing with the
 * CloneArgs before copying anything. Only Groups and Social carry a member, a single object
 * reference each, while the others store and copy nothing beyond the object itself.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Objects.Models.ScriptGraphFunctions;
using RenriNex.Objects.Models.ScriptGraphFunctions.QuestSystem;
using Animation = RenriNex.Objects.Models.ScriptGraphFunctions.Animation;
using Array = RenriNex.Objects.Models.ScriptGraphFunctions.Array;
using Emitter = RenriNex.Objects.Models.ScriptGraphFunctions.Emitter;
using Image = RenriNex.Objects.Models.ScriptGraphFunctions.Image;
using Log = RenriNex.Objects.Models.ScriptGraphFunctions.Log;
using Scale = RenriNex.Objects.Models.ScriptGraphFunctions.Scale;
using Transform = RenriNex.Objects.Models.ScriptGraphFunctions.Transform;
using RenriNex.Engine;
 
namespace RenriNex.SerializerBooster { 
	/// <summary>
	/// Handles Analytics, which has no stored members, so its header is empty and its write and
	/// read steps do nothing.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsAnalytics : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		/// <summary>
		/// Builds the empty object that a reader starts from. With no members to read, this default
		/// instance is the whole deserialized result.
		/// </summary>
		public object Instanciate() {
			return new Analytics();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			// A null source yields null straight away, so CloneMembers is never reached and
			// nothing is registered with e.
			if( value == null )
				return null;
 
			// The copy is always a new object built with the parameterless constructor, and
			// CloneMembers then fills it in.
			Analytics c = new Analytics();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			// The as casts turn a wrong-typed source or target into null, so the checks below
			// return quietly instead of throwing.
			Analytics sourceTyped = source as Analytics;
			Analytics targetTyped = target as Analytics;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Records that the source maps to this target. It comes before any member copying so
			// the pairing is already known to e when later CloneRef calls run.
			e.RegisterClone( source, targetTyped );
		}
 
		/// <summary>
		/// Writes nothing. Deserialize below also reads nothing, which keeps writer and reader in
		/// step for this type.
		/// </summary>
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles GuiObject in the same memberless way: empty header, no data written or read, and
	/// cloning only registers the new instance.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsGuiObject : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new GuiObject();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			// Null in, null out, with no registration.
			if( value == null )
				return null;
 
			GuiObject c = new GuiObject();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			GuiObject sourceTyped = source as GuiObject;
			GuiObject targetTyped = target as GuiObject;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Registration is the only work here, because GuiObject copies no members.
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles the aliased Animation type, which has no stored members.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsAnimation : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new Animation();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			Animation c = new Animation();
			// If value is not an Animation, CloneMembers returns before registering, and this
			// default instance is still returned.
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			Animation sourceTyped = source as Animation;
			Animation targetTyped = target as Animation;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles the aliased Array type from ScriptGraphFunctions, not System.Array, and stores no
	/// members.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsArray : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new Array();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			Array c = new Array();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			Array sourceTyped = source as Array;
			Array targetTyped = target as Array;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Only the identity mapping is recorded, since Array has no copied state.
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles the aliased Emitter type, with an empty header and no stored data.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsEmitter : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new Emitter();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			Emitter c = new Emitter();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			Emitter sourceTyped = source as Emitter;
			Emitter targetTyped = target as Emitter;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			e.RegisterClone( source, targetTyped );
		}
 
		/// <summary>
		/// Nothing to write, matching the empty header in SerializeHeader.
		/// </summary>
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles Groups, whose stored state is one reference-typed member, DataPackage. The header,
	/// Serialize, Deserialize and CloneMembers each touch exactly that member, so a new member must
	/// be added to all four in the same order.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsGroups : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			// Returns a Groups whose DataPackage is left as the constructor set it until
			// Deserialize assigns it.
			return new Groups();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
			// Declares the single stored property by name, full type name and Type. It must match
			// what Serialize writes and Deserialize reads.
			e.AddProperty("DataPackage", "RenriNex.Objects.Models.DataPackage", typeof(RenriNex.Objects.Models.DataPackage), null);
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			Groups c = new Groups();
			// CloneMembers fills in DataPackage on the fresh object, so the returned clone carries
			// the copied reference.
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			Groups sourceTyped = source as Groups;
			Groups targetTyped = target as Groups;
			// Both checks guard against wrong-typed arguments. Either one returns before
			// registration and before DataPackage is touched, leaving target unchanged.
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Registering first means the Groups pairing exists before CloneRef follows
			// DataPackage, so keep this line ahead of the member copy.
			e.RegisterClone( source, targetTyped );
			// The DataPackage is passed through CloneRef rather than assigned directly, so what
			// the clone receives is decided by e, not the source's own reference. The result is
			// cast back because the call's value is assigned to a DataPackage property.
			targetTyped.DataPackage =  (RenriNex.Objects.Models.DataPackage)e.CloneRef<RenriNex.Objects.Models.DataPackage>( sourceTyped.DataPackage );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
			// A direct cast, unlike the as casts used for cloning: a non-Groups value throws
			// InvalidCastException, and a null value fails on the member access below.
			Groups valueTyped = (Groups)value;
			// Writes the DataPackage as a reference, the one item in the Groups stream.
			// Deserialize must read it back with the matching ReadRef and type.
			e.WriteRef<RenriNex.Objects.Models.DataPackage>( valueTyped.DataPackage ); 
		}
 
		public void Deserialize( object value, SerializeReader e ) {
			Groups valueTyped = (Groups)value;
			// Reads the single reference written by Serialize and assigns it. Reading in any other
			// order would misalign the stream.
			valueTyped.DataPackage = (RenriNex.Objects.Models.DataPackage)e.ReadRef<RenriNex.Objects.Models.DataPackage>();
		}
	}
 
	/// <summary>
	/// Handles the aliased Image type, which has no stored members.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsImage : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new Image();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			Image c = new Image();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			Image sourceTyped = source as Image;
			Image targetTyped = target as Image;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Only registration, because Image copies no members.
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles the aliased Log type, with an empty header and no stored data.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsLog : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new Log();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			Log c = new Log();
			// Null was handled above, so this path always returns a new Log.
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			Log sourceTyped = source as Log;
			Log targetTyped = target as Log;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles the aliased Scale type, which has no stored members.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsScale : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new Scale();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			Scale c = new Scale();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			Scale sourceTyped = source as Scale;
			Scale targetTyped = target as Scale;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		/// <summary>
		/// Reads nothing, in step with the empty Serialize above.
		/// </summary>
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles EventNamesAttribute, built here with its parameterless constructor. It stores no
	/// members.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsEventNamesAttribute : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new EventNamesAttribute();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			EventNamesAttribute c = new EventNamesAttribute();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			EventNamesAttribute sourceTyped = source as EventNamesAttribute;
			EventNamesAttribute targetTyped = target as EventNamesAttribute;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Registration is the only recorded effect of cloning this type.
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles Social, written with its full name wherever it appears. Its stored state is one
	/// reference-typed member, ScriptFacade, from the ScriptFunctions namespace.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsSocial : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new RenriNex.Objects.Models.ScriptGraphFunctions.Social();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
			// Declares ScriptFacade as the only stored property. Its name and type must agree with
			// the WriteRef and ReadRef calls below.
			e.AddProperty("ScriptFacade", "RenriNex.Objects.Models.ScriptFunctions.ScriptFacade", typeof(RenriNex.Objects.Models.ScriptFunctions.ScriptFacade), null);
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			RenriNex.Objects.Models.ScriptGraphFunctions.Social c = new RenriNex.Objects.Models.ScriptGraphFunctions.Social();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			RenriNex.Objects.Models.ScriptGraphFunctions.Social sourceTyped = source as RenriNex.Objects.Models.ScriptGraphFunctions.Social;
			RenriNex.Objects.Models.ScriptGraphFunctions.Social targetTyped = target as RenriNex.Objects.Models.ScriptGraphFunctions.Social;
			// A wrong-typed source or target stops here, so neither registration nor the
			// ScriptFacade copy happens.
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Registered before ScriptFacade is cloned, so the Social pairing is already recorded
			// when CloneRef runs.
			e.RegisterClone( source, targetTyped );
			// ScriptFacade goes through CloneRef, so e decides what the clone receives rather than
			// the source's reference being copied as is.
			targetTyped.ScriptFacade =  (RenriNex.Objects.Models.ScriptFunctions.ScriptFacade)e.CloneRef<RenriNex.Objects.Models.ScriptFunctions.ScriptFacade>( sourceTyped.ScriptFacade );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
			RenriNex.Objects.Models.ScriptGraphFunctions.Social valueTyped = (RenriNex.Objects.Models.ScriptGraphFunctions.Social)value;
			// The single item written for a Social. The direct cast above throws on a value of
			// another type.
			e.WriteRef<RenriNex.Objects.Models.ScriptFunctions.ScriptFacade>( valueTyped.ScriptFacade ); 
		}
 
		public void Deserialize( object value, SerializeReader e ) {
			RenriNex.Objects.Models.ScriptGraphFunctions.Social valueTyped = (RenriNex.Objects.Models.ScriptGraphFunctions.Social)value;
			// Reads back the one reference written by Serialize, in the same position.
			valueTyped.ScriptFacade = (RenriNex.Objects.Models.ScriptFunctions.ScriptFacade)e.ReadRef<RenriNex.Objects.Models.ScriptFunctions.ScriptFacade>();
		}
	}
 
	/// <summary>
	/// Handles the ScriptGraphFunctions String type. The full name is required because, with using
	/// System and this namespace both imported, a bare String would be ambiguous with
	/// System.String.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsString : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new RenriNex.Objects.Models.ScriptGraphFunctions.String();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			// Fully qualified for the same reason, and it always creates the script-graph type.
			RenriNex.Objects.Models.ScriptGraphFunctions.String c = new RenriNex.Objects.Models.ScriptGraphFunctions.String();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			RenriNex.Objects.Models.ScriptGraphFunctions.String sourceTyped = source as RenriNex.Objects.Models.ScriptGraphFunctions.String;
			RenriNex.Objects.Models.ScriptGraphFunctions.String targetTyped = target as RenriNex.Objects.Models.ScriptGraphFunctions.String;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Only registration, because this type copies no members.
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles the aliased Transform type, which has no stored members.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsTransform : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new Transform();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			Transform c = new Transform();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			Transform sourceTyped = source as Transform;
			Transform targetTyped = target as Transform;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Registration alone makes up the clone, since Transform has no copied state.
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles WidgetFunctions, with an empty header and no data written or read.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsWidgetFunctions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new WidgetFunctions();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			WidgetFunctions c = new WidgetFunctions();
			this.CloneMembers( value, c, e );
			// The returned object is new even when CloneMembers returns early for a wrong-typed
			// value.
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			WidgetFunctions sourceTyped = source as WidgetFunctions;
			WidgetFunctions targetTyped = target as WidgetFunctions;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles QuestsCharactersAttribute from the QuestSystem namespace. It stores no members.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsQuestSystemQuestsCharactersAttribute : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new QuestsCharactersAttribute();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			QuestsCharactersAttribute c = new QuestsCharactersAttribute();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			QuestsCharactersAttribute sourceTyped = source as QuestsCharactersAttribute;
			QuestsCharactersAttribute targetTyped = target as QuestsCharactersAttribute;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Registration is the only recorded step here.
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
 
	/// <summary>
	/// Handles QuestsMissionsAttribute from the QuestSystem namespace, with the same memberless
	/// pattern.
	/// </summary>
	public  class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsQuestSystemQuestsMissionsAttribute : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator { 
		public object Instanciate() {
			return new QuestsMissionsAttribute();
		}
 
		public void SerializeHeader( SerializeHeaderArgs e ) {
		}
 
		public object Clone( object value, CloneArgs e ) {
			if( value == null )
				return null;
 
			QuestsMissionsAttribute c = new QuestsMissionsAttribute();
			this.CloneMembers( value, c, e );
			return c;
		}
 
		public void CloneMembers( object source, object target, CloneArgs e ) {
			QuestsMissionsAttribute sourceTyped = source as QuestsMissionsAttribute;
			QuestsMissionsAttribute targetTyped = target as QuestsMissionsAttribute;
			if( sourceTyped == null ) return;
			if( targetTyped == null ) return;
 
			// Only the pairing is recorded, because there are no members to copy.
			e.RegisterClone( source, targetTyped );
		}
 
		public void Serialize( object value, SerializeWriter e ) {
		}
 
		/// <summary>
		/// Reads nothing, matching the empty Serialize.
		/// </summary>
		public void Deserialize( object value, SerializeReader e ) {
		}
	}
}
