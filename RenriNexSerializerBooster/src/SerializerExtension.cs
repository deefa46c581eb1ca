/*
 * Four adapter classes let the engine's static serialization create, describe, deep-clone, write
 * and read four types from the Ivan.Players namespace. Each class lists its properties in
 * SerializeHeader, then writes and reads them in Serialize and Deserialize in that same order.
 * Deserialize reads values one after another with no keys, so the three lists must stay in step.
 * Clone builds a fresh instance and hands it to CloneMembers, which registers the source/clone
 * pair with CloneArgs before it copies anything. Reference members go through CloneRef, WriteRef
 * and ReadRef, while floats, booleans, enums and strings are copied or written directly.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Adapter for MonkeyInternalOptions, which has 21 properties: an Animator visual object, six
	/// floats, three more visual objects, ten Dummy references and one Mesh2D.
	/// </summary>
	public class ExtensionSerializerIvanPlayersMonkeyInternalOptions:IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		/// <summary>
		/// Returns an empty default-constructed instance; Deserialize takes an existing object
		/// rather than creating one, so it fills in what this returns.
		/// </summary>
		public object Instanciate()
		{
			return new Ivan.Players.MonkeyInternalOptions ();
		}
		/// <summary>
		/// Describes each property by name, full type name string and runtime Type, with null as
		/// the last argument; the entries are in the same order as Serialize and Deserialize.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Animator","RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
			e.AddProperty("SpendEnergyVelocity","System.Single",typeof(Single),null);
			e.AddProperty("WalkVelocity","System.Single",typeof(Single),null);
			e.AddProperty("RunVelocity","System.Single",typeof(Single),null);
			e.AddProperty("FixtureRadius","System.Single",typeof(Single),null);
			e.AddProperty("FixtureOffsetX","System.Single",typeof(Single),null);
			e.AddProperty("FixtureOffsetY","System.Single",typeof(Single),null);
			e.AddProperty("ActivePlayerIndicator","RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
			e.AddProperty("PlayerTargetIndicator","RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
			e.AddProperty("CancelDisplayer","RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
			e.AddProperty("VoiceGoToTarget","RenriNex.Objects.Models.Entities.Dummy",typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("VoiceTargetUnavailable","RenriNex.Objects.Models.Entities.Dummy",typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("VoiceActivateObject","RenriNex.Objects.Models.Entities.Dummy",typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("VoiceObjectActivated","RenriNex.Objects.Models.Entities.Dummy",typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("VoiceGrabLoot","RenriNex.Objects.Models.Entities.Dummy",typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("VoiceActivated","RenriNex.Objects.Models.Entities.Dummy",typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("VoiceIdle","RenriNex.Objects.Models.Entities.Dummy",typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("SoundMove","RenriNex.Objects.Models.Entities.Dummy",typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("SoundActivate","RenriNex.Objects.Models.Entities.Dummy",typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("SoundDeactivate","RenriNex.Objects.Models.Entities.Dummy",typeof(RenriNex.Objects.Models.Entities.Dummy),null);
			e.AddProperty("PathMesh","RenriNex.Objects.Models.Entities.Mesh2D",typeof(RenriNex.Objects.Models.Entities.Mesh2D),null);
		}

		/// <summary>
		/// A null source gives a null clone without calling CloneMembers, so nothing is registered
		/// for it.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if(value==null)
			{
				return null;
			}
			Ivan.Players.MonkeyInternalOptions outvalue;
			outvalue = new Ivan.Players.MonkeyInternalOptions ();
			// CloneMembers does all the copying, so adding a member to the target type only needs
			// a line there, plus matching lines in the header, Serialize and Deserialize.
			CloneMembers (value, outvalue, e);
			return outvalue;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			Ivan.Players.MonkeyInternalOptions src = source as Ivan.Players.MonkeyInternalOptions;
			Ivan.Players.MonkeyInternalOptions outvalue = target as Ivan.Players.MonkeyInternalOptions;
			
			// If either argument is not a MonkeyInternalOptions, the method returns quietly:
			// nothing is registered and the target keeps its current values.
			if(src==null)
			{
				return ;
			}
			if(outvalue==null)
			{
				return ;
			}
			// The pair is registered before any member is copied, so it is already recorded by the
			// time the CloneRef calls below run.
			e.RegisterClone (source, outvalue);
			// Object references are passed through CloneRef instead of being assigned, so the
			// clone's reference comes from CloneArgs rather than being the source's own object.
			outvalue.Animator=e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.Animator);
			// The six float members are value types and are copied directly.
			outvalue.SpendEnergyVelocity=src.SpendEnergyVelocity;
			outvalue.WalkVelocity=src.WalkVelocity;
			outvalue.RunVelocity=src.RunVelocity;
			outvalue.FixtureRadius=src.FixtureRadius;
			outvalue.FixtureOffsetX=src.FixtureOffsetX;
			outvalue.FixtureOffsetY=src.FixtureOffsetY;
			outvalue.ActivePlayerIndicator=e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.ActivePlayerIndicator);
			outvalue.PlayerTargetIndicator=e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.PlayerTargetIndicator);
			outvalue.CancelDisplayer=e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.CancelDisplayer);
			outvalue.VoiceGoToTarget=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceGoToTarget);
			outvalue.VoiceTargetUnavailable=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceTargetUnavailable);
			outvalue.VoiceActivateObject=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceActivateObject);
			outvalue.VoiceObjectActivated=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceObjectActivated);
			outvalue.VoiceGrabLoot=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceGrabLoot);
			outvalue.VoiceActivated=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceActivated);
			outvalue.VoiceIdle=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceIdle);
			outvalue.SoundMove=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundMove);
			outvalue.SoundActivate=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundActivate);
			outvalue.SoundDeactivate=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundDeactivate);
			outvalue.PathMesh=e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(src.PathMesh);
		}
		/// <summary>
		/// The hard cast throws InvalidCastException for an object of another type; a null value
		/// casts to null and then fails with NullReferenceException on the first member access.
		/// </summary>
		public void Serialize(object value,SerializeWriter e)
		{
			Ivan.Players.MonkeyInternalOptions src=(Ivan.Players.MonkeyInternalOptions)value;
			// References are written with WriteRef and the float members with Write, matching the
			// ReadRef and Read<Single> calls in Deserialize.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.Animator);
			e.Write(src.SpendEnergyVelocity);
			e.Write(src.WalkVelocity);
			e.Write(src.RunVelocity);
			e.Write(src.FixtureRadius);
			e.Write(src.FixtureOffsetX);
			e.Write(src.FixtureOffsetY);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.ActivePlayerIndicator);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.PlayerTargetIndicator);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.CancelDisplayer);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceGoToTarget);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceTargetUnavailable);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceActivateObject);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceObjectActivated);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceGrabLoot);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceActivated);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.VoiceIdle);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundMove);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundActivate);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundDeactivate);
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(src.PathMesh);
		}
		/// <summary>
		/// Values are read strictly in the order Serialize wrote them, so if WalkVelocity and
		/// RunVelocity were swapped in only one of the two methods, a saved walk speed of 2 and run
		/// speed of 5 would load as walk 5 and run 2.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Players.MonkeyInternalOptions dest=(Ivan.Players.MonkeyInternalOptions)value;
			// Every later read depends on this one consuming exactly what WriteRef produced for
			// Animator.
			dest.Animator=e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			dest.SpendEnergyVelocity=e.Read<Single>();
			dest.WalkVelocity=e.Read<Single>();
			dest.RunVelocity=e.Read<Single>();
			dest.FixtureRadius=e.Read<Single>();
			dest.FixtureOffsetX=e.Read<Single>();
			dest.FixtureOffsetY=e.Read<Single>();
			dest.ActivePlayerIndicator=e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			dest.PlayerTargetIndicator=e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			dest.CancelDisplayer=e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			dest.VoiceGoToTarget=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			dest.VoiceTargetUnavailable=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			dest.VoiceActivateObject=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			dest.VoiceObjectActivated=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			dest.VoiceGrabLoot=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			dest.VoiceActivated=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			dest.VoiceIdle=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			dest.SoundMove=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			dest.SoundActivate=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			dest.SoundDeactivate=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			dest.PathMesh=e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
		}
	}
	/// <summary>
	/// Adapter for MonkeyAnimatorOptions, whose six properties are all strings.
	/// </summary>
	public class ExtensionSerializerIvanPlayersMonkeyAnimatorOptions:IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.Players.MonkeyAnimatorOptions ();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// All six entries use System.String; the order here is the order Serialize writes and
			// Deserialize reads.
			e.AddProperty("AnimationNameTalk","System.String",typeof(String),null);
			e.AddProperty("MonkeyIdle","System.String",typeof(String),null);
			e.AddProperty("MonkeyWalk","System.String",typeof(String),null);
			e.AddProperty("MonkeyDisable","System.String",typeof(String),null);
			e.AddProperty("MonkeyEnable","System.String",typeof(String),null);
			e.AddProperty("MonkeyDisabledIdle","System.String",typeof(String),null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if(value==null)
			{
				return null;
			}
			Ivan.Players.MonkeyAnimatorOptions outvalue;
			outvalue = new Ivan.Players.MonkeyAnimatorOptions ();
			CloneMembers (value, outvalue, e);
			return outvalue;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			Ivan.Players.MonkeyAnimatorOptions src = source as Ivan.Players.MonkeyAnimatorOptions;
			Ivan.Players.MonkeyAnimatorOptions outvalue = target as Ivan.Players.MonkeyAnimatorOptions;
			
			// A wrong-typed source or target makes the method return without registering or
			// copying anything.
			if(src==null)
			{
				return ;
			}
			if(outvalue==null)
			{
				return ;
			}
			e.RegisterClone (source, outvalue);
			// Strings are immutable in .NET, so sharing the reference gives the same result as
			// copying the text.
			outvalue.AnimationNameTalk=src.AnimationNameTalk;
			outvalue.MonkeyIdle=src.MonkeyIdle;
			outvalue.MonkeyWalk=src.MonkeyWalk;
			outvalue.MonkeyDisable=src.MonkeyDisable;
			outvalue.MonkeyEnable=src.MonkeyEnable;
			outvalue.MonkeyDisabledIdle=src.MonkeyDisabledIdle;
		}
		public void Serialize(object value,SerializeWriter e)
		{
			Ivan.Players.MonkeyAnimatorOptions src=(Ivan.Players.MonkeyAnimatorOptions)value;
			// Each string goes through Write and comes back through ReadString in Deserialize; the
			// two sides must keep the same sequence.
			e.Write(src.AnimationNameTalk);
			e.Write(src.MonkeyIdle);
			e.Write(src.MonkeyWalk);
			e.Write(src.MonkeyDisable);
			e.Write(src.MonkeyEnable);
			e.Write(src.MonkeyDisabledIdle);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Players.MonkeyAnimatorOptions dest=(Ivan.Players.MonkeyAnimatorOptions)value;
			// Reads the six strings in the same order Serialize wrote them.
			dest.AnimationNameTalk=e.ReadString();
			dest.MonkeyIdle=e.ReadString();
			dest.MonkeyWalk=e.ReadString();
			dest.MonkeyDisable=e.ReadString();
			dest.MonkeyEnable=e.ReadString();
			dest.MonkeyDisabledIdle=e.ReadString();
		}
	}
	/// <summary>
	/// Adapter for MonkeyState, with seven properties: a MonkeyController reference, a float, a
	/// boolean, a SoundType enum, a string and two more booleans.
	/// </summary>
	public class ExtensionSerializerIvanPlayersMonkeyState:IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.Players.MonkeyState ();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Controller is the only reference member here, so it is the only one that goes
			// through CloneRef, WriteRef and ReadRef.
			e.AddProperty("Controller","Ivan.Players.MonkeyController",typeof(Ivan.Players.MonkeyController),null);
			e.AddProperty("TimeOffset","System.Single",typeof(Single),null);
			e.AddProperty("Normalize","System.Boolean",typeof(Boolean),null);
			// SoundType is listed with its enum type, even though Serialize writes it as an Int32.
			e.AddProperty("SoundType","RenriNex.Objects.Behaviors.States.SoundType",typeof(RenriNex.Objects.Behaviors.States.SoundType),null);
			e.AddProperty("AnimationName","System.String",typeof(String),null);
			e.AddProperty("AnimationCircled","System.Boolean",typeof(Boolean),null);
			e.AddProperty("SoundLooped","System.Boolean",typeof(Boolean),null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if(value==null)
			{
				return null;
			}
			Ivan.Players.MonkeyState outvalue;
			outvalue = new Ivan.Players.MonkeyState ();
			CloneMembers (value, outvalue, e);
			return outvalue;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			Ivan.Players.MonkeyState src = source as Ivan.Players.MonkeyState;
			Ivan.Players.MonkeyState outvalue = target as Ivan.Players.MonkeyState;
			
			if(src==null)
			{
				return ;
			}
			if(outvalue==null)
			{
				return ;
			}
			// Registered before the Controller reference is cloned, matching the order in the
			// other adapters.
			e.RegisterClone (source, outvalue);
			outvalue.Controller=e.CloneRef<Ivan.Players.MonkeyController>(src.Controller);
			outvalue.TimeOffset=src.TimeOffset;
			outvalue.Normalize=src.Normalize;
			// The enum is a value type, so plain assignment copies it.
			outvalue.SoundType=src.SoundType;
			outvalue.AnimationName=src.AnimationName;
			outvalue.AnimationCircled=src.AnimationCircled;
			outvalue.SoundLooped=src.SoundLooped;
		}
		public void Serialize(object value,SerializeWriter e)
		{
			Ivan.Players.MonkeyState src=(Ivan.Players.MonkeyState)value;
			e.WriteRef<Ivan.Players.MonkeyController>(src.Controller);
			e.Write(src.TimeOffset);
			e.Write(src.Normalize);
			// The enum is written as its underlying number; for example, a SoundType whose value
			// is 2 is written as the Int32 2.
			e.Write((Int32)src.SoundType);
			e.Write(src.AnimationName);
			e.Write(src.AnimationCircled);
			e.Write(src.SoundLooped);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			Ivan.Players.MonkeyState dest=(Ivan.Players.MonkeyState)value;
			dest.Controller=e.ReadRef<Ivan.Players.MonkeyController>();
			dest.TimeOffset=e.Read<Single>();
			dest.Normalize=e.Read<Boolean>();
			// The cast back from Int32 does not check that the number is a defined SoundType
			// member, so any stored number loads as that enum value.
			dest.SoundType=(RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
			dest.AnimationName=e.ReadString();
			dest.AnimationCircled=e.Read<Boolean>();
			dest.SoundLooped=e.Read<Boolean>();
		}
	}
	/// <summary>
	/// Adapter for MonkeyIdle; its header, clone, write and read steps match the MonkeyState
	/// adapter member for member, so a change to one does not carry over to the other.
	/// </summary>
	public class ExtensionSerializerIvanPlayersMonkeyIdle:IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.Players.MonkeyIdle ();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The same seven entries in the same order as the MonkeyState header.
			e.AddProperty("Controller","Ivan.Players.MonkeyController",typeof(Ivan.Players.MonkeyController),null);
			e.AddProperty("TimeOffset","System.Single",typeof(Single),null);
			e.AddProperty("Normalize","System.Boolean",typeof(Boolean),null);
			e.AddProperty("SoundType","RenriNex.Objects.Behaviors.States.SoundType",typeof(RenriNex.Objects.Behaviors.States.SoundType),null);
			e.AddProperty("AnimationName","System.String",typeof(String),null);
			e.AddProperty("AnimationCircled","System.Boolean",typeof(Boolean),null);
			e.AddProperty("SoundLooped","System.Boolean",typeof(Boolean),null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if(value==null)
			{
				return null;
			}
			Ivan.Players.MonkeyIdle outvalue;
			outvalue = new Ivan.Players.MonkeyIdle ();
			CloneMembers (value, outvalue, e);
			return outvalue;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			// As in the other adapters, a null or wrong-typed source or target leaves the method
			// without copying.
			Ivan.Players.MonkeyIdle src = source as Ivan.Players.MonkeyIdle;
			Ivan.Players.MonkeyIdle outvalue = target as Ivan.Players.MonkeyIdle;
			
			if(src==null)
			{
				return ;
			}
			if(outvalue==null)
			{
				return ;
			}
			// The pair is recorded before Controller is passed to CloneRef.
			e.RegisterClone (source, outvalue);
			// Only Controller goes through CloneRef; the remaining six members are values or
			// strings.
			outvalue.Controller=e.CloneRef<Ivan.Players.MonkeyController>(src.Controller);
			outvalue.TimeOffset=src.TimeOffset;
			outvalue.Normalize=src.Normalize;
			outvalue.SoundType=src.SoundType;
			outvalue.AnimationName=src.AnimationName;
			outvalue.AnimationCircled=src.AnimationCircled;
			outvalue.SoundLooped=src.SoundLooped;
		}
		public void Serialize(object value,SerializeWriter e)
		{
			Ivan.Players.MonkeyIdle src=(Ivan.Players.MonkeyIdle)value;
			e.WriteRef<Ivan.Players.MonkeyController>(src.Controller);
			e.Write(src.TimeOffset);
			e.Write(src.Normalize);
			// SoundType is stored as an Int32 here too, so its saved form is the enum's numeric
			// value.
			e.Write((Int32)src.SoundType);
			e.Write(src.AnimationName);
			e.Write(src.AnimationCircled);
			e.Write(src.SoundLooped);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			// The hard cast throws for anything that is not a MonkeyIdle.
			Ivan.Players.MonkeyIdle dest=(Ivan.Players.MonkeyIdle)value;
			dest.Controller=e.ReadRef<Ivan.Players.MonkeyController>();
			dest.TimeOffset=e.Read<Single>();
			dest.Normalize=e.Read<Boolean>();
			// Converts the stored Int32 straight back to SoundType without checking it against the
			// enum's defined members.
			dest.SoundType=(RenriNex.Objects.Behaviors.States.SoundType)e.Read<Int32>();
			dest.AnimationName=e.ReadString();
			dest.AnimationCircled=e.Read<Boolean>();
			dest.SoundLooped=e.Read<Boolean>();
		}
	}
}
