/*
 * Registers name-keyed getter and setter delegates for ten properties of an AnimatorScale object:
 * its visual entity, component list and groups, behavior name, options and enable flag, native
 * data model, metadata, id and name. Each getter casts the object target with `as` and reads the
 * property directly. Each setter casts both the target and the value, so a value of the wrong type
 * fails with InvalidCastException at the cast.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;
using RenriNex.Logging.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiBackendAnimatorScale : ReflectionAccessors
    {
        public AccessorsPlatformerGuiBackendAnimatorScale()
        {
            // Entity is typed as VisualObject, so the setter's cast accepts an instance of any
            // subclass.
            AddAccessor("Entity",
                (instance) => (instance as global::Platformer.Gui.Backend.AnimatorScale).Entity,
                (instance, value) => (instance as global::Platformer.Gui.Backend.AnimatorScale).Entity = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value
            );
            // The value must be a List<ObjectComponent>. An array or other sequence of components
            // fails the cast even when its items match.
            AddAccessor("Components",
                (instance) => (instance as global::Platformer.Gui.Backend.AnimatorScale).Components,
                (instance, value) => (instance as global::Platformer.Gui.Backend.AnimatorScale).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value
            );
            // ComponentsGroups expects a Dictionary keyed by String with ComponentsGroup values.
            // Generic types do not convert, so a dictionary whose value type is a subclass of
            // ComponentsGroup still fails the setter's cast.
            AddAccessor("ComponentsGroups",
                (instance) => (instance as global::Platformer.Gui.Backend.AnimatorScale).ComponentsGroups,
                (instance, value) => (instance as global::Platformer.Gui.Backend.AnimatorScale).ComponentsGroups = (global::System.Collections.Generic.Dictionary<global::System.String, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value
            );
            AddAccessor("Behavior",
                (instance) => (instance as global::Platformer.Gui.Backend.AnimatorScale).Behavior,
                (instance, value) => (instance as global::Platformer.Gui.Backend.AnimatorScale).Behavior = (global::System.String)value
            );
            AddAccessor("BehaviorOptions",
                (instance) => (instance as global::Platformer.Gui.Backend.AnimatorScale).BehaviorOptions,
                (instance, value) => (instance as global::Platformer.Gui.Backend.AnimatorScale).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value
            );
            AddAccessor("NativeDataModel",
                (instance) => (instance as global::Platformer.Gui.Backend.AnimatorScale).NativeDataModel,
                (instance, value) => (instance as global::Platformer.Gui.Backend.AnimatorScale).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value
            );
            // EnableBehavior is a Boolean, so the setter unboxes the value. A boxed true or false
            // works, null throws NullReferenceException, and a boxed int or other type throws
            // InvalidCastException.
            AddAccessor("EnableBehavior",
                (instance) => (instance as global::Platformer.Gui.Backend.AnimatorScale).EnableBehavior,
                (instance, value) => (instance as global::Platformer.Gui.Backend.AnimatorScale).EnableBehavior = (global::System.Boolean)value
            );
            AddAccessor("MetaData",
                (instance) => (instance as global::Platformer.Gui.Backend.AnimatorScale).MetaData,
                (instance, value) => (instance as global::Platformer.Gui.Backend.AnimatorScale).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value
            );
            // Id and Name are both String. Passing a non-string, such as a number, throws instead
            // of converting it to text.
            AddAccessor("Id",
                (instance) => (instance as global::Platformer.Gui.Backend.AnimatorScale).Id,
                (instance, value) => (instance as global::Platformer.Gui.Backend.AnimatorScale).Id = (global::System.String)value
            );
            AddAccessor("Name",
                (instance) => (instance as global::Platformer.Gui.Backend.AnimatorScale).Name,
                (instance, value) => (instance as global::Platformer.Gui.Backend.AnimatorScale).Name = (global::System.String)value
            );
        }
    }
}
