/*
 * Gives the static serializer create, copy, write and read support for
 * ExtraGameButtonsSharedOptions. Its one member, InternalOptions, is handled as a reference to an
 * ExtraGameButtonsInternalOptions. Clone builds a fresh instance and fills it through
 * CloneMembers, and Serialize and Deserialize move the single member.
 */
using Ivan.Gui;
using RenriNex.Engine.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models.Object3D;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiExtraGameButtonsSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ExtraGameButtonsSharedOptions ();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "Ivan.Gui.ExtraGameButtonsInternalOptions", typeof(ExtraGameButtonsInternalOptions), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var v = new ExtraGameButtonsSharedOptions ();
			CloneMembers (value, v, e);
			return v;
		}

		/// <summary>
		/// Returns without copying if either object is not an ExtraGameButtonsSharedOptions, and
		/// target is left as it was.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as ExtraGameButtonsSharedOptions;
			var dst = target as ExtraGameButtonsSharedOptions;

			if (src == null) {
				return;
			}

			if (dst == null) {
				return;
			}

			e.RegisterClone(source, dst);
			// InternalOptions goes through CloneRef rather than plain assignment, just as it is
			// written with WriteRef and read with ReadRef.
			dst.InternalOptions = e.CloneRef<ExtraGameButtonsInternalOptions>(src.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (ExtraGameButtonsSharedOptions)value;
			e.WriteRef<ExtraGameButtonsInternalOptions>(v.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var v = (ExtraGameButtonsSharedOptions)value;
			v.InternalOptions = e.ReadRef<ExtraGameButtonsInternalOptions>();
		}
	}
}
