/*
 * Lets the static serialization engine create, clone, write and read a
 * Platformer.Gui.ButtonsGamepadInternal. Its six VisualControl members (ButtonLeft, ButtonRight,
 * ButtonUse, ButtonAttack, ButtonJump, ButtonBlock) are each passed as references through the
 * engine's args objects. SerializeHeader declares the members, Serialize writes them and
 * Deserialize reads them, all in one fixed order, so the three lists must be edited together.
 * Clone builds a new instance and hands it to CloneMembers, which records the source and target
 * pair on e before it clones each reference.
 */
#pragma warning disable
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiButtonsGamepadInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.ButtonsGamepadInternal();
        }
        /// <summary>
        /// Declares each member by name, type name and Type, with null as the fourth argument. The
        /// order is Left, Right, Use, Attack, Jump, Block, the same order Serialize and Deserialize
        /// use.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("ButtonLeft", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(global::RenriNex.Objects.Models.Abstracts.VisualControl), null);
            e.AddProperty("ButtonRight", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(global::RenriNex.Objects.Models.Abstracts.VisualControl), null);
            e.AddProperty("ButtonUse", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(global::RenriNex.Objects.Models.Abstracts.VisualControl), null);
            e.AddProperty("ButtonAttack", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(global::RenriNex.Objects.Models.Abstracts.VisualControl), null);
            e.AddProperty("ButtonJump", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(global::RenriNex.Objects.Models.Abstracts.VisualControl), null);
            e.AddProperty("ButtonBlock", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(global::RenriNex.Objects.Models.Abstracts.VisualControl), null);
        }
        /// <summary>
        /// Returns null for null input. A non-null value of another type makes source null, so
        /// CloneMembers returns at once and the caller gets a fresh, unfilled
        /// ButtonsGamepadInternal.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.ButtonsGamepadInternal;
            var result = new global::Platformer.Gui.ButtonsGamepadInternal();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.ButtonsGamepadInternal;
            var dest = target as global::Platformer.Gui.ButtonsGamepadInternal;
            if (src == null || dest == null)
            {
                return;
            }

            // Runs before any CloneRef below, so the pairing of source and dest is already on e
            // while the six buttons are cloned; keep it first.
            e.RegisterClone(source, dest);
            dest.ButtonLeft = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonLeft);
            dest.ButtonRight = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonRight);
            dest.ButtonUse = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonUse);
            dest.ButtonAttack = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonAttack);
            dest.ButtonJump = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonJump);
            dest.ButtonBlock = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonBlock);
        }
        /// <summary>
        /// Writes the six references one after another, with no count and no names. A value of
        /// another type throws InvalidCastException at the cast, and null throws
        /// NullReferenceException at the first member access.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var src = (global::Platformer.Gui.ButtonsGamepadInternal)value;
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonLeft);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonRight);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonUse);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonAttack);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonJump);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>(src.ButtonBlock);
        }
        /// <summary>
        /// Fills the given instance instead of creating one. It reads exactly six references in the
        /// order Serialize wrote them. All six share one type, so reordering either side still runs
        /// but puts each control on the wrong button, for example the saved ButtonLeft landing in
        /// ButtonRight.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var obj = (global::Platformer.Gui.ButtonsGamepadInternal)value;
            obj.ButtonLeft = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>();
            obj.ButtonRight = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>();
            obj.ButtonUse = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>();
            obj.ButtonAttack = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>();
            obj.ButtonJump = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>();
            obj.ButtonBlock = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualControl>();
        }

    }
}
