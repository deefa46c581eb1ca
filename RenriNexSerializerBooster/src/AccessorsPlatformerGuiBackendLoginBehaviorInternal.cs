/*
 * Registers name-keyed getter and setter delegates for the seven properties of a
 * LoginBehaviorInternal object: one status label, two buttons and four text resources. Each
 * delegate takes the target as object and casts it with `as`. A target of another type therefore
 * surfaces as NullReferenceException when the property is accessed.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Logging.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiBackendLoginBehaviorInternal : ReflectionAccessors
    {
        public AccessorsPlatformerGuiBackendLoginBehaviorInternal()
        {
            // LoginStatus accepts only a UILabel or null. The setter's explicit cast throws
            // InvalidCastException for anything else.
            AddAccessor("LoginStatus",
                (instance) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).LoginStatus,
                (instance, value) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).LoginStatus = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value
            );
            // RetryLogin and Play share the UIButton type, so the setter's cast cannot tell a
            // value meant for one from a value meant for the other. The key alone decides which
            // property receives it.
            AddAccessor("RetryLogin",
                (instance) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).RetryLogin,
                (instance, value) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).RetryLogin = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value
            );
            AddAccessor("Play",
                (instance) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).Play,
                (instance, value) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).Play = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value
            );
            // The four Text entries are all ResourceText, so their casts cannot tell them apart
            // either. The string key, spelled exactly as the property name, is the only link
            // between a caller and the right property.
            AddAccessor("TextConnected",
                (instance) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).TextConnected,
                (instance, value) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).TextConnected = (global::RenriNex.Objects.Models.Resources.ResourceText)value
            );
            AddAccessor("TextConnecting",
                (instance) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).TextConnecting,
                (instance, value) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).TextConnecting = (global::RenriNex.Objects.Models.Resources.ResourceText)value
            );
            AddAccessor("TextConnectionError",
                (instance) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).TextConnectionError,
                (instance, value) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).TextConnectionError = (global::RenriNex.Objects.Models.Resources.ResourceText)value
            );
            AddAccessor("TextNoConnection",
                (instance) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).TextNoConnection,
                (instance, value) => (instance as global::Platformer.Gui.Backend.LoginBehaviorInternal).TextNoConnection = (global::RenriNex.Objects.Models.Resources.ResourceText)value
            );
        }
    }
}
