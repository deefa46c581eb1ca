/*
 * Lets the serialization engine create, clone, write and read IndexDisplayerInternalOptions, which
 * holds two references: a TextItem named NumberText and a VisualObject named Animator. Both are
 * cloned through CloneRef and stored with WriteRef and ReadRef, in the same order the header
 * declares them.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Resource;
using Ivan.Controls;
using Ivan;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsIndexDisplayerInternalOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new IndexDisplayerInternalOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("NumberText", "RenriNex.Objects.Models.Entities.TextItem", typeof(TextItem), null);
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			// A non-null value of another type still returns this default instance, because
			// CloneMembers returns on the failed cast.
			IndexDisplayerInternalOptions valued = new IndexDisplayerInternalOptions();
			CloneMembers(value, valued, e);
			return valued;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			IndexDisplayerInternalOptions sourced = source as IndexDisplayerInternalOptions;
			IndexDisplayerInternalOptions targetd = target as IndexDisplayerInternalOptions;
			if (sourced == null)
			{
				return;
			}
			if (targetd == null)
			{
				return;
			}
			// Registered before the two CloneRef calls below.
			e.RegisterClone(source, targetd);
			targetd.NumberText = e.CloneRef(sourced.NumberText);
			targetd.Animator = e.CloneRef(sourced.Animator);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			IndexDisplayerInternalOptions valued = (IndexDisplayerInternalOptions)value;
			e.WriteRef(valued.NumberText);
			e.WriteRef(valued.Animator);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			// Reads NumberText, then Animator, matching Serialize; changing the order in one
			// method without the other breaks the round trip.
			IndexDisplayerInternalOptions valued = (IndexDisplayerInternalOptions)value;
			valued.NumberText = e.ReadRef<TextItem>();
			valued.Animator = e.ReadRef<VisualObject>();
		}
	}
}
