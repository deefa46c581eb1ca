/*
 * Creates, copies, writes and reads GamepadBehaviorSharedOptions for the static serializer. Its
 * only member, InternalOptions, is a GamepadBehaviorInternalOptions handled as a reference. Clone
 * makes a fresh instance and delegates to CloneMembers, and Serialize writes the one reference
 * that Deserialize reads back.
 */
using Ivan.Gui;
using RenriNex.Engine.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models.Object3D;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiGamepadBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GamepadBehaviorSharedOptions ();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "Ivan.Gui.GamepadBehaviorInternalOptions", typeof(GamepadBehaviorInternalOptions), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var v = new GamepadBehaviorSharedOptions ();
			CloneMembers (value, v, e);
			return v;
		}

		/// <summary>
		/// Both parameters are typed only as object, so each is cast with as, and a wrong type on
		/// either side ends the call with no change.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as GamepadBehaviorSharedOptions;
			var dst = target as GamepadBehaviorSharedOptions;

			if (src == null) {
				return;
			}

			if (dst == null) {
				return;
			}

			e.RegisterClone(source, dst);
			dst.InternalOptions = e.CloneRef<GamepadBehaviorInternalOptions>(src.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GamepadBehaviorSharedOptions)value;
			e.WriteRef<GamepadBehaviorInternalOptions>(v.InternalOptions);
		}

		/// <summary>
		/// Fills the object it is given rather than creating one; Instanciate is what supplies a
		/// new default instance.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GamepadBehaviorSharedOptions)value;
			v.InternalOptions = e.ReadRef<GamepadBehaviorInternalOptions>();
		}
	}
}
