/*
 * Lets the serializer create, clone and store LinearEase objects while keeping none of their
 * state. The clone is a default-constructed LinearEase, and the stream gets no data for it.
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
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsLinearEase : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.Behaviors.LinearEase ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			// The copy comes from the default constructor, since CloneMembers adds nothing beyond
			// registration.
			var target = new RenriNex.Objects.Behaviors.LinearEase ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var v_old = source as RenriNex.Objects.Behaviors.LinearEase;
			var v_new = target as RenriNex.Objects.Behaviors.LinearEase;
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			e.RegisterClone (source, v_new);
		}

		/// <summary>
		/// Serialize and Deserialize are both empty, matching the empty header; a deserialized
		/// LinearEase holds only what its constructor sets.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
		}

		public void Deserialize (object value, SerializeReader e)
		{
		}
	}
}
