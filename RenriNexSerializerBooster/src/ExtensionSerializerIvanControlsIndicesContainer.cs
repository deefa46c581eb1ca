/*
 * Lets the static serialization engine create, clone and stream IndicesContainer, whose single
 * member, Indices, is a Dictionary<String, Int32>. Cloning, writing and reading all go through e's
 * string-value dictionary helpers with Int32 as the value type. Changing the value type therefore
 * means changing those three calls and the header together.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsIndicesContainer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new IndicesContainer ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty( "Indices", "System.Collections.Generic.Dictionary<System.String, System.Int32>", typeof(Dictionary<String, Int32>), null);
		}

		public object Clone( object value, CloneArgs e )
		{
			if (value == null)
				return null;
			var instance = new IndicesContainer ();
			CloneMembers( value, instance, e );
			return instance;
		}

		public void CloneMembers( object source, object target, CloneArgs e)
		{
			var typedSource = source as IndicesContainer;
			var typedTarget = target as IndicesContainer;

			// Nothing is registered or copied when either object is not an IndicesContainer.
			if (typedSource == null)
				return;
			if (typedTarget == null)
				return;

			e.RegisterClone( source, typedTarget );

			typedTarget.Indices = e.CloneStringValueDictionary<Int32>( typedSource.Indices );
		}

		public void Serialize( object value, SerializeWriter e)
		{
			var root = (IndicesContainer)value;
			e.WriteStringValueDictionary<Int32>( root.Indices );
		}

		public void Deserialize( object value, SerializeReader e)
		{
			var root = (IndicesContainer)value;
			// The dictionary that is read replaces any existing Indices rather than being merged
			// into it.
			root.Indices = e.ReadStringValueDictionary<Int32>();
		}
	}
}
