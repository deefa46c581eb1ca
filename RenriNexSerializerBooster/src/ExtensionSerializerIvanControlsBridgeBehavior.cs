/*
 * Serializes, clones and creates BridgeBehavior for the static serialization engine. Four booleans
 * travel as plain values. AnimatorOptions, a BridgeAnimatorOptions, is handled as a reference
 * through CloneRef, WriteRef and ReadRef. SerializeHeader, Serialize and Deserialize all keep the
 * order Enabled, PlayersMovement, AnimatorOptions, AnimationControllerEnabled, Loaded.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;
using Ivan;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsBridgeBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new BridgeBehavior ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty( "Enabled", "System.Boolean", typeof(Boolean), null);
			e.AddProperty( "PlayersMovement", "System.Boolean", typeof(Boolean), null);
			e.AddProperty( "AnimatorOptions", "Ivan.Controls.BridgeAnimatorOptions", typeof(BridgeAnimatorOptions), null);
			e.AddProperty( "AnimationControllerEnabled", "System.Boolean", typeof(Boolean), null);
			e.AddProperty( "Loaded", "System.Boolean", typeof(Boolean), null);
		}

		public object Clone( object value, CloneArgs e )
		{
			if (value == null)
				return null;
			var instance = new BridgeBehavior ();
			CloneMembers( value, instance, e );
			return instance;
		}

		public void CloneMembers( object source, object target, CloneArgs e)
		{
			var typedSource = source as BridgeBehavior;
			var typedTarget = target as BridgeBehavior;

			// If either object is not a BridgeBehavior, the method returns without registering or
			// copying anything, and the target is left unchanged.
			if (typedSource == null)
				return;
			if (typedTarget == null)
				return;

			// Registration happens before any member is copied, so e already knows the
			// source-to-target pairing when CloneRef runs on AnimatorOptions.
			e.RegisterClone( source, typedTarget );

			typedTarget.Enabled = typedSource.Enabled;
			typedTarget.PlayersMovement = typedSource.PlayersMovement;
			typedTarget.AnimatorOptions = e.CloneRef<BridgeAnimatorOptions>( typedSource.AnimatorOptions );
			typedTarget.AnimationControllerEnabled = typedSource.AnimationControllerEnabled;
			typedTarget.Loaded = typedSource.Loaded;
		}

		public void Serialize( object value, SerializeWriter e)
		{
			var root = (BridgeBehavior)value;
			// Deserialize reads these five values back in exactly this order, so the two methods
			// must be changed together.
			e.Write( root.Enabled );
			e.Write( root.PlayersMovement );
			e.WriteRef<BridgeAnimatorOptions>( root.AnimatorOptions );
			e.Write( root.AnimationControllerEnabled );
			e.Write( root.Loaded );
		}

		public void Deserialize( object value, SerializeReader e)
		{
			var root = (BridgeBehavior)value;
			root.Enabled = e.Read<Boolean>();
			root.PlayersMovement = e.Read<Boolean>();
			// ReadRef here mirrors the WriteRef in the same slot of Serialize; a plain Read would
			// not match what was written for this member.
			root.AnimatorOptions = e.ReadRef<BridgeAnimatorOptions>();
			root.AnimationControllerEnabled = e.Read<Boolean>();
			root.Loaded = e.Read<Boolean>();
		}
	}
}
