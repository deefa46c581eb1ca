/*
 * Hooks Platformer.Gui.GuiDialogBoxShared into the static serialization engine for creation,
 * cloning and stream round trips. Its one declared member is InternalOptions, a
 * GuiDialogBoxSharedInternal, which is passed by reference through the args objects rather than
 * copied field by field. The header entry, the WriteRef in Serialize and the ReadRef in
 * Deserialize describe the same single member and must stay in step. Clone delegates all copying
 * to CloneMembers after making the empty target.
 */
#pragma warning disable
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGuiDialogBoxShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.GuiDialogBoxShared();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Platformer.Gui.GuiDialogBoxSharedInternal", typeof(global::Platformer.Gui.GuiDialogBoxSharedInternal), null);
        }
        /// <summary>
        /// Null maps to null. Input of any other type gives back an untouched new
        /// GuiDialogBoxShared, because the cast in CloneMembers fails and it returns early.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.GuiDialogBoxShared;
            var result = new global::Platformer.Gui.GuiDialogBoxShared();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.GuiDialogBoxShared;
            var dest = target as global::Platformer.Gui.GuiDialogBoxShared;
            if (src == null || dest == null)
            {
                return;
            }

            // Registered before the nested reference is cloned, so e already holds this pair when
            // CloneRef runs for InternalOptions.
            e.RegisterClone(source, dest);
            dest.InternalOptions = e.CloneRef<global::Platformer.Gui.GuiDialogBoxSharedInternal>(src.InternalOptions);
        }
        /// <summary>
        /// Throws InvalidCastException for other types and NullReferenceException for null, since
        /// the cast is direct and the member is read at once.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var src = (global::Platformer.Gui.GuiDialogBoxShared)value;
            e.WriteRef<global::Platformer.Gui.GuiDialogBoxSharedInternal>(src.InternalOptions);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var obj = (global::Platformer.Gui.GuiDialogBoxShared)value;
            obj.InternalOptions = e.ReadRef<global::Platformer.Gui.GuiDialogBoxSharedInternal>();
        }

    }
}
