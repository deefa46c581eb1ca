/*
 * Serializes and clones UpdatedArgs through its single Content property, a ContentBundle handled
 * as a reference. Cloning uses CloneRef, and the stream uses WriteRef and ReadRef.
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
	
	public class ExtensionSerializerRenriNexObjectsUpdatedArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.UpdatedArgs ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// Declares Content by name, type name and Type; it is the only field Serialize writes.
			e.AddProperty ("Content", "RenriNex.Engine.Content.ContentBundle", typeof(RenriNex.Engine.Content.ContentBundle), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var target = new RenriNex.Objects.UpdatedArgs ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var v_old = source as RenriNex.Objects.UpdatedArgs;
			var v_new = target as RenriNex.Objects.UpdatedArgs;
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			// Registered before Content is cloned, so e already pairs source and copy while
			// CloneRef runs.
			e.RegisterClone (source, v_new);
			v_new.Content = e.CloneRef<RenriNex.Engine.Content.ContentBundle> (v_old.Content);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			var v = (RenriNex.Objects.UpdatedArgs)value;
			// value must be a non-null UpdatedArgs: the cast throws for another type, and null
			// fails at v.Content.
			e.WriteRef<RenriNex.Engine.Content.ContentBundle> (v.Content);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Objects.UpdatedArgs)value;
			// Content is replaced by the reference ReadRef returns, read at the point where
			// WriteRef wrote it.
			v.Content = e.ReadRef<RenriNex.Engine.Content.ContentBundle> ();
		}
	}
}
