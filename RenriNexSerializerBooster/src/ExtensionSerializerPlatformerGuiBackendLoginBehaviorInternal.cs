/*
 * Lets the engine's static serialization create, deep-copy, write and read LoginBehaviorInternal
 * objects, which hold a label, two buttons and four text resources. Clone builds an empty instance
 * and fills it through CloneMembers. Serialize and Deserialize stream the seven fields in the same
 * order that SerializeHeader lists them. The three controls go through the Ref variants of the
 * context calls and the four texts through the Url variants, in cloning, writing and reading
 * alike.
 */
using RenriNex.Engine.StaticSerialization;

using Platformer.Gui.Backend;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerGuiBackendLoginBehaviorInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new LoginBehaviorInternal();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{ 
			// Property names and type names are string literals, so renaming a member or moving a
			// type does not update them; the order here matches the order of Serialize.
			e.AddProperty("LoginStatus", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null); 
			e.AddProperty("RetryLogin", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null); 
			e.AddProperty("Play", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null); 
			e.AddProperty("TextConnected", "RenriNex.Objects.Models.Resources.ResourceText", typeof(global::RenriNex.Objects.Models.Resources.ResourceText), null); 
			e.AddProperty("TextConnecting", "RenriNex.Objects.Models.Resources.ResourceText", typeof(global::RenriNex.Objects.Models.Resources.ResourceText), null); 
			e.AddProperty("TextConnectionError", "RenriNex.Objects.Models.Resources.ResourceText", typeof(global::RenriNex.Objects.Models.Resources.ResourceText), null); 
			e.AddProperty("TextNoConnection", "RenriNex.Objects.Models.Resources.ResourceText", typeof(global::RenriNex.Objects.Models.Resources.ResourceText), null); 
		}

		public object Clone(object value, CloneArgs e)
		{
			// A null value returns null, but a non-null value of another type still returns a new,
			// empty LoginBehaviorInternal, since CloneMembers then returns before copying
			// anything.
			if (value == null) return null;
			var target = new LoginBehaviorInternal();
			CloneMembers(value, target, e); 
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var value = source as LoginBehaviorInternal;
			var refvalue = target as LoginBehaviorInternal;
			// Either cast failing ends the method silently, with no pair registered and no field
			// copied.
			if (value == null) return;
			if (refvalue == null) return;
			// The source and its copy are registered on e before any of the CloneRef or CloneUrl
			// calls below runs.
			e.RegisterClone(source, refvalue);
			refvalue.LoginStatus = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(value.LoginStatus); 
			refvalue.RetryLogin = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(value.RetryLogin); 
			refvalue.Play = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(value.Play); 
			refvalue.TextConnected = e.CloneUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(value.TextConnected); 
			refvalue.TextConnecting = e.CloneUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(value.TextConnecting); 
			refvalue.TextConnectionError = e.CloneUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(value.TextConnectionError); 
			refvalue.TextNoConnection = e.CloneUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(value.TextNoConnection); 
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws InvalidCastException for a value of another type; a null
			// value passes the cast and fails with NullReferenceException at the first property
			// read.
			var proto = (LoginBehaviorInternal)value;
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(proto.LoginStatus); 
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(proto.RetryLogin); 
			e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(proto.Play); 
			e.WriteUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(proto.TextConnected); 
			e.WriteUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(proto.TextConnecting); 
			e.WriteUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(proto.TextConnectionError); 
			e.WriteUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(proto.TextNoConnection); 
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Fields are read in exactly the order Serialize writes them, with the same Ref or Url
			// variant per field; moving a line in only one of the two methods would assign each
			// later value to the wrong field.
			var proto = (LoginBehaviorInternal)value;
			proto.LoginStatus = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(); 
			proto.RetryLogin = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(); 
			proto.Play = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(); 
			proto.TextConnected = e.ReadUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(); 
			proto.TextConnecting = e.ReadUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(); 
			proto.TextConnectionError = e.ReadUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(); 
			proto.TextNoConnection = e.ReadUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(); 
		}
	}

}
