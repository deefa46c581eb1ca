/*
 * Supplies SoundController support to the serializer with no fields carried across. Instanciate
 * and Clone use the default constructor, CloneMembers only records the source-to-copy pair, and no
 * data is written or read.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex;
	using RenriNex.Engine;
	using RenriNex.Engine.StaticSerialization;
	using RenriNex.Objects;
	using RenriNex.Mathematics;
	using RenriNex.Utilities;
	using RenriNex.Engine.Content;
	using RenriNex.Objects.Models.Scenes;
	
	using Models = RenriNex.Objects.Models;
	using Scenes = RenriNex.Objects.Models.Scenes;
	using Abstracts = RenriNex.Objects.Models.Abstracts;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsStatesSoundController : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.Behaviors.States.SoundController ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var target = new RenriNex.Objects.Behaviors.States.SoundController ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			// The as casts give null for a mismatched type, and either null ends the method before
			// RegisterClone.
			var v_old = source as RenriNex.Objects.Behaviors.States.SoundController;
			var v_new = target as RenriNex.Objects.Behaviors.States.SoundController;
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			e.RegisterClone (source, v_new);
		}

		public void Serialize (object value, SerializeWriter e)
		{
		}

		/// <summary>
		/// Reads nothing; anything set on value beforehand stays as it was.
		/// </summary>
		public void Deserialize (object value, SerializeReader e)
		{
		}
	}
}
