/*
 * Supports the static serialization engine for Platformer.Gui.GuiDialogBoxSharedInternal. It
 * carries four UI controls: the labels Title and Description and the buttons Ok and Cancel. Every
 * member is a reference, cloned with CloneRef, written with WriteRef and read with ReadRef, so
 * this class copies no control contents itself. The header, Serialize and Deserialize list the
 * members in the same order: Title, Description, Ok, Cancel. Clone creates the target and relies
 * on CloneMembers, which registers the pair on e before the four references are cloned.
 */
#pragma warning disable
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiGuiDialogBoxSharedInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.GuiDialogBoxSharedInternal();
        }
        /// <summary>
        /// Each entry gives the type twice, once as a name string and once as a Type. If a member's
        /// type changes, both must change together with the matching ReadRef and WriteRef type
        /// argument.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Title", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
            e.AddProperty("Description", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
            e.AddProperty("Ok", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
            e.AddProperty("Cancel", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton", typeof(global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton), null);
        }
        /// <summary>
        /// Returns null for null. A value of the wrong type gives a blank new
        /// GuiDialogBoxSharedInternal with none of the four controls copied.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.GuiDialogBoxSharedInternal;
            var result = new global::Platformer.Gui.GuiDialogBoxSharedInternal();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.GuiDialogBoxSharedInternal;
            var dest = target as global::Platformer.Gui.GuiDialogBoxSharedInternal;
            if (src == null || dest == null)
            {
                return;
            }

            // Must stay ahead of the four CloneRef calls, so this pairing is already on e while
            // they run.
            e.RegisterClone(source, dest);
            dest.Title = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Title);
            dest.Description = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Description);
            dest.Ok = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(src.Ok);
            dest.Cancel = e.CloneRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(src.Cancel);
        }
        /// <summary>
        /// Writes the two labels first and the two buttons second, with no separators, so positions
        /// alone tell the reader which member comes next.
        /// </summary>
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var src = (global::Platformer.Gui.GuiDialogBoxSharedInternal)value;
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Title);
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(src.Description);
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(src.Ok);
            e.WriteRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>(src.Cancel);
        }
        /// <summary>
        /// Reads in the same four-step order. Title and Description share a type, as do Ok and
        /// Cancel, so swapping either pair on one side still compiles and runs, but the saved Ok
        /// button would come back as Cancel.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var obj = (global::Platformer.Gui.GuiDialogBoxSharedInternal)value;
            obj.Title = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
            obj.Description = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
            obj.Ok = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();
            obj.Cancel = e.ReadRef<global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton>();
        }

    }
}
