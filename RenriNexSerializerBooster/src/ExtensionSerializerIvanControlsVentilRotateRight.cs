/*
 * Provides creation, the header, cloning and streaming for VentilRotateRight in the static
 * serialization engine. Its members and their order match BridgeState's extension, except that
 * Controller is a VentilController: Controller, TimeOffset, Normalize, SoundType, AnimationName,
 * AnimationCircled, SoundLooped. Controller travels as a reference through CloneRef, WriteRef and
 * ReadRef, the SoundType enum travels as an Int32, and the rest are copied as values.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;
using RenriNex.Objects.Behaviors.States;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsVentilRotateRight : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new VentilRotateRight ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty( "Controller", "Ivan.Controls.VentilController", typeof(VentilController), null);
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
			var instance = new VentilRotateRight ();
			CloneMembers( value, instance, e );
			return instance;
		}

		public void CloneMembers( object source, object target, CloneArgs e)
		{
			var typedSource = source as VentilRotateRight;
			var typedTarget = target as VentilRotateRight;

			// A type mismatch on either side returns early, with no registration and the target
			// left as it was.
			if (typedSource == null)
				return;
			if (typedTarget == null)
				return;

			// The pairing is registered before copying, so e knows this source-to-target pairing
			// during the Controller CloneRef.
			e.RegisterClone( source, typedTarget );

			typedTarget.Controller = e.CloneRef<VentilController>( typedSource.Controller );
			typedTarget.TimeOffset = typedSource.TimeOffset;
			typedTarget.Normalize = typedSource.Normalize;
			typedTarget.SoundType = typedSource.SoundType;
			typedTarget.AnimationName = typedSource.AnimationName;
			typedTarget.AnimationCircled = typedSource.AnimationCircled;
			typedTarget.SoundLooped = typedSource.SoundLooped;
		}

		public void Serialize( object value, SerializeWriter e)
		{
			var root = (VentilRotateRight)value;
			e.WriteRef<VentilController>( root.Controller );
			e.Write( root.TimeOffset );
			e.Write( root.Normalize );
			// Writing the enum as an int keeps only its numeric value, so renumbering SoundType
			// members changes what previously stored numbers mean when they are read back.
			e.Write( (int)root.SoundType );
			e.Write( root.AnimationName );
			e.Write( root.AnimationCircled );
			e.Write( root.SoundLooped );
		}

		/// <summary>
		/// Slots are read in exactly the order Serialize writes them. The Int32 cast back to
		/// SoundType accepts any number, whether or not it is a defined member.
		/// </summary>
		public void Deserialize( object value, SerializeReader e)
		{
			var root = (VentilRotateRight)value;
			root.Controller = e.ReadRef<VentilController>();
			root.TimeOffset = e.Read<Single>();
			root.Normalize = e.Read<Boolean>();
			root.SoundType = (SoundType)e.Read<Int32>();
			root.AnimationName = e.ReadString();
			root.AnimationCircled = e.Read<Boolean>();
			root.SoundLooped = e.Read<Boolean>();
		}
	}
}
