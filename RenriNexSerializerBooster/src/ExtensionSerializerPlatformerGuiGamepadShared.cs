/*
 * Connects Platformer.Gui.GamepadShared to the static serialization engine. Instanciate makes a
 * blank instance, Clone and CloneMembers copy one, and Serialize and Deserialize move its state
 * through a writer and a reader. The only state is InternalOptions, a GamepadInternal handled as a
 * reference on every path, so its contents are not copied here. Any new member has to be added to
 * the header, the write and the read in matching position.
 */
#pragma warning disable
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGamepadShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.GamepadShared();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Platformer.Gui.GamepadInternal", typeof(global::Platformer.Gui.GamepadInternal), null);
        }
        /// <summary>
        /// A null value returns null. A value that is not a GamepadShared produces a new
        /// GamepadShared whose InternalOptions is left as the constructor sets it.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.GamepadShared;
            var result = new global::Platformer.Gui.GamepadShared();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.GamepadShared;
            var dest = target as global::Platformer.Gui.GamepadShared;
            if (src == null || dest == null)
            {
                return;
            }

            e.RegisterClone(source, dest);
            dest.InternalOptions = e.CloneRef<global::Platformer.Gui.GamepadInternal>(src.InternalOptions);
        }
        /// <summary>
        /// Null or wrongly typed input throws here: the direct cast rejects other types, and the
        /// member access fails on null.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var src = (global::Platformer.Gui.GamepadShared)value;
            e.WriteRef<global::Platformer.Gui.GamepadInternal>(src.InternalOptions);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var obj = (global::Platformer.Gui.GamepadShared)value;
            obj.InternalOptions = e.ReadRef<global::Platformer.Gui.GamepadInternal>();
        }

    }
}
