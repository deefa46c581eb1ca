/*
 * Lets the serialization engine create, clone, write and read FiguresArrowInternalOptions, whose
 * seven members are all references to scene objects: Arrow, two PairFigure and three NonPairFigure
 * sprites, and Animator. SerializeHeader lists them in the same order that Serialize writes them
 * and Deserialize reads them. Cloning goes through CloneArgs.CloneRef and the stream uses WriteRef
 * and ReadRef, so each member goes through the engine's reference handling on both paths.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Resource;
using Ivan.Controls;
using Ivan;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsFiguresArrowInternalOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new FiguresArrowInternalOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Arrow", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
			e.AddProperty("PairFigure0", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null);
			e.AddProperty("PairFigure1", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null);
			e.AddProperty("NonPairFigure0", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null);
			e.AddProperty("NonPairFigure1", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null);
			e.AddProperty("NonPairFigure2", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null);
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			// A non-null value of another type still returns this fresh default instance, because
			// CloneMembers then returns before copying anything.
			FiguresArrowInternalOptions valued = new FiguresArrowInternalOptions();
			CloneMembers(value, valued, e);
			return valued;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			FiguresArrowInternalOptions sourced = source as FiguresArrowInternalOptions;
			FiguresArrowInternalOptions targetd = target as FiguresArrowInternalOptions;
			if (sourced == null)
			{
				return;
			}
			if (targetd == null)
			{
				return;
			}
			// The pair is registered before any CloneRef call on the members below.
			e.RegisterClone(source, targetd);
			targetd.Arrow = e.CloneRef(sourced.Arrow);
			targetd.PairFigure0 = e.CloneRef(sourced.PairFigure0);
			targetd.PairFigure1 = e.CloneRef(sourced.PairFigure1);
			targetd.NonPairFigure0 = e.CloneRef(sourced.NonPairFigure0);
			targetd.NonPairFigure1 = e.CloneRef(sourced.NonPairFigure1);
			targetd.NonPairFigure2 = e.CloneRef(sourced.NonPairFigure2);
			targetd.Animator = e.CloneRef(sourced.Animator);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws InvalidCastException if value is another type, unlike the
			// as-casts used in CloneMembers.
			FiguresArrowInternalOptions valued = (FiguresArrowInternalOptions)value;
			e.WriteRef(valued.Arrow);
			e.WriteRef(valued.PairFigure0);
			e.WriteRef(valued.PairFigure1);
			e.WriteRef(valued.NonPairFigure0);
			e.WriteRef(valued.NonPairFigure1);
			e.WriteRef(valued.NonPairFigure2);
			e.WriteRef(valued.Animator);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			// Reads must follow the exact order Serialize writes: Arrow, the two pair figures, the
			// three non-pair figures, then Animator. Adding or moving a member means changing both
			// methods and the header together.
			FiguresArrowInternalOptions valued = (FiguresArrowInternalOptions)value;
			valued.Arrow = e.ReadRef<VisualObject>();
			valued.PairFigure0 = e.ReadRef<SpriteItem>();
			valued.PairFigure1 = e.ReadRef<SpriteItem>();
			valued.NonPairFigure0 = e.ReadRef<SpriteItem>();
			valued.NonPairFigure1 = e.ReadRef<SpriteItem>();
			valued.NonPairFigure2 = e.ReadRef<SpriteItem>();
			valued.Animator = e.ReadRef<VisualObject>();
		}
	}
}
