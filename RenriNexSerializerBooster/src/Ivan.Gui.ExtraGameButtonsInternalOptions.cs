/*
 * Lets the engine's static serializer create, copy, write and read ExtraGameButtonsInternalOptions
 * objects. Its two VisualControl members, ExitMode and ExecuteAction, are handled as references.
 * Clone makes a new instance and hands it to CloneMembers, and Serialize and Deserialize move the
 * two members in one fixed order.
 */
using Ivan.Gui;
using RenriNex.Engine.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiExtraGameButtonsInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ExtraGameButtonsInternalOptions ();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The order here, ExitMode then ExecuteAction, is the same order Serialize and
			// Deserialize use.
			e.AddProperty("ExitMode", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(VisualControl), null);
			e.AddProperty("ExecuteAction", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(VisualControl), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var v = new ExtraGameButtonsInternalOptions ();
			CloneMembers (value, v, e);
			return v;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as ExtraGameButtonsInternalOptions;
			var dst = target as ExtraGameButtonsInternalOptions;

			if (src == null) {
				return;
			}

			if (dst == null) {
				return;
			}

			// The pair is registered in e before either member is cloned.
			e.RegisterClone(source, dst);
			dst.ExitMode = e.CloneRef<VisualControl>(src.ExitMode);
			dst.ExecuteAction = e.CloneRef<VisualControl>(src.ExecuteAction);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (ExtraGameButtonsInternalOptions)value;
			e.WriteRef<VisualControl>(v.ExitMode);
			e.WriteRef<VisualControl>(v.ExecuteAction);
		}

		/// <summary>
		/// The reads carry no names, so they must stay in the order Serialize writes them, or the
		/// two references would land in each other's member.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (ExtraGameButtonsInternalOptions)value;
			v.ExitMode = e.ReadRef<VisualControl>();
			v.ExecuteAction = e.ReadRef<VisualControl>();
		}
	}
}
