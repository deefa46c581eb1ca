/*
 * Registers name-keyed getter and setter delegates for the four properties of a
 * SelectGameSaveDialogInternal object: two description text resources and two sound effects. Each
 * delegate casts the object target with `as` before reading or writing the property.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Logging.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiBackendSelectGameSaveDialogInternal : ReflectionAccessors
    {
        public AccessorsPlatformerGuiBackendSelectGameSaveDialogInternal()
        {
            // Both description setters cast the value to ResourceText, so passing a plain string
            // throws InvalidCastException instead of being wrapped.
            AddAccessor("TextSubmitDeviceDescription",
                (instance) => (instance as global::Platformer.Gui.Backend.SelectGameSaveDialogInternal).TextSubmitDeviceDescription,
                (instance, value) => (instance as global::Platformer.Gui.Backend.SelectGameSaveDialogInternal).TextSubmitDeviceDescription = (global::RenriNex.Objects.Models.Resources.ResourceText)value
            );
            AddAccessor("TextSubmitCloudDescription",
                (instance) => (instance as global::Platformer.Gui.Backend.SelectGameSaveDialogInternal).TextSubmitCloudDescription,
                (instance, value) => (instance as global::Platformer.Gui.Backend.SelectGameSaveDialogInternal).TextSubmitCloudDescription = (global::RenriNex.Objects.Models.Resources.ResourceText)value
            );
            // SoundShow and SoundHide are both ResourceSoundEffect. A null value passes the
            // setter's cast and is assigned as null, while a ResourceText or any other type
            // throws.
            AddAccessor("SoundShow",
                (instance) => (instance as global::Platformer.Gui.Backend.SelectGameSaveDialogInternal).SoundShow,
                (instance, value) => (instance as global::Platformer.Gui.Backend.SelectGameSaveDialogInternal).SoundShow = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value
            );
            AddAccessor("SoundHide",
                (instance) => (instance as global::Platformer.Gui.Backend.SelectGameSaveDialogInternal).SoundHide,
                (instance, value) => (instance as global::Platformer.Gui.Backend.SelectGameSaveDialogInternal).SoundHide = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value
            );
        }
    }
}
