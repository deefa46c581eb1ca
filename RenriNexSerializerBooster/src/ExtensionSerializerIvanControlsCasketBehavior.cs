/*
 * Lets the engine create, clone and stream CasketBehavior through four members: PlayersMovement,
 * AnimatorOptions, AnimationControllerEnabled and Loaded. SerializeHeader declares them, Serialize
 * writes them and Deserialize reads them back in that same order, so the three lists must change
 * together. Clone builds an empty instance and fills it through CloneMembers.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsCasketBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new CasketBehavior();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("PlayersMovement", "System.Boolean", typeof(bool));
			e.AddProperty("AnimatorOptions", "Ivan.Controls.CasketAnimatorOptions", typeof(CasketAnimatorOptions));
			e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(bool));
			e.AddProperty("Loaded", "System.Boolean", typeof(bool));
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var retval = new CasketBehavior();
			CloneMembers(value, retval, e);
			return retval;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceCasted = source as CasketBehavior;
			var targetCasted = target as CasketBehavior;
			// If the source or target is not a CasketBehavior, the method returns without
			// registering or copying anything.
			if (sourceCasted == null) {
				return;
			}
			if (targetCasted == null) {
				return;
			}
			e.RegisterClone(source, targetCasted);
			targetCasted.PlayersMovement = sourceCasted.PlayersMovement;
			// The options object goes through CloneRef, while the three booleans are assigned as
			// they are.
			targetCasted.AnimatorOptions = e.CloneRef<global::Ivan.Controls.CasketAnimatorOptions>(sourceCasted.AnimatorOptions);
			targetCasted.AnimationControllerEnabled = sourceCasted.AnimationControllerEnabled;
			targetCasted.Loaded = sourceCasted.Loaded;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// This is a direct cast, so a value of another type throws InvalidCastException, and
			// null throws once a member is read.
			var p = (CasketBehavior)value;
			e.Write(p.PlayersMovement);
			e.WriteRef<CasketAnimatorOptions>(p.AnimatorOptions);
			e.Write(p.AnimationControllerEnabled);
			e.Write(p.Loaded);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var p = (CasketBehavior)value;
			p.PlayersMovement = e.Read<bool>();
			p.AnimatorOptions = e.ReadRef<CasketAnimatorOptions>();
			p.AnimationControllerEnabled = e.Read<bool>();
			p.Loaded = e.Read<bool>();
		}
	}
}
