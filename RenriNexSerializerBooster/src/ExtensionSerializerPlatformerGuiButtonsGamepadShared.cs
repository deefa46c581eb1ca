/*
 * Gives the static serialization engine instance creation, cloning and stream reading and writing
 * for Platformer.Gui.ButtonsGamepadShared. Its single member, InternalOptions, holds a
 * ButtonsGamepadInternal. That member is handled by reference on every path, through CloneRef,
 * WriteRef and ReadRef, so the nested object's contents are not copied by this class. Clone
 * creates the new object, and CloneMembers registers the pair on e before it clones
 * InternalOptions.
 */
#pragma warning disable
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiButtonsGamepadShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.ButtonsGamepadShared();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Platformer.Gui.ButtonsGamepadInternal", typeof(global::Platformer.Gui.ButtonsGamepadInternal), null);
        }
        /// <summary>
        /// Null gives null. A value of another type yields an empty new ButtonsGamepadShared,
        /// because CloneMembers returns early when its cast fails.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.ButtonsGamepadShared;
            var result = new global::Platformer.Gui.ButtonsGamepadShared();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.ButtonsGamepadShared;
            var dest = target as global::Platformer.Gui.ButtonsGamepadShared;
            if (src == null || dest == null)
            {
                return;
            }

            // Recorded before InternalOptions is cloned, so the pair is on e by the time CloneRef
            // runs.
            e.RegisterClone(source, dest);
            dest.InternalOptions = e.CloneRef<global::Platformer.Gui.ButtonsGamepadInternal>(src.InternalOptions);
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var src = (global::Platformer.Gui.ButtonsGamepadShared)value;
            e.WriteRef<global::Platformer.Gui.ButtonsGamepadInternal>(src.InternalOptions);
        }
        /// <summary>
        /// Reads back the one reference Serialize wrote. The value must already be a
        /// ButtonsGamepadShared, or the cast throws.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var obj = (global::Platformer.Gui.ButtonsGamepadShared)value;
            obj.InternalOptions = e.ReadRef<global::Platformer.Gui.ButtonsGamepadInternal>();
        }

    }
}
