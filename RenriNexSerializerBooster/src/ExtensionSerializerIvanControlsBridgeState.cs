/*
 * Connects BridgeState to the static serialization engine, covering creation, the header, cloning
 * and streaming. Controller, a BridgeController, is the only reference member and goes through
 * CloneRef, WriteRef and ReadRef. The float, the booleans and the string are copied as values, and
 * the SoundType enum is stored in the stream as an Int32. All methods follow the order Controller,
 * TimeOffset, Normalize, SoundType, AnimationName, AnimationCircled, SoundLooped.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;
using RenriNex.Objects.Behaviors.States;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsBridgeState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new BridgeState ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty( "Controller", "Ivan.Controls.BridgeController", typeof(BridgeController), null);
			e.AddProperty( "TimeOffset", "System.Single", typeof(Single), null);
			e.AddProperty( "Normalize", "System.Boolean", typeof(Boolean), null);
			e.AddProperty( "SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(SoundType), null);
			e.AddProperty( "AnimationName", "System.String", typeof(String), null);
			e.AddProperty( "AnimationCircled", "System.Boolean", typeof(Boolean), null);
			e.AddProperty( "SoundLooped", "System.Boolean", typeof(Boolean), null);
		}

		public object Clone( object value, CloneArgs e )
		{
			if (value == null)
				return null;
			var instance = new BridgeState ();
			CloneMembers( value, instance, e );
			return instance;
		}

		public void CloneMembers( object source, object target, CloneArgs e)
		{
			var typedSource = source as BridgeState;
			var typedTarget = target as BridgeState;

			// If either object is not a BridgeState, the method returns early and the target keeps
			// its current values.
			if (typedSource == null)
				return;
			if (typedTarget == null)
				return;

			// Registering before CloneRef means the pairing is already in place when the
			// Controller reference is cloned.
			e.RegisterClone( source, typedTarget );

			typedTarget.Controller = e.CloneRef<BridgeController>( typedSource.Controller );
			typedTarget.TimeOffset = typedSource.TimeOffset;
			typedTarget.Normalize = typedSource.Normalize;
			typedTarget.SoundType = typedSource.SoundType;
			typedTarget.AnimationName = typedSource.AnimationName;
			typedTarget.AnimationCircled = typedSource.AnimationCircled;
			typedTarget.SoundLooped = typedSource.SoundLooped;
		}

		public void Serialize( object value, SerializeWriter e)
		{
			var root = (BridgeState)value;
			e.WriteRef<BridgeController>( root.Controller );
			e.Write( root.TimeOffset );
			e.Write( root.Normalize );
			// The enum goes out as its integer value; for example, a member with value 2 is
			// written as 2, and Deserialize turns it back with a cast from Int32.
			e.Write( (int)root.SoundType );
			e.Write( root.AnimationName );
			e.Write( root.AnimationCircled );
			e.Write( root.SoundLooped );
		}

		public void Deserialize( object value, SerializeReader e)
		{
			var root = (BridgeState)value;
			root.Controller = e.ReadRef<BridgeController>();
			root.TimeOffset = e.Read<Single>();
			root.Normalize = e.Read<Boolean>();
			// The cast from Int32 raises no error for a number that names no SoundType member;
			// that number is kept as it is.
			root.SoundType = (SoundType)e.Read<Int32>();
			root.AnimationName = e.ReadString();
			root.AnimationCircled = e.Read<Boolean>();
			root.SoundLooped = e.Read<Boolean>();
		}
	}
}
