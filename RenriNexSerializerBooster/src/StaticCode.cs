/*
 * Provides the engine's static serialization with one handler class for each of nine types: a
 * controller, six behavior states and two option types. Each handler creates an empty instance,
 * lists its properties, clones it, and writes or reads its fields. On load, Instanciate supplies a
 * blank object and Deserialize fills it, reading fields in the exact order that Serialize wrote
 * them and SerializeHeader lists them. Cloning calls Clone, which creates a new instance and
 * passes it to CloneMembers; that method registers the source and copy pair before copying any
 * member. Plain values are copied or written directly, and object members go through the args'
 * reference or url helpers.
 */
using System;
using System.Linq;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Objects;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Behaviors.States;
namespace RenriNex.SerializerBooster
{
	// Ivan.Gui.CatBehaviorController
	public class ExtensionSerializerIvanGuiCatBehaviorController : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a controller with default field values; the load path relies on Deserialize to
		/// overwrite every listed field afterwards.
		/// </summary>
		public object Instanciate()
		{
			return new Ivan.Gui.CatBehaviorController();
		}

		/// <summary>
		/// Declares nine properties by name, type name and runtime type, with null as the last
		/// argument each time. The order here matches Serialize, Deserialize and CloneMembers, so a
		/// new field has to go into the same position in all of them.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("PositionVisibleY", "System.Single", typeof(System.Single), null);
			e.AddProperty("PositionInvisisbleY", "System.Single", typeof(System.Single), null);
			e.AddProperty("AsyncMessage", "RenriNex.Objects.Models.Scripting.EventDataScriptAsyncMessage", typeof(RenriNex.Objects.Models.Scripting.EventDataScriptAsyncMessage), null);
			e.AddProperty("Enabled", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Time", "System.Single", typeof(System.Single), null);
			e.AddProperty("MessageText", "System.String", typeof(System.String), null);
			e.AddProperty("Voice", "RenriNex.Objects.Models.Components.SoundComponent", typeof(RenriNex.Objects.Models.Components.SoundComponent), null);
			e.AddProperty("Behavior", "Ivan.Gui.CatBehavior", typeof(Ivan.Gui.CatBehavior), null);
			e.AddProperty("TextDuration", "System.Single", typeof(System.Single), null);

		}

		/// <summary>
		/// A null source yields null without creating anything; otherwise a fresh controller is
		/// built and handed to CloneMembers to be filled.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			Ivan.Gui.CatBehaviorController w = new Ivan.Gui.CatBehaviorController();
			CloneMembers(value, w, e);
			return w;
		}

		/// <summary>
		/// Both arguments go through as-casts. If either is not a controller, the method returns
		/// quietly without registering or copying anything, so the caller gets an unchanged target
		/// and no error.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Gui.CatBehaviorController sourceTyped = source as Ivan.Gui.CatBehaviorController;
			Ivan.Gui.CatBehaviorController targetTyped = target as Ivan.Gui.CatBehaviorController;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;


			// The pairing is recorded before any nested CloneRef call below runs, so it already
			// exists while the referenced members are being cloned.
			e.RegisterClone(source, targetTyped);
			// The floats, the flag and the string are assigned directly, while AsyncMessage, Voice
			// and Behavior receive whatever CloneRef returns for them. Enabled is copied through a
			// cast to StateController, so the member of that base type is the one transferred.
			targetTyped.PositionVisibleY = sourceTyped.PositionVisibleY;
			targetTyped.PositionInvisisbleY = sourceTyped.PositionInvisisbleY;
			targetTyped.AsyncMessage = e.CloneRef(sourceTyped.AsyncMessage);
			((RenriNex.Objects.Behaviors.States.StateController)targetTyped).Enabled = ((RenriNex.Objects.Behaviors.States.StateController)sourceTyped).Enabled;
			targetTyped.Time = sourceTyped.Time;
			targetTyped.MessageText = sourceTyped.MessageText;
			targetTyped.Voice = e.CloneRef(sourceTyped.Voice);
			targetTyped.Behavior = e.CloneRef(sourceTyped.Behavior);
			targetTyped.TextDuration = sourceTyped.TextDuration;
		}

		/// <summary>
		/// A plain cast is used rather than as. A value of the wrong type throws
		/// InvalidCastException, and a null value fails with NullReferenceException on the first
		/// field access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Gui.CatBehaviorController w = (Ivan.Gui.CatBehaviorController)value;
			e.Write(w.PositionVisibleY);
			e.Write(w.PositionInvisisbleY);
			// AsyncMessage, Voice and Behavior are written with WriteRef rather than Write.
			// Deserialize reads these same positions back with ReadRef of the declared type.
			e.WriteRef(w.AsyncMessage);
			// Enabled is written through the StateController view of the object, matching the cast
			// used in CloneMembers and Deserialize.
			e.Write(((RenriNex.Objects.Behaviors.States.StateController)w).Enabled);
			e.Write(w.Time);
			// The string goes out through the plain Write overload and comes back through
			// ReadString, so these two calls must stay paired at this position.
			e.Write(w.MessageText);
			e.WriteRef(w.Voice);
			e.WriteRef(w.Behavior);
			e.Write(w.TextDuration);


		}

		/// <summary>
		/// Fills an existing controller, typically one from Instanciate, instead of creating one.
		/// It reads the nine values in the sequence Serialize wrote them; reading any one out of
		/// order would shift every later field onto the wrong data.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Gui.CatBehaviorController w = (Ivan.Gui.CatBehaviorController)value;
			w.PositionVisibleY = e.Read<System.Single>();
			w.PositionInvisisbleY = e.Read<System.Single>();
			w.AsyncMessage = e.ReadRef<RenriNex.Objects.Models.Scripting.EventDataScriptAsyncMessage>();
			((RenriNex.Objects.Behaviors.States.StateController)w).Enabled = e.Read<System.Boolean>();
			w.Time = e.Read<System.Single>();
			w.MessageText = e.ReadString();
			w.Voice = e.ReadRef<RenriNex.Objects.Models.Components.SoundComponent>();
			// ReadRef is typed to CatBehavior here, so the stored reference has to resolve to that
			// type.
			w.Behavior = e.ReadRef<Ivan.Gui.CatBehavior>();
			w.TextDuration = e.Read<System.Single>();

		}
	}


	// Ivan.Gui.CatBehaviorState
	public class ExtensionSerializerIvanGuiCatBehaviorState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// This handler and the five that follow share one shape and differ only in the concrete
		/// state class. Each of them carries a single Controller reference.
		/// </summary>
		public object Instanciate()
		{
			return new Ivan.Gui.CatBehaviorState();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The only declared property is Controller, which lives on the generic State base
			// class with the controller type as its argument.
			e.AddProperty("Controller", "Ivan.Gui.CatBehaviorController", typeof(Ivan.Gui.CatBehaviorController), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			// Null in gives null out, as in the controller handler.
			if (value == null) return null;

			Ivan.Gui.CatBehaviorState w = new Ivan.Gui.CatBehaviorState();
			CloneMembers(value, w, e);
			return w;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Gui.CatBehaviorState sourceTyped = source as Ivan.Gui.CatBehaviorState;
			Ivan.Gui.CatBehaviorState targetTyped = target as Ivan.Gui.CatBehaviorState;
			// A source of the wrong type ends the method before registration, leaving the target
			// untouched.
			if (sourceTyped == null) return;
			if (targetTyped == null) return;


			// Registration comes first. The Controller is then cloned through a cast to
			// State<CatBehaviorController>, so the base class's member is the one set on the copy.
			e.RegisterClone(source, targetTyped);
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)targetTyped).Controller = e.CloneRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)sourceTyped).Controller);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Gui.CatBehaviorState w = (Ivan.Gui.CatBehaviorState)value;
			// Only one reference is written, and Deserialize reads back exactly that one value.
			e.WriteRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The cast throws if the target is not this state type, and the single ReadRef result
			// is assigned through the generic base.
			Ivan.Gui.CatBehaviorState w = (Ivan.Gui.CatBehaviorState)value;
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller = e.ReadRef<Ivan.Gui.CatBehaviorController>();

		}
	}


	// Ivan.Gui.CatAppearBehaviorState
	public class ExtensionSerializerIvanGuiCatAppearBehaviorState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Same pattern as the handler above, for the appear state.
		/// </summary>
		public object Instanciate()
		{
			return new Ivan.Gui.CatAppearBehaviorState();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Declares the single Controller property, matching the one WriteRef in Serialize.
			e.AddProperty("Controller", "Ivan.Gui.CatBehaviorController", typeof(Ivan.Gui.CatBehaviorController), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			Ivan.Gui.CatAppearBehaviorState w = new Ivan.Gui.CatAppearBehaviorState();
			CloneMembers(value, w, e);
			return w;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Gui.CatAppearBehaviorState sourceTyped = source as Ivan.Gui.CatAppearBehaviorState;
			Ivan.Gui.CatAppearBehaviorState targetTyped = target as Ivan.Gui.CatAppearBehaviorState;
			// A mismatched source or target returns without registering or copying.
			if (sourceTyped == null) return;
			if (targetTyped == null) return;


			// Registration happens before the Controller is cloned through the generic State cast,
			// as in the other state handlers.
			e.RegisterClone(source, targetTyped);
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)targetTyped).Controller = e.CloneRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)sourceTyped).Controller);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Gui.CatAppearBehaviorState w = (Ivan.Gui.CatAppearBehaviorState)value;
			e.WriteRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Reads the one Controller reference written by Serialize above.
			Ivan.Gui.CatAppearBehaviorState w = (Ivan.Gui.CatAppearBehaviorState)value;
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller = e.ReadRef<Ivan.Gui.CatBehaviorController>();

		}
	}


	// Ivan.Gui.CatShowTextBehaviorState
	public class ExtensionSerializerIvanGuiCatShowTextBehaviorState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Same pattern, for the show-text state.
		/// </summary>
		public object Instanciate()
		{
			return new Ivan.Gui.CatShowTextBehaviorState();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The header lists only Controller; any field added to this state would also need a
			// matching write, read and clone step here.
			e.AddProperty("Controller", "Ivan.Gui.CatBehaviorController", typeof(Ivan.Gui.CatBehaviorController), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			Ivan.Gui.CatShowTextBehaviorState w = new Ivan.Gui.CatShowTextBehaviorState();
			CloneMembers(value, w, e);
			return w;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Gui.CatShowTextBehaviorState sourceTyped = source as Ivan.Gui.CatShowTextBehaviorState;
			Ivan.Gui.CatShowTextBehaviorState targetTyped = target as Ivan.Gui.CatShowTextBehaviorState;
			// Either side failing its as-cast ends the method silently.
			if (sourceTyped == null) return;
			if (targetTyped == null) return;


			e.RegisterClone(source, targetTyped);
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)targetTyped).Controller = e.CloneRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)sourceTyped).Controller);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// A null value fails at the member access through the generic cast, not at the cast
			// itself.
			Ivan.Gui.CatShowTextBehaviorState w = (Ivan.Gui.CatShowTextBehaviorState)value;
			e.WriteRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The lone Controller reference is read and assigned through the State base class.
			Ivan.Gui.CatShowTextBehaviorState w = (Ivan.Gui.CatShowTextBehaviorState)value;
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller = e.ReadRef<Ivan.Gui.CatBehaviorController>();

		}
	}


	// Ivan.Gui.CatIdleBehaviorState
	public class ExtensionSerializerIvanGuiCatIdleBehaviorState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Same pattern, for the idle state.
		/// </summary>
		public object Instanciate()
		{
			return new Ivan.Gui.CatIdleBehaviorState();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Gui.CatBehaviorController", typeof(Ivan.Gui.CatBehaviorController), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			// Null source returns null, so no empty idle state is created for it.
			if (value == null) return null;

			Ivan.Gui.CatIdleBehaviorState w = new Ivan.Gui.CatIdleBehaviorState();
			CloneMembers(value, w, e);
			return w;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Gui.CatIdleBehaviorState sourceTyped = source as Ivan.Gui.CatIdleBehaviorState;
			Ivan.Gui.CatIdleBehaviorState targetTyped = target as Ivan.Gui.CatIdleBehaviorState;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;


			// The pair is registered before the Controller reference is cloned.
			e.RegisterClone(source, targetTyped);
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)targetTyped).Controller = e.CloneRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)sourceTyped).Controller);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Gui.CatIdleBehaviorState w = (Ivan.Gui.CatIdleBehaviorState)value;
			// Writes the single Controller reference in header position.
			e.WriteRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Gui.CatIdleBehaviorState w = (Ivan.Gui.CatIdleBehaviorState)value;
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller = e.ReadRef<Ivan.Gui.CatBehaviorController>();

		}
	}


	// Ivan.Gui.CatInvisibleBehaviorState
	public class ExtensionSerializerIvanGuiCatInvisibleBehaviorState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Same pattern, for the invisible state.
		/// </summary>
		public object Instanciate()
		{
			return new Ivan.Gui.CatInvisibleBehaviorState();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Gui.CatBehaviorController", typeof(Ivan.Gui.CatBehaviorController), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			// Null source returns null without allocation.
			if (value == null) return null;

			Ivan.Gui.CatInvisibleBehaviorState w = new Ivan.Gui.CatInvisibleBehaviorState();
			CloneMembers(value, w, e);
			return w;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Gui.CatInvisibleBehaviorState sourceTyped = source as Ivan.Gui.CatInvisibleBehaviorState;
			Ivan.Gui.CatInvisibleBehaviorState targetTyped = target as Ivan.Gui.CatInvisibleBehaviorState;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;


			// Registration is followed by cloning the base Controller member through CloneRef.
			e.RegisterClone(source, targetTyped);
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)targetTyped).Controller = e.CloneRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)sourceTyped).Controller);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Gui.CatInvisibleBehaviorState w = (Ivan.Gui.CatInvisibleBehaviorState)value;
			e.WriteRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The stream for this type holds one reference, which is read here.
			Ivan.Gui.CatInvisibleBehaviorState w = (Ivan.Gui.CatInvisibleBehaviorState)value;
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller = e.ReadRef<Ivan.Gui.CatBehaviorController>();

		}
	}


	// Ivan.Gui.CatDisappearBehaviorState
	public class ExtensionSerializerIvanGuiCatDisappearBehaviorState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Same pattern, for the disappear state, the last of the six state handlers.
		/// </summary>
		public object Instanciate()
		{
			return new Ivan.Gui.CatDisappearBehaviorState();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "Ivan.Gui.CatBehaviorController", typeof(Ivan.Gui.CatBehaviorController), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			// The new state is filled by CloneMembers, which also records the pair.
			Ivan.Gui.CatDisappearBehaviorState w = new Ivan.Gui.CatDisappearBehaviorState();
			CloneMembers(value, w, e);
			return w;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Gui.CatDisappearBehaviorState sourceTyped = source as Ivan.Gui.CatDisappearBehaviorState;
			Ivan.Gui.CatDisappearBehaviorState targetTyped = target as Ivan.Gui.CatDisappearBehaviorState;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;


			// As in every state handler, registration precedes the Controller clone.
			e.RegisterClone(source, targetTyped);
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)targetTyped).Controller = e.CloneRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)sourceTyped).Controller);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Gui.CatDisappearBehaviorState w = (Ivan.Gui.CatDisappearBehaviorState)value;
			e.WriteRef(((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Assigns the one Controller reference read from the stream.
			Ivan.Gui.CatDisappearBehaviorState w = (Ivan.Gui.CatDisappearBehaviorState)value;
			((RenriNex.Objects.Behaviors.States.State<Ivan.Gui.CatBehaviorController>)w).Controller = e.ReadRef<Ivan.Gui.CatBehaviorController>();

		}
	}


	// Ivan.Gui.CatSharedOptions
	public class ExtensionSerializerIvanGuiCatSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Handles an options type that has a boolean flag plus an InternalOptions member held on
		/// the PrefabBehaviorOptions&lt;CatInternalOptions&gt; base class.
		/// </summary>
		public object Instanciate()
		{
			return new Ivan.Gui.CatSharedOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The flag comes first and the reference second, the same order used when writing and
			// reading.
			e.AddProperty("CutScenesMode", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("InternalOptions", "Ivan.Gui.CatInternalOptions", typeof(Ivan.Gui.CatInternalOptions), null);

		}

		/// <summary>
		/// A null source gives null; otherwise a new options object is cloned into.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			Ivan.Gui.CatSharedOptions w = new Ivan.Gui.CatSharedOptions();
			CloneMembers(value, w, e);
			return w;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Gui.CatSharedOptions sourceTyped = source as Ivan.Gui.CatSharedOptions;
			Ivan.Gui.CatSharedOptions targetTyped = target as Ivan.Gui.CatSharedOptions;
			// Type mismatches on either side end the method before registration.
			if (sourceTyped == null) return;
			if (targetTyped == null) return;


			// After registration, CutScenesMode is copied by value and InternalOptions is cloned
			// by reference through the generic base cast.
			e.RegisterClone(source, targetTyped);
			targetTyped.CutScenesMode = sourceTyped.CutScenesMode;
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Gui.CatInternalOptions>)targetTyped).InternalOptions = e.CloneRef(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Gui.CatInternalOptions>)sourceTyped).InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Gui.CatSharedOptions w = (Ivan.Gui.CatSharedOptions)value;
			// The flag is written first, so Deserialize has to read a Boolean before the
			// reference.
			e.Write(w.CutScenesMode);
			// The reference is written through the base class view, and
			// ReadRef<CatInternalOptions> brings it back.
			e.WriteRef(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Gui.CatInternalOptions>)w).InternalOptions);

		}

		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Gui.CatSharedOptions w = (Ivan.Gui.CatSharedOptions)value;
			// Reads the flag first, mirroring Serialize, and then the InternalOptions reference
			// through the base cast.
			w.CutScenesMode = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Gui.CatInternalOptions>)w).InternalOptions = e.ReadRef<Ivan.Gui.CatInternalOptions>();

		}
	}


	// Ivan.Gui.CatInternalOptions
	public class ExtensionSerializerIvanGuiCatInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns an empty internal options object for Deserialize to fill with thirteen values.
		/// </summary>
		public object Instanciate()
		{
			return new Ivan.Gui.CatInternalOptions();
		}

		/// <summary>
		/// Declares thirteen properties: two VisualObject references, a TextItem, four floats,
		/// three Event members and three Dummy references, in the order they are written and read.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("TextBackground", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("Text", "RenriNex.Objects.Models.Entities.TextItem", typeof(RenriNex.Objects.Models.Entities.TextItem), null);
			e.AddProperty("WriteVelocity", "System.Single", typeof(System.Single), null);
			e.AddProperty("AppearDuration", "System.Single", typeof(System.Single), null);
			e.AddProperty("DisappearDuration", "System.Single", typeof(System.Single), null);
			// TextDisplayed, OnShow and OnHide are typed as Event. These three use the url helpers
			// in cloning, writing and reading, while every other object member uses the reference
			// helpers.
			e.AddProperty("TextDisplayed", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("DisappearDistance", "System.Single", typeof(System.Single), null);
			e.AddProperty("OnShow", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("OnHide", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("SoundShow", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("SoundHide", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("SoundText", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);

		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			// The new object is filled by CloneMembers, which registers it first.
			Ivan.Gui.CatInternalOptions w = new Ivan.Gui.CatInternalOptions();
			CloneMembers(value, w, e);
			return w;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			Ivan.Gui.CatInternalOptions sourceTyped = source as Ivan.Gui.CatInternalOptions;
			Ivan.Gui.CatInternalOptions targetTyped = target as Ivan.Gui.CatInternalOptions;
			if (sourceTyped == null) return;
			// A target that is not this options type leaves the method before anything is copied.
			if (targetTyped == null) return;


			// Registration precedes all member copies, so the pair is known before any CloneRef or
			// CloneUrl call.
			e.RegisterClone(source, targetTyped);
			targetTyped.Animator = e.CloneRef(sourceTyped.Animator);
			targetTyped.TextBackground = e.CloneRef(sourceTyped.TextBackground);
			targetTyped.Text = e.CloneRef(sourceTyped.Text);
			// The four floats are copied directly; the object members between and after them go
			// through the args helpers.
			targetTyped.WriteVelocity = sourceTyped.WriteVelocity;
			targetTyped.AppearDuration = sourceTyped.AppearDuration;
			targetTyped.DisappearDuration = sourceTyped.DisappearDuration;
			// CloneUrl is used for the Event members instead of CloneRef. Each of these fields
			// must use the matching url variant here, in Serialize and in Deserialize.
			targetTyped.TextDisplayed = e.CloneUrl(sourceTyped.TextDisplayed);
			targetTyped.DisappearDistance = sourceTyped.DisappearDistance;
			targetTyped.OnShow = e.CloneUrl(sourceTyped.OnShow);
			targetTyped.OnHide = e.CloneUrl(sourceTyped.OnHide);
			// The three Dummy members are cloned by reference, like the visual and text members
			// above.
			targetTyped.SoundShow = e.CloneRef(sourceTyped.SoundShow);
			targetTyped.SoundHide = e.CloneRef(sourceTyped.SoundHide);
			targetTyped.SoundText = e.CloneRef(sourceTyped.SoundText);
		}

		/// <summary>
		/// Writes the thirteen values in header order, mixing WriteRef, Write and WriteUrl. Each
		/// call must match its counterpart in Deserialize at the same position.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			Ivan.Gui.CatInternalOptions w = (Ivan.Gui.CatInternalOptions)value;
			e.WriteRef(w.Animator);
			e.WriteRef(w.TextBackground);
			e.WriteRef(w.Text);
			e.Write(w.WriteVelocity);
			e.Write(w.AppearDuration);
			e.Write(w.DisappearDuration);
			// TextDisplayed sits between two floats in the stream, so its WriteUrl must line up
			// with the ReadUrl that reads it back.
			e.WriteUrl(w.TextDisplayed);
			e.Write(w.DisappearDistance);
			e.WriteUrl(w.OnShow);
			e.WriteUrl(w.OnHide);
			e.WriteRef(w.SoundShow);
			e.WriteRef(w.SoundHide);
			e.WriteRef(w.SoundText);


		}

		/// <summary>
		/// Reads the same thirteen positions, using ReadUrl&lt;Event&gt; for the three event
		/// members and ReadRef of the declared type for the other object members.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Gui.CatInternalOptions w = (Ivan.Gui.CatInternalOptions)value;
			w.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			w.TextBackground = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			w.Text = e.ReadRef<RenriNex.Objects.Models.Entities.TextItem>();
			w.WriteVelocity = e.Read<System.Single>();
			w.AppearDuration = e.Read<System.Single>();
			w.DisappearDuration = e.Read<System.Single>();
			// ReadUrl here pairs with WriteUrl in Serialize; swapping in ReadRef would misread
			// this position.
			w.TextDisplayed = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			w.DisappearDistance = e.Read<System.Single>();
			w.OnShow = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			w.OnHide = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			// The three Dummy references come last in the stream, matching the final three
			// WriteRef calls.
			w.SoundShow = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			w.SoundHide = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			w.SoundText = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();

		}
	}

}
