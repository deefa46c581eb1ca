/*
 * Supplies a serializer for each of five Ivan.Players state types, and each one creates instances,
 * describes seven properties in a header, deep-clones, and writes and reads those properties. All
 * five classes share one layout: Controller as an object reference, then TimeOffset, Normalize,
 * SoundType as an int, AnimationName, AnimationCircled and SoundLooped. SerializeHeader, Serialize
 * and Deserialize must keep the same order, because Deserialize reads values by position with no
 * names. Clone creates the target and hands it to CloneMembers, which registers the source and
 * clone pair with the CloneArgs before cloning the Controller reference through CloneRef. The
 * classes hold no fields, so one instance can serve any number of calls.
 */
#region Using Directives

using System;
using RenriNex.Engine.StaticSerialization;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using RenriNex.Objects;
using RenriNex.Engine;
using RenriNex.Objects.Colliders.Primitives;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Behaviors.Primitives;

using Platformer.Players;
using Ivan.Players;

using tornevio.Layers;
using tornevio.Scenes;
#endregion
namespace RenriNex.SerializerBooster
{
	#region ExtensionSerializerIvanPlayersIvanRun
	/// <summary>
	/// Handles IvanRun. Its members are repeated in the four classes below with only the target
	/// type changed, so a change to the property list has to be made in all five classes to keep
	/// them alike.
	/// </summary>
	public class ExtensionSerializerIvanPlayersIvanRun : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region "Members"

		#endregion

		#region Methods

		#region Public Methods

		/// <summary>
		/// Returns an IvanRun with its constructor defaults and sets no properties, so saved values
		/// only arrive once the instance is passed to Deserialize.
		/// </summary>
		public object Instanciate()
		{
			return new IvanRun();
		}

		/// <summary>
		/// Registers each of the seven stored properties by name, type name string and Type, each
		/// with a null last argument. The order matches the write order in Serialize, so the header
		/// and the data describe the same sequence.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", @"Ivan.Players.IvanController",			typeof(Ivan.Players.IvanController), null);
			e.AddProperty("TimeOffset", @"System.Single",			typeof(System.Single), null);
			e.AddProperty("Normalize", @"System.Boolean",			typeof(System.Boolean), null);
			e.AddProperty("SoundType", @"RenriNex.Objects.Behaviors.States.SoundType",			typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", @"System.String",			typeof(System.String), null);
			e.AddProperty("AnimationCircled", @"System.Boolean",			typeof(System.Boolean), null);
			e.AddProperty("SoundLooped", @"System.Boolean",			typeof(System.Boolean), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// A null source yields a null clone without touching the CloneArgs.
			if (value == null)
				return null;

			// The clone is created with the concrete type rather than through Instanciate. If
			// value is not an IvanRun, CloneMembers returns early and the caller receives this
			// default-constructed instance.
			Ivan.Players.IvanRun result = new Ivan.Players.IvanRun();

			CloneMembers(value, result, e);

			return result;
		}

		/// <summary>
		/// Copies the seven properties from source onto a target that already exists, so it can
		/// also be called without Clone on an instance built elsewhere.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Players.IvanRun @this = source as Ivan.Players.IvanRun;
			Ivan.Players.IvanRun clone = target as Ivan.Players.IvanRun;

			// A null or wrongly typed source or target makes the method return without registering
			// anything and without an exception.
			if (@this == null)
                return;

			if (clone == null)
                return;

			// Registration happens before Controller is cloned, so the source-to-clone pair is
			// already recorded when CloneRef follows that reference.
			e.RegisterClone(source, clone);
            
            // Only Controller goes through CloneRef. The other six values are floats, bools, an
            // enum or an immutable string, so plain assignment already gives an independent copy.
            clone.Controller = e.CloneRef<Ivan.Players.IvanController>(@this.Controller);
            clone.TimeOffset = @this.TimeOffset;
            clone.Normalize = @this.Normalize;
            clone.SoundType = @this.SoundType;
            clone.AnimationName = @this.AnimationName;
            clone.AnimationCircled = @this.AnimationCircled;
            clone.SoundLooped = @this.SoundLooped;
		}

		/// <summary>
		/// The direct cast throws InvalidCastException for any other type, and a null value fails
		/// on the first property access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			IvanRun @this = (IvanRun)value;
			
			// Controller is written as a reference through WriteRef, not inline, and is read back
			// with ReadRef at the same position.
			e.WriteRef<Ivan.Players.IvanController>(@this.Controller);
			e.Write(@this.TimeOffset);
			e.Write(@this.Normalize);
			// SoundType is stored as its int value. For example, an enum member whose value is 2
			// is written as 2, and Deserialize reads an Int32 and casts it back.
			e.Write((int)@this.SoundType);
			// AnimationName uses the string overload of Write, which pairs with ReadString in
			// Deserialize.
			e.Write(@this.AnimationName);
			e.Write(@this.AnimationCircled);
			e.Write(@this.SoundLooped);
		}

		/// <summary>
		/// Fills an existing instance instead of returning a new one. Every read must match
		/// Serialize in type and order, because one shifted read makes each later value come from
		/// the wrong slot.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			IvanRun @this = (IvanRun)value;

            @this.Controller = e.ReadRef<Ivan.Players.IvanController>();
            @this.TimeOffset = e.Read<System.Single>();
            @this.Normalize = e.Read<System.Boolean>();
            // The cast accepts any int, so a stored number that names no SoundType member becomes
            // an undefined enum value without an error.
            @this.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
            @this.AnimationName = e.ReadString();
            @this.AnimationCircled = e.Read<System.Boolean>();
            @this.SoundLooped = e.Read<System.Boolean>();
		}

		#endregion

		#endregion
	}
	#endregion

	#region ExtensionSerializerIvanPlayersIvanLadder
	/// <summary>
	/// Has the same layout and behaviour as the IvanRun serializer, applied to IvanLadder.
	/// </summary>
	public class ExtensionSerializerIvanPlayersIvanLadder : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region "Members"

		#endregion

		#region Methods

		#region Public Methods

		public object Instanciate()
		{
			return new IvanLadder();
		}

		/// <summary>
		/// Lists the seven entries in the same order as Serialize below.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", @"Ivan.Players.IvanController",			typeof(Ivan.Players.IvanController), null);
			e.AddProperty("TimeOffset", @"System.Single",			typeof(System.Single), null);
			e.AddProperty("Normalize", @"System.Boolean",			typeof(System.Boolean), null);
			e.AddProperty("SoundType", @"RenriNex.Objects.Behaviors.States.SoundType",			typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", @"System.String",			typeof(System.String), null);
			e.AddProperty("AnimationCircled", @"System.Boolean",			typeof(System.Boolean), null);
			e.AddProperty("SoundLooped", @"System.Boolean",			typeof(System.Boolean), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			// As in the other classes, a value that is not an IvanLadder leaves this new instance
			// at its defaults.
			Ivan.Players.IvanLadder result = new Ivan.Players.IvanLadder();

			CloneMembers(value, result, e);

			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Players.IvanLadder @this = source as Ivan.Players.IvanLadder;
			Ivan.Players.IvanLadder clone = target as Ivan.Players.IvanLadder;

			if (@this == null)
                return;

			if (clone == null)
                return;

			// Registers the pair before CloneRef runs, the same order used in every class here.
			e.RegisterClone(source, clone);
            
            clone.Controller = e.CloneRef<Ivan.Players.IvanController>(@this.Controller);
            clone.TimeOffset = @this.TimeOffset;
            clone.Normalize = @this.Normalize;
            clone.SoundType = @this.SoundType;
            clone.AnimationName = @this.AnimationName;
            clone.AnimationCircled = @this.AnimationCircled;
            clone.SoundLooped = @this.SoundLooped;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			IvanLadder @this = (IvanLadder)value;
			
			e.WriteRef<Ivan.Players.IvanController>(@this.Controller);
			e.Write(@this.TimeOffset);
			e.Write(@this.Normalize);
			// SoundType goes out as an int here too, which keeps the stored layout identical
			// across the five types.
			e.Write((int)@this.SoundType);
			e.Write(@this.AnimationName);
			e.Write(@this.AnimationCircled);
			e.Write(@this.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			IvanLadder @this = (IvanLadder)value;

            @this.Controller = e.ReadRef<Ivan.Players.IvanController>();
            @this.TimeOffset = e.Read<System.Single>();
            @this.Normalize = e.Read<System.Boolean>();
            // Reads an Int32 to mirror the int written by Serialize, then casts it back to
            // SoundType.
            @this.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
            @this.AnimationName = e.ReadString();
            @this.AnimationCircled = e.Read<System.Boolean>();
            @this.SoundLooped = e.Read<System.Boolean>();
		}

		#endregion

		#endregion
	}
	#endregion

	#region ExtensionSerializerIvanPlayersIvanLadderUp
	/// <summary>
	/// Serializer for IvanLadderUp, with the shared seven-property layout.
	/// </summary>
	public class ExtensionSerializerIvanPlayersIvanLadderUp : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region "Members"

		#endregion

		#region Methods

		#region Public Methods

		public object Instanciate()
		{
			return new IvanLadderUp();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", @"Ivan.Players.IvanController",			typeof(Ivan.Players.IvanController), null);
			e.AddProperty("TimeOffset", @"System.Single",			typeof(System.Single), null);
			e.AddProperty("Normalize", @"System.Boolean",			typeof(System.Boolean), null);
			e.AddProperty("SoundType", @"RenriNex.Objects.Behaviors.States.SoundType",			typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", @"System.String",			typeof(System.String), null);
			e.AddProperty("AnimationCircled", @"System.Boolean",			typeof(System.Boolean), null);
			e.AddProperty("SoundLooped", @"System.Boolean",			typeof(System.Boolean), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			// Built directly as IvanLadderUp, so the clone always has the concrete state type even
			// when CloneMembers copies nothing.
			Ivan.Players.IvanLadderUp result = new Ivan.Players.IvanLadderUp();

			CloneMembers(value, result, e);

			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Players.IvanLadderUp @this = source as Ivan.Players.IvanLadderUp;
			Ivan.Players.IvanLadderUp clone = target as Ivan.Players.IvanLadderUp;

			if (@this == null)
                return;

			if (clone == null)
                return;

			// Registered before Controller is cloned, as in the classes above.
			e.RegisterClone(source, clone);
            
            clone.Controller = e.CloneRef<Ivan.Players.IvanController>(@this.Controller);
            clone.TimeOffset = @this.TimeOffset;
            clone.Normalize = @this.Normalize;
            clone.SoundType = @this.SoundType;
            clone.AnimationName = @this.AnimationName;
            clone.AnimationCircled = @this.AnimationCircled;
            clone.SoundLooped = @this.SoundLooped;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			IvanLadderUp @this = (IvanLadderUp)value;
			
			e.WriteRef<Ivan.Players.IvanController>(@this.Controller);
			e.Write(@this.TimeOffset);
			e.Write(@this.Normalize);
			e.Write((int)@this.SoundType);
			e.Write(@this.AnimationName);
			e.Write(@this.AnimationCircled);
			e.Write(@this.SoundLooped);
		}

		/// <summary>
		/// The order of reads here must stay in step with Serialize above, starting with the
		/// Controller reference.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			IvanLadderUp @this = (IvanLadderUp)value;

            @this.Controller = e.ReadRef<Ivan.Players.IvanController>();
            @this.TimeOffset = e.Read<System.Single>();
            @this.Normalize = e.Read<System.Boolean>();
            @this.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
            @this.AnimationName = e.ReadString();
            @this.AnimationCircled = e.Read<System.Boolean>();
            @this.SoundLooped = e.Read<System.Boolean>();
		}

		#endregion

		#endregion
	}
	#endregion

	#region ExtensionSerializerIvanPlayersIvanLadderDown
	/// <summary>
	/// Serializer for IvanLadderDown, with the shared layout.
	/// </summary>
	public class ExtensionSerializerIvanPlayersIvanLadderDown : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region "Members"

		#endregion

		#region Methods

		#region Public Methods

		public object Instanciate()
		{
			return new IvanLadderDown();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", @"Ivan.Players.IvanController",			typeof(Ivan.Players.IvanController), null);
			e.AddProperty("TimeOffset", @"System.Single",			typeof(System.Single), null);
			e.AddProperty("Normalize", @"System.Boolean",			typeof(System.Boolean), null);
			e.AddProperty("SoundType", @"RenriNex.Objects.Behaviors.States.SoundType",			typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", @"System.String",			typeof(System.String), null);
			e.AddProperty("AnimationCircled", @"System.Boolean",			typeof(System.Boolean), null);
			e.AddProperty("SoundLooped", @"System.Boolean",			typeof(System.Boolean), null);
		}

		/// <summary>
		/// Null in, null out; no clone is created and nothing is registered.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			Ivan.Players.IvanLadderDown result = new Ivan.Players.IvanLadderDown();

			CloneMembers(value, result, e);

			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Players.IvanLadderDown @this = source as Ivan.Players.IvanLadderDown;
			Ivan.Players.IvanLadderDown clone = target as Ivan.Players.IvanLadderDown;

			if (@this == null)
                return;

			if (clone == null)
                return;

			e.RegisterClone(source, clone);
            
            // The controller reference is resolved through CloneArgs rather than copied, while the
            // remaining assignments copy values directly.
            clone.Controller = e.CloneRef<Ivan.Players.IvanController>(@this.Controller);
            clone.TimeOffset = @this.TimeOffset;
            clone.Normalize = @this.Normalize;
            clone.SoundType = @this.SoundType;
            clone.AnimationName = @this.AnimationName;
            clone.AnimationCircled = @this.AnimationCircled;
            clone.SoundLooped = @this.SoundLooped;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			IvanLadderDown @this = (IvanLadderDown)value;
			
			e.WriteRef<Ivan.Players.IvanController>(@this.Controller);
			e.Write(@this.TimeOffset);
			e.Write(@this.Normalize);
			e.Write((int)@this.SoundType);
			e.Write(@this.AnimationName);
			e.Write(@this.AnimationCircled);
			e.Write(@this.SoundLooped);
		}

		/// <summary>
		/// Restores the seven properties in write order onto the instance passed in.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			IvanLadderDown @this = (IvanLadderDown)value;

            @this.Controller = e.ReadRef<Ivan.Players.IvanController>();
            @this.TimeOffset = e.Read<System.Single>();
            @this.Normalize = e.Read<System.Boolean>();
            @this.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
            @this.AnimationName = e.ReadString();
            @this.AnimationCircled = e.Read<System.Boolean>();
            @this.SoundLooped = e.Read<System.Boolean>();
		}

		#endregion

		#endregion
	}
	#endregion

	#region ExtensionSerializerIvanPlayersIvanEnableTrigger
	/// <summary>
	/// Serializer for IvanEnableTrigger, with the same seven properties as the four state
	/// serializers above.
	/// </summary>
	public class ExtensionSerializerIvanPlayersIvanEnableTrigger : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region "Members"

		#endregion

		#region Methods

		#region Public Methods

		public object Instanciate()
		{
			// Returns an IvanEnableTrigger with its constructor defaults, ready for Deserialize to
			// fill.
			return new IvanEnableTrigger();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", @"Ivan.Players.IvanController",			typeof(Ivan.Players.IvanController), null);
			e.AddProperty("TimeOffset", @"System.Single",			typeof(System.Single), null);
			e.AddProperty("Normalize", @"System.Boolean",			typeof(System.Boolean), null);
			e.AddProperty("SoundType", @"RenriNex.Objects.Behaviors.States.SoundType",			typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", @"System.String",			typeof(System.String), null);
			e.AddProperty("AnimationCircled", @"System.Boolean",			typeof(System.Boolean), null);
			e.AddProperty("SoundLooped", @"System.Boolean",			typeof(System.Boolean), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			Ivan.Players.IvanEnableTrigger result = new Ivan.Players.IvanEnableTrigger();

			CloneMembers(value, result, e);

			return result;
		}

		/// <summary>
		/// Quietly does nothing unless both source and target are IvanEnableTrigger instances.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Players.IvanEnableTrigger @this = source as Ivan.Players.IvanEnableTrigger;
			Ivan.Players.IvanEnableTrigger clone = target as Ivan.Players.IvanEnableTrigger;

			if (@this == null)
                return;

			if (clone == null)
                return;

			e.RegisterClone(source, clone);
            
            clone.Controller = e.CloneRef<Ivan.Players.IvanController>(@this.Controller);
            clone.TimeOffset = @this.TimeOffset;
            clone.Normalize = @this.Normalize;
            clone.SoundType = @this.SoundType;
            clone.AnimationName = @this.AnimationName;
            clone.AnimationCircled = @this.AnimationCircled;
            clone.SoundLooped = @this.SoundLooped;
		}

		/// <summary>
		/// The cast fails for any value that is not an IvanEnableTrigger, and the seven writes
		/// follow the header order.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			IvanEnableTrigger @this = (IvanEnableTrigger)value;
			
			e.WriteRef<Ivan.Players.IvanController>(@this.Controller);
			e.Write(@this.TimeOffset);
			e.Write(@this.Normalize);
			e.Write((int)@this.SoundType);
			e.Write(@this.AnimationName);
			e.Write(@this.AnimationCircled);
			e.Write(@this.SoundLooped);
		}

		/// <summary>
		/// Reads back the seven values in exactly the order Serialize wrote them.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			IvanEnableTrigger @this = (IvanEnableTrigger)value;

            @this.Controller = e.ReadRef<Ivan.Players.IvanController>();
            @this.TimeOffset = e.Read<System.Single>();
            @this.Normalize = e.Read<System.Boolean>();
            @this.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
            @this.AnimationName = e.ReadString();
            @this.AnimationCircled = e.Read<System.Boolean>();
            // SoundLooped is the last value read, matching the last write, so none of this
            // object's seven values remain unread when the next read call begins.
            @this.SoundLooped = e.Read<System.Boolean>();
		}

		#endregion

		#endregion
	}
	#endregion
}
