/*
 * Handles DummyGraphicsManagerPackage with no persisted members. The serializer gets new instances
 * from Instanciate, clones that only pass through RegisterClone, and Serialize and Deserialize
 * methods that do nothing.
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
	
	public class ExtensionSerializerRenriNexObjectsDummyGraphicsManagerPackage : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.DummyGraphicsManagerPackage ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
		}

		/// <summary>
		/// Returns null for null; otherwise a new package, with CloneMembers supplying only the
		/// registration in e.
		/// </summary>
		public object Clone (object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var target = new RenriNex.Objects.DummyGraphicsManagerPackage ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			// If either side is not a package, the method returns before registering.
			var v_old = source as RenriNex.Objects.DummyGraphicsManagerPackage;
			var v_new = target as RenriNex.Objects.DummyGraphicsManagerPackage;
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			e.RegisterClone (source, v_new);
		}

		/// <summary>
		/// Writes nothing, so the header must stay empty and Deserialize must read nothing.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
		}

		public void Deserialize (object value, SerializeReader e)
		{
		}
	}
}
