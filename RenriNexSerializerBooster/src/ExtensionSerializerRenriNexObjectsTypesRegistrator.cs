/*
 * Provides TypesRegistrator with serializer hooks that carry no state. Instances and clones come
 * from the default constructor, and nothing is written or read for it.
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
	
	public class ExtensionSerializerRenriNexObjectsTypesRegistrator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.TypesRegistrator ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
		}

		/// <summary>
		/// A null value clones to null; otherwise a new registrator is returned after CloneMembers
		/// registers the pair.
		/// </summary>
		public object Clone (object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var target = new RenriNex.Objects.TypesRegistrator ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			// Mismatched types make the method return before any registration.
			var v_old = source as RenriNex.Objects.TypesRegistrator;
			var v_new = target as RenriNex.Objects.TypesRegistrator;
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			e.RegisterClone (source, v_new);
		}

		/// <summary>
		/// Empty, like Deserialize and the header, so the three stay consistent.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
		}

		public void Deserialize (object value, SerializeReader e)
		{
		}
	}
}
