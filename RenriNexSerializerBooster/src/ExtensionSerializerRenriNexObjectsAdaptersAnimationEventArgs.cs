/*
 * Gives the serializer a fixed routine for AnimationEventArgs. Instanciate makes a blank instance,
 * SerializeHeader declares its single EventName string property, Clone copies one, and Serialize
 * and Deserialize move EventName through the writer and the reader.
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
	
	public class ExtensionSerializerRenriNexObjectsAdaptersAnimationEventArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.Adapters.AnimationEventArgs ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// Declares EventName by name, type name and Type; the header lists the same single
			// field that Serialize writes.
			e.AddProperty ("EventName", "System.String", typeof(string), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var target = new RenriNex.Objects.Adapters.AnimationEventArgs ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var v_old = source as RenriNex.Objects.Adapters.AnimationEventArgs;
			var v_new = target as RenriNex.Objects.Adapters.AnimationEventArgs;
			// If either object is of another type, the method returns quietly and leaves the
			// target unchanged.
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			// Pairs the source with its copy in e before any member is copied.
			e.RegisterClone (source, v_new);
			v_new.EventName = v_old.EventName;
		}

		public void Serialize (object value, SerializeWriter e)
		{
			var v = (RenriNex.Objects.Adapters.AnimationEventArgs)value;
			// Serialize writes one string and Deserialize reads one string, so the two stay in
			// step.
			e.Write (v.EventName);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Objects.Adapters.AnimationEventArgs)value;
			v.EventName = (string)e.ReadString ();
		}
	}
}
