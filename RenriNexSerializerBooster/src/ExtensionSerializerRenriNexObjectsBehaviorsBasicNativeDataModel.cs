/*
 * Registers BasicNativeDataModel with the serializer as a type without stored members. New
 * instances come from the default constructor, the header is empty, and Serialize and Deserialize
 * leave the stream untouched.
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
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsBasicNativeDataModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.Behaviors.BasicNativeDataModel ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
		}

		public object Clone (object value, CloneArgs e)
		{
			// Null input clones to null; any other value gets a fresh instance filled by
			// CloneMembers.
			if (value == null) {
				return null;
			}
			var target = new RenriNex.Objects.Behaviors.BasicNativeDataModel ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			// A source or target of another type makes CloneMembers return without registering
			// anything.
			var v_old = source as RenriNex.Objects.Behaviors.BasicNativeDataModel;
			var v_new = target as RenriNex.Objects.Behaviors.BasicNativeDataModel;
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			e.RegisterClone (source, v_new);
		}

		/// <summary>
		/// Nothing is written here, so Deserialize must read nothing to keep the stream aligned.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
		}

		public void Deserialize (object value, SerializeReader e)
		{
		}
	}
}
