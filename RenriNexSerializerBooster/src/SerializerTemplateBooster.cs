using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Core;
using RenriNex.Objects.Models.Behaviors;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Behaviors.Decisions;
using RenriNex.Objects.Helpers;
using RenriNex.Objects.Factories;
using RenriNex.Objects.Behaviors;
using Ivan.Controls;
using Microsoft.Xna.Framework;
using RenriNex.Objects.Models.Entities;
using Ivan.ComponentModel;
using Ivan.ComponentModel.Design;
using RenriNex.CrossPromo.Views;
using RenriNex.Objects.Helpers.Audio;
using RenriNex.Extensions;
using System.Linq;

namespace RenriNex.SerializerBooster
{
	#region ExtensionSerializer
	/// <summary>
	/// Handles the KeyBehavior type for the static serialization engine. It creates blank
	/// instances, describes the stored properties, deep-copies instances, and writes and reads
	/// them. Each class below follows the same pattern for one other type.
	/// </summary>
	public class ExtensionSerializerIvanControlsKeyBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns an instance with constructor defaults. Deserialize and CloneMembers fill an
		/// existing object, so this step supplies one.
		/// </summary>
		public object Instanciate()
		{
			return new KeyBehavior();
		}

		/// <summary>
		/// Registers the four stored properties with their type names. The order here matches the
		/// order Serialize writes and Deserialize reads them, so a property added or moved must
		/// change all three together.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("PlayersMovement", "System.Boolean", typeof(System.Boolean),null);
			e.AddProperty("AnimatorOptions", "Ivan.Controls.KeyAnimatorOptions", typeof(Ivan.Controls.KeyAnimatorOptions),null);
			e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean),null);
			e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean),null);
			
		}
		/// <summary>
		/// A null source yields null. Otherwise a fresh KeyBehavior is built and filled by
		/// CloneMembers, so the result is a distinct object even when a field holds a plain value.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if(value == null) return null;
			Ivan.Controls.KeyBehavior val = new Ivan.Controls.KeyBehavior();
			CloneMembers(value, val, e);
			return val;
		}

		/// <summary>
		/// Both arguments are cast with as. If either is null or not a KeyBehavior, the method
		/// returns without copying anything and without registering the pair.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Controls.KeyBehavior src = source as Ivan.Controls.KeyBehavior;
			Ivan.Controls.KeyBehavior trg = target as Ivan.Controls.KeyBehavior;
			
			if(src == null) return;
			if(trg == null) return;
			// The source-to-clone pair is registered before any CloneRef call, so the mapping
			// already exists while referenced objects are cloned.
			e.RegisterClone(source, trg);
			trg.PlayersMovement = src.PlayersMovement;
			// AnimatorOptions is a reference, so it goes through CloneRef rather than being
			// assigned directly. The Boolean fields are copied by value.
			trg.AnimatorOptions = e.CloneRef(src.AnimatorOptions);
			trg.AnimationControllerEnabled = src.AnimationControllerEnabled;
			
			trg.Loaded = src.Loaded;
		}

		/// <summary>
		/// The value is cast directly, so it must be a non-null KeyBehavior: a different type
		/// throws InvalidCastException, and null fails at the first member access. Fields go out in
		/// header order: Boolean, reference, Boolean, Boolean.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Controls.KeyBehavior obj = (Ivan.Controls.KeyBehavior)value;
			e.Write(obj.PlayersMovement);
			e.WriteRef(obj.AnimatorOptions);
			e.Write(obj.AnimationControllerEnabled);
			e.Write(obj.Loaded);
			
		}
		/// <summary>
		/// Reads back in exactly the order Serialize wrote. For example, reading AnimatorOptions
		/// before PlayersMovement would misalign every later value.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Controls.KeyBehavior obj = (Ivan.Controls.KeyBehavior)value;
			obj.PlayersMovement = e.Read<System.Boolean>();
			obj.AnimatorOptions = e.ReadRef<Ivan.Controls.KeyAnimatorOptions>();
			obj.AnimationControllerEnabled = e.Read<System.Boolean>();
			obj.Loaded = e.Read<System.Boolean>();
		}
	}

	/// <summary>
	/// KeySharedOptions stores only two references, so every member goes through WriteRef, ReadRef
	/// and CloneRef, and none is copied by value.
	/// </summary>
	public class ExtensionSerializerIvanControlsKeySharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new KeySharedOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("PickedUp", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event),null);
			e.AddProperty("InternalOptions", "Ivan.Controls.KeyInternalOptions", typeof(Ivan.Controls.KeyInternalOptions),null);
			
		}
		public object Clone(object value, CloneArgs e)
		{
			if(value == null) return null;
			Ivan.Controls.KeySharedOptions val = new Ivan.Controls.KeySharedOptions();
			CloneMembers(value, val, e);
			return val;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Controls.KeySharedOptions src = source as Ivan.Controls.KeySharedOptions;
			Ivan.Controls.KeySharedOptions trg = target as Ivan.Controls.KeySharedOptions;
			
			if(src == null) return;
			if(trg == null) return;
			e.RegisterClone(source, trg);
			// Both members are cloned through CloneRef, so PickedUp and InternalOptions on the
			// copy take whatever CloneRef returns for the source's objects rather than being
			// assigned directly.
			trg.PickedUp = e.CloneRef(src.PickedUp);
			trg.InternalOptions = e.CloneRef(src.InternalOptions);
			
		}

		/// <summary>
		/// Writes PickedUp, then InternalOptions, the same order as the header and Deserialize.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Controls.KeySharedOptions obj = (Ivan.Controls.KeySharedOptions)value;
			e.WriteRef(obj.PickedUp);
			e.WriteRef(obj.InternalOptions);
			
		}
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Controls.KeySharedOptions obj = (Ivan.Controls.KeySharedOptions)value;
			obj.PickedUp = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
			obj.InternalOptions = e.ReadRef<Ivan.Controls.KeyInternalOptions>();
		}
	}

	/// <summary>
	/// KeyInternalOptions mixes two references with one Single. The references go through the Ref
	/// calls, and ActivationRadius is written and copied as a plain value.
	/// </summary>
	public class ExtensionSerializerIvanControlsKeyInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new KeyInternalOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
			e.AddProperty("SoundPickup", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("ActivationRadius", "System.Single", typeof(System.Single),null);
			
		}
		public object Clone(object value, CloneArgs e)
		{
			if(value == null) return null;
			Ivan.Controls.KeyInternalOptions val = new Ivan.Controls.KeyInternalOptions();
			CloneMembers(value, val, e);
			return val;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Controls.KeyInternalOptions src = source as Ivan.Controls.KeyInternalOptions;
			Ivan.Controls.KeyInternalOptions trg = target as Ivan.Controls.KeyInternalOptions;
			
			if(src == null) return;
			if(trg == null) return;
			e.RegisterClone(source, trg);
			trg.Animator = e.CloneRef(src.Animator);
			trg.SoundPickup = e.CloneRef(src.SoundPickup);
			// ActivationRadius is a float value, so plain assignment copies it.
			trg.ActivationRadius = src.ActivationRadius;
			
		}

		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Controls.KeyInternalOptions obj = (Ivan.Controls.KeyInternalOptions)value;
			e.WriteRef(obj.Animator);
			e.WriteRef(obj.SoundPickup);
			// The Single follows the two references in the stream, so Deserialize must read it
			// last.
			e.Write(obj.ActivationRadius);
			
		}
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Controls.KeyInternalOptions obj = (Ivan.Controls.KeyInternalOptions)value;
			obj.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			obj.SoundPickup = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			obj.ActivationRadius = e.Read<System.Single>();
		}
	}

	/// <summary>
	/// KeyAnimatorOptions has a single string member, Idle, so every operation below touches only
	/// that field.
	/// </summary>
	public class ExtensionSerializerIvanControlsKeyAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new KeyAnimatorOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Idle", "System.String", typeof(System.String),null);
			
		}
		public object Clone(object value, CloneArgs e)
		{
			if(value == null) return null;
			Ivan.Controls.KeyAnimatorOptions val = new Ivan.Controls.KeyAnimatorOptions();
			CloneMembers(value, val, e);
			return val;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Controls.KeyAnimatorOptions src = source as Ivan.Controls.KeyAnimatorOptions;
			Ivan.Controls.KeyAnimatorOptions trg = target as Ivan.Controls.KeyAnimatorOptions;
			
			if(src == null) return;
			if(trg == null) return;
			e.RegisterClone(source, trg);
			// Idle is assigned, not cloned, so the copy holds the same string reference as the
			// source.
			trg.Idle = src.Idle;
			
		}

		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Controls.KeyAnimatorOptions obj = (Ivan.Controls.KeyAnimatorOptions)value;
			// The string is written with Write and read back with ReadString, and the two calls
			// must stay matched.
			e.Write(obj.Idle);
			
		}
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Controls.KeyAnimatorOptions obj = (Ivan.Controls.KeyAnimatorOptions)value;
			obj.Idle = e.ReadString();
		}
	}

	/// <summary>
	/// KeyState keeps a reference to a KeyController plus plain values, one of which is the
	/// SoundType enum.
	/// </summary>
	public class ExtensionSerializerIvanControlsKeyState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new KeyState();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Controls.KeyController", typeof(Ivan.Controls.KeyController),null);
			e.AddProperty("TimeOffset", "System.Single", typeof(System.Single),null);
			e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean),null);
			// SoundType is registered under its enum type, but Serialize stores it as an int.
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType),null);
			e.AddProperty("AnimationName", "System.String", typeof(System.String),null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean),null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean),null);
			
		}
		public object Clone(object value, CloneArgs e)
		{
			if(value == null) return null;
			Ivan.Controls.KeyState val = new Ivan.Controls.KeyState();
			CloneMembers(value, val, e);
			return val;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Controls.KeyState src = source as Ivan.Controls.KeyState;
			Ivan.Controls.KeyState trg = target as Ivan.Controls.KeyState;
			
			if(src == null) return;
			if(trg == null) return;
			e.RegisterClone(source, trg);
			// Controller goes through CloneRef. The remaining six members are values or strings
			// and are assigned directly.
			trg.Controller = e.CloneRef(src.Controller);
			trg.TimeOffset = src.TimeOffset;
			trg.Normalize = src.Normalize;
			trg.SoundType = src.SoundType;
			trg.AnimationName = src.AnimationName;
			trg.AnimationCircled = src.AnimationCircled;
			trg.SoundLooped = src.SoundLooped;
			
		}

		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Controls.KeyState obj = (Ivan.Controls.KeyState)value;
			e.WriteRef(obj.Controller);
			e.Write(obj.TimeOffset);
			e.Write(obj.Normalize);
			// The enum is cast to int, so the stored number is the enum member's underlying value.
			// Renumbering SoundType members would change what existing data reads back as.
			e.Write((int)obj.SoundType);
			e.Write(obj.AnimationName);
			e.Write(obj.AnimationCircled);
			e.Write(obj.SoundLooped);
			
		}
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Controls.KeyState obj = (Ivan.Controls.KeyState)value;
			obj.Controller = e.ReadRef<Ivan.Controls.KeyController>();
			obj.TimeOffset = e.Read<System.Single>();
			obj.Normalize = e.Read<System.Boolean>();
			// Reads the int back and casts it to SoundType. A number with no matching member still
			// casts without error, as C# enums allow.
			obj.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			obj.AnimationName = e.ReadString();
			obj.AnimationCircled = e.Read<System.Boolean>();
			obj.SoundLooped = e.Read<System.Boolean>();
		}
	}

	/// <summary>
	/// KeyIdleState uses the same seven members, names, types and order as KeyState, so the two
	/// handlers produce streams with the same layout.
	/// </summary>
	public class ExtensionSerializerIvanControlsKeyIdleState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new KeyIdleState();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Controls.KeyController", typeof(Ivan.Controls.KeyController),null);
			e.AddProperty("TimeOffset", "System.Single", typeof(System.Single),null);
			e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean),null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType),null);
			e.AddProperty("AnimationName", "System.String", typeof(System.String),null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean),null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean),null);
			
		}
		public object Clone(object value, CloneArgs e)
		{
			if(value == null) return null;
			Ivan.Controls.KeyIdleState val = new Ivan.Controls.KeyIdleState();
			CloneMembers(value, val, e);
			return val;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Controls.KeyIdleState src = source as Ivan.Controls.KeyIdleState;
			Ivan.Controls.KeyIdleState trg = target as Ivan.Controls.KeyIdleState;
			
			if(src == null) return;
			if(trg == null) return;
			e.RegisterClone(source, trg);
			trg.Controller = e.CloneRef(src.Controller);
			trg.TimeOffset = src.TimeOffset;
			trg.Normalize = src.Normalize;
			trg.SoundType = src.SoundType;
			trg.AnimationName = src.AnimationName;
			trg.AnimationCircled = src.AnimationCircled;
			trg.SoundLooped = src.SoundLooped;
			
		}

		/// <summary>
		/// Same write sequence as KeyState: reference, Single, Boolean, enum as int, string,
		/// Boolean, Boolean.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Controls.KeyIdleState obj = (Ivan.Controls.KeyIdleState)value;
			e.WriteRef(obj.Controller);
			e.Write(obj.TimeOffset);
			e.Write(obj.Normalize);
			e.Write((int)obj.SoundType);
			e.Write(obj.AnimationName);
			e.Write(obj.AnimationCircled);
			e.Write(obj.SoundLooped);
			
		}
		/// <summary>
		/// Must mirror Serialize above. ReadString pairs with the Write of AnimationName, and the
		/// int read pairs with the cast SoundType.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Controls.KeyIdleState obj = (Ivan.Controls.KeyIdleState)value;
			obj.Controller = e.ReadRef<Ivan.Controls.KeyController>();
			obj.TimeOffset = e.Read<System.Single>();
			obj.Normalize = e.Read<System.Boolean>();
			obj.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			obj.AnimationName = e.ReadString();
			obj.AnimationCircled = e.Read<System.Boolean>();
			obj.SoundLooped = e.Read<System.Boolean>();
		}
	}

	#endregion
}
