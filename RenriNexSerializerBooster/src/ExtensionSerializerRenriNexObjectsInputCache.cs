/*
 * Handles InputCache for the serializer through two members: Handled, a VisualControl reference,
 * and HandledMotion, a bool. The header, CloneMembers, Serialize and Deserialize all treat them in
 * that order. Handled goes through the reference helpers of e, while HandledMotion is copied or
 * written as a plain value.
 */
namespace RenriNex.SerializerBooster
{
	using System;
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
	
	public class ExtensionSerializerRenriNexObjectsInputCache : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.InputCache ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Handled", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(RenriNex.Objects.Models.Abstracts.VisualControl), null);
			e.AddProperty ("HandledMotion", "System.Boolean", typeof(bool), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var target = new RenriNex.Objects.InputCache ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var v_old = source as RenriNex.Objects.InputCache;
			var v_new = target as RenriNex.Objects.InputCache;
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			e.RegisterClone (source, v_new);
			// Handled passes through CloneRef, while HandledMotion below is a plain assignment.
			v_new.Handled = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualControl> (v_old.Handled);
			v_new.HandledMotion = v_old.HandledMotion;
		}

		public void Serialize (object value, SerializeWriter e)
		{
			var v = (RenriNex.Objects.InputCache)value;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualControl> (v.Handled);
			// The bool follows the reference in the stream, and Deserialize reads them back in
			// this order.
			e.Write (v.HandledMotion);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			// value must be a non-null InputCache: another type makes the cast throw, and null
			// fails on the first member access.
			var v = (RenriNex.Objects.InputCache)value;
			v.Handled = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualControl> ();
			// Reads the bool back as System.Boolean and casts it to the property's type.
			v.HandledMotion = (bool)e.Read<System.Boolean> ();
		}
	}
}
