/*
 * Gives the static serialization engine a way to create, clone and stream BridgeInternalOptions.
 * All five of its members are references to scene objects: two VisualObject, two Dummy and one
 * TextItem. None is copied by value: each goes through CloneRef when cloning and through WriteRef
 * or ReadRef when streaming. Every method keeps the member order Animator, LowerAnchorPoint,
 * SoundRise, SoundLower, NumberText.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsBridgeInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new BridgeInternalOptions ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty( "Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
			e.AddProperty( "LowerAnchorPoint", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
			e.AddProperty( "SoundRise", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty( "SoundLower", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty( "NumberText", "RenriNex.Objects.Models.Entities.TextItem", typeof(TextItem), null);
		}

		public object Clone( object value, CloneArgs e )
		{
			// A null source yields null; any other value is paired with a fresh
			// BridgeInternalOptions and filled by CloneMembers.
			if (value == null)
				return null;
			var instance = new BridgeInternalOptions ();
			CloneMembers( value, instance, e );
			return instance;
		}

		public void CloneMembers( object source, object target, CloneArgs e)
		{
			var typedSource = source as BridgeInternalOptions;
			var typedTarget = target as BridgeInternalOptions;

			if (typedSource == null)
				return;
			if (typedTarget == null)
				return;

			// The target is registered before the references are cloned, so e already holds the
			// source-to-target pairing while the five CloneRef calls run.
			e.RegisterClone( source, typedTarget );

			typedTarget.Animator = e.CloneRef<VisualObject>( typedSource.Animator );
			typedTarget.LowerAnchorPoint = e.CloneRef<VisualObject>( typedSource.LowerAnchorPoint );
			typedTarget.SoundRise = e.CloneRef<Dummy>( typedSource.SoundRise );
			typedTarget.SoundLower = e.CloneRef<Dummy>( typedSource.SoundLower );
			typedTarget.NumberText = e.CloneRef<TextItem>( typedSource.NumberText );
		}

		public void Serialize( object value, SerializeWriter e)
		{
			var root = (BridgeInternalOptions)value;
			e.WriteRef<VisualObject>( root.Animator );
			e.WriteRef<VisualObject>( root.LowerAnchorPoint );
			e.WriteRef<Dummy>( root.SoundRise );
			e.WriteRef<Dummy>( root.SoundLower );
			e.WriteRef<TextItem>( root.NumberText );
		}

		/// <summary>
		/// The generic type on each ReadRef matches the WriteRef in the same slot of Serialize:
		/// VisualObject twice, then Dummy twice, then TextItem. Reordering either list on its own
		/// would read a value into the wrong member.
		/// </summary>
		public void Deserialize( object value, SerializeReader e)
		{
			var root = (BridgeInternalOptions)value;
			root.Animator = e.ReadRef<VisualObject>();
			root.LowerAnchorPoint = e.ReadRef<VisualObject>();
			root.SoundRise = e.ReadRef<Dummy>();
			root.SoundLower = e.ReadRef<Dummy>();
			root.NumberText = e.ReadRef<TextItem>();
		}
	}
}
