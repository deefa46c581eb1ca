/*
 * Makes Platformer.Gui.GuiMapConsoleShared creatable, clonable and serializable through the static
 * serialization engine. Its single member, InternalOptions, is a GuiMapConsoleInternal, whose own
 * serializer declares, writes and reads no members. This class handles that member only as a
 * reference, through CloneRef, WriteRef and ReadRef. The header, Serialize and Deserialize each
 * name the same one member and must change together.
 */
#pragma warning disable
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGuiMapConsoleShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.GuiMapConsoleShared();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Platformer.Gui.GuiMapConsoleInternal", typeof(global::Platformer.Gui.GuiMapConsoleInternal), null);
        }
        /// <summary>
        /// Null in, null out. A value of another type produces a fresh GuiMapConsoleShared, because
        /// CloneMembers bails out when its casts fail.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.GuiMapConsoleShared;
            var result = new global::Platformer.Gui.GuiMapConsoleShared();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.GuiMapConsoleShared;
            var dest = target as global::Platformer.Gui.GuiMapConsoleShared;
            if (src == null || dest == null)
            {
                return;
            }

            // Done before InternalOptions is cloned, so the pair is registered on e when CloneRef
            // runs.
            e.RegisterClone(source, dest);
            dest.InternalOptions = e.CloneRef<global::Platformer.Gui.GuiMapConsoleInternal>(src.InternalOptions);
        }
        /// <summary>
        /// The direct cast throws on a value of another type, and a null value fails at the member
        /// access.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var src = (global::Platformer.Gui.GuiMapConsoleShared)value;
            e.WriteRef<global::Platformer.Gui.GuiMapConsoleInternal>(src.InternalOptions);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var obj = (global::Platformer.Gui.GuiMapConsoleShared)value;
            obj.InternalOptions = e.ReadRef<global::Platformer.Gui.GuiMapConsoleInternal>();
        }

    }
}
