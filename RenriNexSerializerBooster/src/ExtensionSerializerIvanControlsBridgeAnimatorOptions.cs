/*
 * Plugs BridgeAnimatorOptions into the static serialization engine. Instanciate makes an empty
 * object, SerializeHeader declares its four string members, Clone and CloneMembers copy them, and
 * Serialize and Deserialize move them to and from a stream. The header, the writer and the reader
 * all walk the members in one fixed order: Raise, Lower, LoweredIdle, RaisedIdle.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsBridgeAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new BridgeAnimatorOptions ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty( "Raise", "System.String", typeof(String), null);
			e.AddProperty( "Lower", "System.String", typeof(String), null);
			e.AddProperty( "LoweredIdle", "System.String", typeof(String), null);
			e.AddProperty( "RaisedIdle", "System.String", typeof(String), null);
		}

		public object Clone( object value, CloneArgs e )
		{
			// A null source gives a null clone; otherwise a new target is created and then filled
			// by CloneMembers.
			if (value == null)
				return null;
			var instance = new BridgeAnimatorOptions ();
			CloneMembers( value, instance, e );
			return instance;
		}

		public void CloneMembers( object source, object target, CloneArgs e)
		{
			var typedSource = source as BridgeAnimatorOptions;
			var typedTarget = target as BridgeAnimatorOptions;

			// If either object is not a BridgeAnimatorOptions, the method returns without
			// registering or copying anything.
			if (typedSource == null)
				return;
			if (typedTarget == null)
				return;

			e.RegisterClone( source, typedTarget );

			// The strings are assigned directly, so the source and the clone share the same
			// immutable string instances.
			typedTarget.Raise = typedSource.Raise;
			typedTarget.Lower = typedSource.Lower;
			typedTarget.LoweredIdle = typedSource.LoweredIdle;
			typedTarget.RaisedIdle = typedSource.RaisedIdle;
		}

		public void Serialize( object value, SerializeWriter e)
		{
			var root = (BridgeAnimatorOptions)value;
			e.Write( root.Raise );
			e.Write( root.Lower );
			e.Write( root.LoweredIdle );
			e.Write( root.RaisedIdle );
		}

		public void Deserialize( object value, SerializeReader e)
		{
			var root = (BridgeAnimatorOptions)value;
			root.Raise = e.ReadString();
			root.Lower = e.ReadString();
			root.LoweredIdle = e.ReadString();
			root.RaisedIdle = e.ReadString();
		}
	}
}
