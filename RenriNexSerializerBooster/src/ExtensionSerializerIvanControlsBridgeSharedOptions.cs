/*
 * Streams, clones and creates BridgeSharedOptions for the static serialization engine. Raised is a
 * plain boolean. The two Event members and InternalOptions, a BridgeInternalOptions, are
 * references handled through CloneRef, WriteRef and ReadRef. The header, the writer and the reader
 * share the order Raised, BridgeRaised, BridgeLowered, InternalOptions.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Abstracts;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsBridgeSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new BridgeSharedOptions ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty( "Raised", "System.Boolean", typeof(Boolean), null);
			e.AddProperty( "BridgeRaised", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
			e.AddProperty( "BridgeLowered", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
			e.AddProperty( "InternalOptions", "Ivan.Controls.BridgeInternalOptions", typeof(BridgeInternalOptions), null);
		}

		public object Clone( object value, CloneArgs e )
		{
			if (value == null)
				return null;
			var instance = new BridgeSharedOptions ();
			CloneMembers( value, instance, e );
			return instance;
		}

		public void CloneMembers( object source, object target, CloneArgs e)
		{
			var typedSource = source as BridgeSharedOptions;
			var typedTarget = target as BridgeSharedOptions;

			// If either object fails the type test, the call ends with nothing registered and
			// nothing copied.
			if (typedSource == null)
				return;
			if (typedTarget == null)
				return;

			// Registering first means e knows this pairing before the three reference members are
			// cloned.
			e.RegisterClone( source, typedTarget );

			typedTarget.Raised = typedSource.Raised;
			typedTarget.BridgeRaised = e.CloneRef<Event>( typedSource.BridgeRaised );
			typedTarget.BridgeLowered = e.CloneRef<Event>( typedSource.BridgeLowered );
			typedTarget.InternalOptions = e.CloneRef<BridgeInternalOptions>( typedSource.InternalOptions );
		}

		/// <summary>
		/// The direct cast throws for any value that is not a BridgeSharedOptions. Deserialize must
		/// read back the same four slots in the same order.
		/// </summary>
		public void Serialize( object value, SerializeWriter e)
		{
			var root = (BridgeSharedOptions)value;
			e.Write( root.Raised );
			e.WriteRef<Event>( root.BridgeRaised );
			e.WriteRef<Event>( root.BridgeLowered );
			e.WriteRef<BridgeInternalOptions>( root.InternalOptions );
		}

		public void Deserialize( object value, SerializeReader e)
		{
			var root = (BridgeSharedOptions)value;
			root.Raised = e.Read<Boolean>();
			root.BridgeRaised = e.ReadRef<Event>();
			root.BridgeLowered = e.ReadRef<Event>();
			root.InternalOptions = e.ReadRef<BridgeInternalOptions>();
		}
	}
}
