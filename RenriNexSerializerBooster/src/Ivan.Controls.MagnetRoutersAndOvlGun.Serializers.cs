/*
 * Provides serializer classes for seven control types, each implementing the engine's instantiate,
 * clone and serialize interfaces, with no state held in the classes or shared between them. Each
 * class declares its members in SerializeHeader, writes them in that same order in Serialize, and
 * reads them back in that order in Deserialize, so the three lists must change together. Cloning
 * creates a new instance in Clone and copies its fields in CloneMembers after registering the pair
 * with CloneArgs. Members typed as other objects go through CloneRef, WriteRef and ReadRef, while
 * numbers, booleans, enums and strings are copied as values.
 */
using RenriNex.Engine.StaticSerialization;
using System;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Handles MagnetUp objects; the body matches the MagnetDown handler below except for the
	/// concrete type.
	/// </summary>
	public class ExtensionSerializerIvanControlsMagnetUp : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new MagnetUp with whatever defaults its constructor sets; no fields are filled
		/// here.
		/// </summary>
		public object Instanciate()
		{
			return new global::Ivan.Controls.MagnetUp();
		}
		/// <summary>
		/// Declares the seven stored members, each with a name, a type-name string and a runtime
		/// type, in the order Serialize writes them. SoundType is declared as its enum type even
		/// though the stream carries it as an int.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Controls.MagnetController", typeof(global::Ivan.Controls.MagnetController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(string), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}
		/// <summary>
		/// Null in gives null out; otherwise a new MagnetUp is created and filled by CloneMembers,
		/// which receives the same CloneArgs so that the registration and the CloneRef lookups
		/// share one context.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::Ivan.Controls.MagnetUp();
			
			this.CloneMembers(value, result, e);
			return result;
		}
		/// <summary>
		/// Does nothing when either argument is not a MagnetUp, including null, because the as
		/// casts then yield null. The pair is registered before Controller is cloned. Controller
		/// goes through CloneRef, while the other fields are value types or strings and are
		/// assigned directly; strings are immutable, so sharing them between source and clone has
		/// no side effects.
		/// </summary>
		public void CloneMembers (object source , object target , CloneArgs e)
		{
			var src = source as global::Ivan.Controls.MagnetUp;
			var trg = target as global::Ivan.Controls.MagnetUp;
			if (src == null)
				return;
			if (trg == null)
				return;
			e.RegisterClone(source, trg);
			
			trg.Controller = e.CloneRef<global::Ivan.Controls.MagnetController>(src.Controller);
			trg.TimeOffset = src.TimeOffset;
			trg.Normalize = src.Normalize;
			trg.SoundType = src.SoundType;
			trg.AnimationName = src.AnimationName;
			trg.AnimationCircled = src.AnimationCircled;
			trg.SoundLooped = src.SoundLooped;
		}
		/// <summary>
		/// The hard cast means a non-MagnetUp value throws InvalidCastException, and a null value
		/// throws NullReferenceException on the first member access. SoundType is converted to int,
		/// so an enum member whose underlying value is 2 is written as the int 2.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (global::Ivan.Controls.MagnetUp) value;
			e.WriteRef<global::Ivan.Controls.MagnetController>(v.Controller);
			e.Write(v.TimeOffset);
			e.Write(v.Normalize);
			e.Write((int)v.SoundType);
			e.Write(v.AnimationName);
			e.Write(v.AnimationCircled);
			e.Write(v.SoundLooped);
		}
		/// <summary>
		/// Reads into the instance passed in, in exactly the order Serialize wrote. Swapping two
		/// reads of the same type, such as the bools, would not throw but would put values in the
		/// wrong fields. The int is cast to SoundType without a range check, so an unknown number
		/// becomes an undefined enum value.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (global::Ivan.Controls.MagnetUp) value;
			v.Controller = e.ReadRef<global::Ivan.Controls.MagnetController>();
			v.TimeOffset = e.Read<float>();
			v.Normalize = e.Read<bool>();
			v.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			v.AnimationName = e.ReadString();
			v.AnimationCircled = e.Read<bool>();
			v.SoundLooped = e.Read<bool>();
		}
	}
}
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Same member layout and order as the MagnetUp handler, applied to MagnetDown; both declare
	/// MagnetController as the Controller type.
	/// </summary>
	public class ExtensionSerializerIvanControlsMagnetDown : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::Ivan.Controls.MagnetDown();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Controls.MagnetController", typeof(global::Ivan.Controls.MagnetController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(string), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::Ivan.Controls.MagnetDown();
			
			this.CloneMembers(value, result, e);
			return result;
		}
		/// <summary>
		/// Mismatched or null arguments leave the target untouched. Otherwise the pair is
		/// registered, Controller is re-linked through CloneRef, and the remaining fields are
		/// copied as values.
		/// </summary>
		public void CloneMembers (object source , object target , CloneArgs e)
		{
			var src = source as global::Ivan.Controls.MagnetDown;
			var trg = target as global::Ivan.Controls.MagnetDown;
			if (src == null)
				return;
			if (trg == null)
				return;
			e.RegisterClone(source, trg);
			
			trg.Controller = e.CloneRef<global::Ivan.Controls.MagnetController>(src.Controller);
			trg.TimeOffset = src.TimeOffset;
			trg.Normalize = src.Normalize;
			trg.SoundType = src.SoundType;
			trg.AnimationName = src.AnimationName;
			trg.AnimationCircled = src.AnimationCircled;
			trg.SoundLooped = src.SoundLooped;
		}
		/// <summary>
		/// The stream layout is a Controller reference, then float, bool, the int enum, string,
		/// bool and bool; Deserialize must read the same sequence.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (global::Ivan.Controls.MagnetDown) value;
			e.WriteRef<global::Ivan.Controls.MagnetController>(v.Controller);
			e.Write(v.TimeOffset);
			e.Write(v.Normalize);
			e.Write((int)v.SoundType);
			e.Write(v.AnimationName);
			e.Write(v.AnimationCircled);
			e.Write(v.SoundLooped);
		}
		/// <summary>
		/// The three bools are told apart only by position, so their order here must match
		/// Serialize exactly.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (global::Ivan.Controls.MagnetDown) value;
			v.Controller = e.ReadRef<global::Ivan.Controls.MagnetController>();
			v.TimeOffset = e.Read<float>();
			v.Normalize = e.Read<bool>();
			v.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			v.AnimationName = e.ReadString();
			v.AnimationCircled = e.Read<bool>();
			v.SoundLooped = e.Read<bool>();
		}
	}
}
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Handles VentilRouterBehavior, which carries only a float and a bool, so no reference helpers
	/// are needed and cloning is a plain field copy.
	/// </summary>
	public class ExtensionSerializerIvanControlsVentilRouterBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::Ivan.Controls.VentilRouterBehavior();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("VentilValue", "System.Single", typeof(float), null);
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::Ivan.Controls.VentilRouterBehavior();
			
			this.CloneMembers(value, result, e);
			return result;
		}
		/// <summary>
		/// Registers the pair before copying, as the other handlers do, even though no member here
		/// goes through CloneRef.
		/// </summary>
		public void CloneMembers (object source , object target , CloneArgs e)
		{
			var src = source as global::Ivan.Controls.VentilRouterBehavior;
			var trg = target as global::Ivan.Controls.VentilRouterBehavior;
			if (src == null)
				return;
			if (trg == null)
				return;
			e.RegisterClone(source, trg);
			
			trg.VentilValue = src.VentilValue;
			trg.Loaded = src.Loaded;
		}
		/// <summary>
		/// Writes VentilValue and then Loaded; Deserialize reads a float and then a bool to match.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (global::Ivan.Controls.VentilRouterBehavior) value;
			e.Write(v.VentilValue);
			e.Write(v.Loaded);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (global::Ivan.Controls.VentilRouterBehavior) value;
			v.VentilValue = e.Read<float>();
			v.Loaded = e.Read<bool>();
		}
	}
}
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Handles TriggerRouterBehavior, which has a single bool, so each object's stream entry is
	/// just that one value.
	/// </summary>
	public class ExtensionSerializerIvanControlsTriggerRouterBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::Ivan.Controls.TriggerRouterBehavior();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::Ivan.Controls.TriggerRouterBehavior();
			
			this.CloneMembers(value, result, e);
			return result;
		}
		/// <summary>
		/// Non-matching arguments are ignored; otherwise the pair is registered in CloneArgs before
		/// Loaded is copied.
		/// </summary>
		public void CloneMembers (object source , object target , CloneArgs e)
		{
			var src = source as global::Ivan.Controls.TriggerRouterBehavior;
			var trg = target as global::Ivan.Controls.TriggerRouterBehavior;
			if (src == null)
				return;
			if (trg == null)
				return;
			e.RegisterClone(source, trg);
			
			trg.Loaded = src.Loaded;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (global::Ivan.Controls.TriggerRouterBehavior) value;
			e.Write(v.Loaded);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (global::Ivan.Controls.TriggerRouterBehavior) value;
			v.Loaded = e.Read<bool>();
		}
	}
}
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// ObjectNames is an array, so it uses dedicated array helpers for cloning, writing and reading
	/// instead of the scalar Write and Read pair.
	/// </summary>
	public class ExtensionSerializerIvanControlsTriggerRouterBehaviorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::Ivan.Controls.TriggerRouterBehaviorOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("ObjectNames", "System.String[]", typeof(string[]), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::Ivan.Controls.TriggerRouterBehaviorOptions();
			
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers (object source , object target , CloneArgs e)
		{
			var src = source as global::Ivan.Controls.TriggerRouterBehaviorOptions;
			var trg = target as global::Ivan.Controls.TriggerRouterBehaviorOptions;
			if (src == null)
				return;
			if (trg == null)
				return;
			e.RegisterClone(source, trg);
			
			// Goes through CloneStringArray rather than a plain assignment, which would leave
			// source and clone pointing at one mutable array object.
			trg.ObjectNames = e.CloneStringArray(src.ObjectNames);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (global::Ivan.Controls.TriggerRouterBehaviorOptions) value;
			e.WriteStringArray(v.ObjectNames);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (global::Ivan.Controls.TriggerRouterBehaviorOptions) value;
			// ReadStringArray1 is the reader paired here with the WriteStringArray call in
			// Serialize.
			v.ObjectNames = e.ReadStringArray1();
		}
	}
}
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Handles OvlGunBehavior, which combines three bools with one object reference,
	/// AnimatorOptions, listed second in every member list.
	/// </summary>
	public class ExtensionSerializerIvanControlsOvlGunBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::Ivan.Controls.OvlGunBehavior();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("PlayersMovement", "System.Boolean", typeof(bool), null);
			e.AddProperty("AnimatorOptions", "Ivan.Controls.OvlGunAnimatorOptions", typeof(global::Ivan.Controls.OvlGunAnimatorOptions), null);
			e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(bool), null);
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::Ivan.Controls.OvlGunBehavior();
			
			this.CloneMembers(value, result, e);
			return result;
		}
		/// <summary>
		/// AnimatorOptions goes through CloneRef after the pair is registered; the three bools
		/// around it are copied directly.
		/// </summary>
		public void CloneMembers (object source , object target , CloneArgs e)
		{
			var src = source as global::Ivan.Controls.OvlGunBehavior;
			var trg = target as global::Ivan.Controls.OvlGunBehavior;
			if (src == null)
				return;
			if (trg == null)
				return;
			e.RegisterClone(source, trg);
			
			trg.PlayersMovement = src.PlayersMovement;
			trg.AnimatorOptions = e.CloneRef<global::Ivan.Controls.OvlGunAnimatorOptions>(src.AnimatorOptions);
			trg.AnimationControllerEnabled = src.AnimationControllerEnabled;
			trg.Loaded = src.Loaded;
		}
		/// <summary>
		/// The order is bool, AnimatorOptions reference, bool, bool. Moving AnimatorOptions here
		/// without the same move in Deserialize would misread every value after it.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (global::Ivan.Controls.OvlGunBehavior) value;
			e.Write(v.PlayersMovement);
			e.WriteRef<global::Ivan.Controls.OvlGunAnimatorOptions>(v.AnimatorOptions);
			e.Write(v.AnimationControllerEnabled);
			e.Write(v.Loaded);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (global::Ivan.Controls.OvlGunBehavior) value;
			v.PlayersMovement = e.Read<bool>();
			v.AnimatorOptions = e.ReadRef<global::Ivan.Controls.OvlGunAnimatorOptions>();
			v.AnimationControllerEnabled = e.Read<bool>();
			v.Loaded = e.Read<bool>();
		}
	}
}
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Target is a string copied and written by value, while InternalOptions is an object reference
	/// handled through CloneRef, WriteRef and ReadRef.
	/// </summary>
	public class ExtensionSerializerIvanControlsOvlGunSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::Ivan.Controls.OvlGunSharedOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Target", "System.String", typeof(string), null);
			e.AddProperty("InternalOptions", "Ivan.Controls.OvlGunInternalOptions", typeof(global::Ivan.Controls.OvlGunInternalOptions), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::Ivan.Controls.OvlGunSharedOptions();
			
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers (object source , object target , CloneArgs e)
		{
			var src = source as global::Ivan.Controls.OvlGunSharedOptions;
			var trg = target as global::Ivan.Controls.OvlGunSharedOptions;
			if (src == null)
				return;
			if (trg == null)
				return;
			e.RegisterClone(source, trg);
			
			trg.Target = src.Target;
			trg.InternalOptions = e.CloneRef<global::Ivan.Controls.OvlGunInternalOptions>(src.InternalOptions);
		}
		/// <summary>
		/// Writes the string before the reference; Deserialize reads with ReadString and then
		/// ReadRef to match.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (global::Ivan.Controls.OvlGunSharedOptions) value;
			e.Write(v.Target);
			e.WriteRef<global::Ivan.Controls.OvlGunInternalOptions>(v.InternalOptions);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (global::Ivan.Controls.OvlGunSharedOptions) value;
			v.Target = e.ReadString();
			v.InternalOptions = e.ReadRef<global::Ivan.Controls.OvlGunInternalOptions>();
		}
	}
}
