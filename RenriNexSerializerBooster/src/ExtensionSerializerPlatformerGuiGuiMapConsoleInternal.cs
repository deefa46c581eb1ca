/*
 * Registers Platformer.Gui.GuiMapConsoleInternal with the static serialization engine as a type
 * with no serialized members. The header declares nothing, Serialize writes nothing and
 * Deserialize reads nothing. Cloning still produces a new instance and records the source and
 * target pair on e.
 */
#pragma warning disable
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGuiMapConsoleInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.GuiMapConsoleInternal();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
        }
        /// <summary>
        /// Null returns null. Otherwise the result is a new default instance, since there are no
        /// members to copy.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.GuiMapConsoleInternal;
            var result = new global::Platformer.Gui.GuiMapConsoleInternal();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.GuiMapConsoleInternal;
            var dest = target as global::Platformer.Gui.GuiMapConsoleInternal;
            if (src == null || dest == null)
            {
                return;
            }

            // The only step left once the casts succeed, because there is nothing else to carry
            // over.
            e.RegisterClone(source, dest);
        }
        /// <summary>
        /// Writes nothing, so Deserialize must read nothing. Adding a member means filling in the
        /// header and both methods together.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
        }

    }
}
