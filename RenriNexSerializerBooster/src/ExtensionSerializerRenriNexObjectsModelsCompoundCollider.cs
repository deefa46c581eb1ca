/*
 * Serializes, clones and instantiates CompoundCollider, whose one declared property, SubColliders,
 * is the only data written, read and cloned. The header entry, the single WriteRefList call and
 * the single ReadRefList call describe the same list and must stay in step. Clone creates the
 * target, and CloneMembers registers it before cloning the list through e.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsCompoundCollider : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new CompoundCollider ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("SubColliders", "System.Collections.Generic.List<RenriNex.Objects.Models.Collider>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Collider>), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;

			CompoundCollider p = new CompoundCollider ();

			CloneMembers (value, p, e);

			return p;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			// Unlike the single-shape collider serializers, p is the source and x the target here.
			CompoundCollider p = source as CompoundCollider;
			CompoundCollider x = target as CompoundCollider;

			if (p == null)
				return;
			if (x == null)
				return;

			e.RegisterClone (source, x);
			x.SubColliders = e.CloneRefList<RenriNex.Objects.Models.Collider> (p.SubColliders);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			// A null value throws NullReferenceException on the next line and any other type
			// throws InvalidCastException, since this cast is not checked the way the as casts in
			// CloneMembers are.
			CompoundCollider p = (CompoundCollider)value;

			e.WriteRefList<RenriNex.Objects.Models.Collider> (p.SubColliders);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			CompoundCollider p = (CompoundCollider)value;
		
			p.SubColliders = e.ReadRefList<RenriNex.Objects.Models.Collider> ();
		}
	}
}
