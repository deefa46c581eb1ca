/*
 * Lets the serialization engine create, clone, write and read IndexDisplayerBehavior. Three
 * booleans are stored as values, and AnimatorOptions is stored as a reference to an
 * IndexDisplayerAnimatorOptions, which has its own serializer. The header, Serialize and
 * Deserialize share one member order: PlayersMovement, AnimatorOptions,
 * AnimationControllerEnabled, Loaded.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Resource;
using Ivan.Controls;
using Ivan;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsIndexDisplayerBehavior: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new IndexDisplayerBehavior();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("PlayersMovement", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("AnimatorOptions", "Ivan.Controls.IndexDisplayerAnimatorOptions", typeof(IndexDisplayerAnimatorOptions), null);
			e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Loaded", "System.Boolean", typeof(Boolean), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			// A non-null value of another type still returns this default instance, because
			// CloneMembers returns on the failed cast.
			IndexDisplayerBehavior valued = new IndexDisplayerBehavior();
			CloneMembers(value, valued, e);
			return valued;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			IndexDisplayerBehavior sourced = source as IndexDisplayerBehavior;
			IndexDisplayerBehavior targetd = target as IndexDisplayerBehavior;
			if (sourced == null)
			{
				return;
			}
			if (targetd == null)
			{
				return;
			}
			e.RegisterClone(source, targetd);
			// Booleans copy by value; only AnimatorOptions goes through CloneRef, after the pair
			// is registered.
			targetd.PlayersMovement = sourced.PlayersMovement;
			targetd.AnimatorOptions = e.CloneRef(sourced.AnimatorOptions);
			targetd.AnimationControllerEnabled = sourced.AnimationControllerEnabled;
			targetd.Loaded = sourced.Loaded;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			IndexDisplayerBehavior valued = (IndexDisplayerBehavior)value;
			e.Write(valued.PlayersMovement);
			e.WriteRef(valued.AnimatorOptions);
			e.Write(valued.AnimationControllerEnabled);
			e.Write(valued.Loaded);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			// The reference sits between the first and second booleans in the stream, so reads
			// must follow that same interleaved order.
			IndexDisplayerBehavior valued = (IndexDisplayerBehavior)value;
			valued.PlayersMovement = e.Read<Boolean>();
			valued.AnimatorOptions = e.ReadRef<IndexDisplayerAnimatorOptions>();
			valued.AnimationControllerEnabled = e.Read<Boolean>();
			valued.Loaded = e.Read<Boolean>();
		}
	}
}
