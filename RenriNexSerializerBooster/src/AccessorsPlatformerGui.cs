/*
 * Registers, for several GUI types, named pairs of delegates that read and write one property each
 * through an untyped object handle. Each class's constructor calls the inherited AddAccessor once
 * per property, pairing a string key with a getter that takes the target as object and a setter
 * that takes the target and a boxed value. Getters convert the target with an as cast and return
 * the property as object. Setters also convert the value with an explicit cast to the property's
 * declared type before assigning. The four animator classes register the same ten keys and differ
 * only in the type they cast the target to.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources.Styles;
using Platformer.Gui.Backend;
using Platformer.Gui.Equip;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Accessors for GuiEquipTileInternal: five keys, covering one button, two sprite items and two
    /// button styles.
    /// </summary>
    public class AccessorsPlatformerGuiEquipGuiEquipTileInternal : ReflectionAccessors
    {
        /// <summary>
        /// Each key string is spelled exactly like the property its pair touches, so a lookup by
        /// "Tile" reaches the Tile property and nothing else.
        /// </summary>
        public AccessorsPlatformerGuiEquipGuiEquipTileInternal()
        {
            // The setter behind "Tile" casts to UIButton. A value of another type throws
            // InvalidCastException, while null passes the cast and is stored as null.
            this.AddAccessor("Tile", this.GetTile, this.SetTile);
            this.AddAccessor("Icon", this.GetIcon, this.SetIcon);
            // "Checked" and "Icon" share the MeshSpriteItem type, so a value read through one key
            // can be written back through the other without a cast failure.
            this.AddAccessor("Checked", this.GetChecked, this.SetChecked);
            // "DefaultStyle" and "OwnedStyle" both hold ResourceStyleButton values and follow the
            // same cast rules as the other reference-typed setters.
            this.AddAccessor("DefaultStyle", this.GetDefaultStyle, this.SetDefaultStyle);
            this.AddAccessor("OwnedStyle", this.GetOwnedStyle, this.SetOwnedStyle);
        }
        /// <summary>
        /// The as cast yields null when the target is not a GuiEquipTileInternal, for example an
        /// AnimatorAlpha passed by mistake. Reading Tile from that null then throws
        /// NullReferenceException instead of returning a value.
        /// </summary>
        private object GetTile(object instance)
        {
            return (instance as GuiEquipTileInternal).Tile;
        }
        /// <summary>
        /// Two casts happen here: the target goes through as, and the value goes through a hard
        /// cast. A wrong target surfaces as NullReferenceException, and a wrong value surfaces as
        /// InvalidCastException.
        /// </summary>
        private void SetTile(object instance, object value)
        {
            (instance as GuiEquipTileInternal).Tile = (UIButton)value;
        }
        /// <summary>
        /// Returns the MeshSpriteItem reference as object. A null Icon comes back as null.
        /// </summary>
        private object GetIcon(object instance)
        {
            return (instance as GuiEquipTileInternal).Icon;
        }
        /// <summary>
        /// The value is cast to MeshSpriteItem before assignment, so only that type or a subtype,
        /// or null, is accepted.
        /// </summary>
        private void SetIcon(object instance, object value)
        {
            (instance as GuiEquipTileInternal).Icon = (MeshSpriteItem)value;
        }
        /// <summary>
        /// Same shape as GetIcon, reading the Checked sprite item instead.
        /// </summary>
        private object GetChecked(object instance)
        {
            return (instance as GuiEquipTileInternal).Checked;
        }
        /// <summary>
        /// Accepts MeshSpriteItem or null, like SetIcon.
        /// </summary>
        private void SetChecked(object instance, object value)
        {
            (instance as GuiEquipTileInternal).Checked = (MeshSpriteItem)value;
        }
        /// <summary>
        /// Returns the DefaultStyle button style as object.
        /// </summary>
        private object GetDefaultStyle(object instance)
        {
            return (instance as GuiEquipTileInternal).DefaultStyle;
        }
        /// <summary>
        /// Casts to ResourceStyleButton. Any other non-null type throws before the property
        /// changes.
        /// </summary>
        private void SetDefaultStyle(object instance, object value)
        {
            (instance as GuiEquipTileInternal).DefaultStyle = (ResourceStyleButton)value;
        }
        /// <summary>
        /// Returns the OwnedStyle button style as object.
        /// </summary>
        private object GetOwnedStyle(object instance)
        {
            return (instance as GuiEquipTileInternal).OwnedStyle;
        }
        /// <summary>
        /// Same cast and failure rules as SetDefaultStyle, applied to OwnedStyle.
        /// </summary>
        private void SetOwnedStyle(object instance, object value)
        {
            (instance as GuiEquipTileInternal).OwnedStyle = (ResourceStyleButton)value;
        }
    }

    public partial class AccessorsPlatformerGuiBackendGameSavePanelShared : ReflectionAccessors
    {
        /// <summary>
        /// Registers a single key, "InternalOptions", bound to the GetInternalOptions and
        /// SetInternalOptions pair.
        /// </summary>
        public AccessorsPlatformerGuiBackendGameSavePanelShared()
        {
            this.AddAccessor("InternalOptions", this.GetInternalOptions, this.SetInternalOptions);
        }
    }

    /// <summary>
    /// Accessors for GameSavePanelInternal. Both registered properties are typed VisualObject.
    /// </summary>
    public class AccessorsPlatformerGuiBackendGameSavePanelInternal : ReflectionAccessors
    {
        public AccessorsPlatformerGuiBackendGameSavePanelInternal()
        {
            // The keys carry the same spelling as the properties, "LoactionDevice" and
            // "LoactionCloud". A lookup has to use that exact string to match.
            this.AddAccessor("LoactionDevice", this.GetLoactionDevice, this.SetLoactionDevice);
            this.AddAccessor("LoactionCloud", this.GetLoactionCloud, this.SetLoactionCloud);
        }
        /// <summary>
        /// A target that is not a GameSavePanelInternal becomes null under the as cast and throws
        /// NullReferenceException on the read.
        /// </summary>
        private object GetLoactionDevice(object instance)
        {
            return (instance as GameSavePanelInternal).LoactionDevice;
        }
        /// <summary>
        /// The value must be a VisualObject, a subtype, or null. Anything else throws
        /// InvalidCastException.
        /// </summary>
        private void SetLoactionDevice(object instance, object value)
        {
            (instance as GameSavePanelInternal).LoactionDevice = (VisualObject)value;
        }
        /// <summary>
        /// Reads LoactionCloud and returns it as object.
        /// </summary>
        private object GetLoactionCloud(object instance)
        {
            return (instance as GameSavePanelInternal).LoactionCloud;
        }
        /// <summary>
        /// Same rules as SetLoactionDevice, writing LoactionCloud.
        /// </summary>
        private void SetLoactionCloud(object instance, object value)
        {
            (instance as GameSavePanelInternal).LoactionCloud = (VisualObject)value;
        }
    }

    /// <summary>
    /// Accessors for AnimatorImmediateAlpha. Ten keys cover the owning visual object, the component
    /// list and groups, behavior name, options and switch, the native data model, metadata, and the
    /// string Id and Name.
    /// </summary>
    public class AccessorsPlatformerGuiBackendAnimatorImmediateAlpha : ReflectionAccessors
    {
        public AccessorsPlatformerGuiBackendAnimatorImmediateAlpha()
        {
            // "Entity" is typed VisualObject here, the same type used by the save-panel accessors.
            this.AddAccessor("Entity", this.GetEntity, this.SetEntity);
            this.AddAccessor("Components", this.GetComponents, this.SetComponents);
            // The setter casts to Dictionary<string,ComponentsGroup>. A dictionary built with
            // other type arguments, such as Dictionary<string,object>, throws InvalidCastException
            // even if every entry is a ComponentsGroup.
            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            this.AddAccessor("Behavior", this.GetBehavior, this.SetBehavior);
            this.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);
            this.AddAccessor("NativeDataModel", this.GetNativeDataModel, this.SetNativeDataModel);
            // "EnableBehavior" is the only value-typed key in this class. Its getter boxes the
            // bool, and its setter must unbox: a null value throws NullReferenceException, and a
            // boxed int such as 1 throws InvalidCastException.
            this.AddAccessor("EnableBehavior", this.GetEnableBehavior, this.SetEnableBehavior);
            this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
            // "Id", "Name" and "Behavior" all take strings. A null value passes the cast and is
            // stored as null.
            this.AddAccessor("Id", this.GetId, this.SetId);
            this.AddAccessor("Name", this.GetName, this.SetName);
        }
        /// <summary>
        /// The result is the Entity reference as object. A target of any other type fails with
        /// NullReferenceException after the as cast yields null.
        /// </summary>
        private object GetEntity(object instance)
        {
            return (instance as AnimatorImmediateAlpha).Entity;
        }
        private void SetEntity(object instance, object value)
        {
            (instance as AnimatorImmediateAlpha).Entity = (VisualObject)value;
        }
        private object GetComponents(object instance)
        {
            return (instance as AnimatorImmediateAlpha).Components;
        }
        /// <summary>
        /// The cast requires a List&lt;ObjectComponent&gt; or a subtype. An array or another
        /// collection type of components throws InvalidCastException.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as AnimatorImmediateAlpha).Components = (List<ObjectComponent>)value;
        }
        private object GetComponentsGroups(object instance)
        {
            return (instance as AnimatorImmediateAlpha).ComponentsGroups;
        }
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as AnimatorImmediateAlpha).ComponentsGroups = (Dictionary<string,ComponentsGroup>)value;
        }
        private object GetBehavior(object instance)
        {
            return (instance as AnimatorImmediateAlpha).Behavior;
        }
        private void SetBehavior(object instance, object value)
        {
            (instance as AnimatorImmediateAlpha).Behavior = (string)value;
        }
        private object GetBehaviorOptions(object instance)
        {
            return (instance as AnimatorImmediateAlpha).BehaviorOptions;
        }
        /// <summary>
        /// Accepts BehaviorOptions or null.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as AnimatorImmediateAlpha).BehaviorOptions = (BehaviorOptions)value;
        }
        private object GetNativeDataModel(object instance)
        {
            return (instance as AnimatorImmediateAlpha).NativeDataModel;
        }
        /// <summary>
        /// Accepts ObjectNativeDataModel or null.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as AnimatorImmediateAlpha).NativeDataModel = (ObjectNativeDataModel)value;
        }
        /// <summary>
        /// The bool is boxed on return, so callers receive an object they must unbox to bool to
        /// use.
        /// </summary>
        private object GetEnableBehavior(object instance)
        {
            return (instance as AnimatorImmediateAlpha).EnableBehavior;
        }
        /// <summary>
        /// The unboxing cast needs an exact boxed bool. For example, (object)true works, but
        /// (object)0 throws InvalidCastException.
        /// </summary>
        private void SetEnableBehavior(object instance, object value)
        {
            (instance as AnimatorImmediateAlpha).EnableBehavior = (bool)value;
        }
        private object GetMetaData(object instance)
        {
            return (instance as AnimatorImmediateAlpha).MetaData;
        }
        /// <summary>
        /// Accepts ObjectsMetaData or null.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as AnimatorImmediateAlpha).MetaData = (ObjectsMetaData)value;
        }
        private object GetId(object instance)
        {
            return (instance as AnimatorImmediateAlpha).Id;
        }
        /// <summary>
        /// Accepts a string or null.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as AnimatorImmediateAlpha).Id = (string)value;
        }
        private object GetName(object instance)
        {
            return (instance as AnimatorImmediateAlpha).Name;
        }
        private void SetName(object instance, object value)
        {
            (instance as AnimatorImmediateAlpha).Name = (string)value;
        }
    }

    /// <summary>
    /// Accessors for AnimatorAlpha, registering the same ten keys and value types as the
    /// AnimatorImmediateAlpha accessors, but casting the target to AnimatorAlpha.
    /// </summary>
    public class AccessorsPlatformerGuiBackendAnimatorAlpha : ReflectionAccessors
    {
        /// <summary>
        /// An AnimatorImmediateAlpha passed to these accessors fails the as cast to AnimatorAlpha
        /// unless it derives from it, and then throws NullReferenceException.
        /// </summary>
        public AccessorsPlatformerGuiBackendAnimatorAlpha()
        {
            this.AddAccessor("Entity", this.GetEntity, this.SetEntity);
            this.AddAccessor("Components", this.GetComponents, this.SetComponents);
            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            this.AddAccessor("Behavior", this.GetBehavior, this.SetBehavior);
            this.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);
            this.AddAccessor("NativeDataModel", this.GetNativeDataModel, this.SetNativeDataModel);
            this.AddAccessor("EnableBehavior", this.GetEnableBehavior, this.SetEnableBehavior);
            this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
            this.AddAccessor("Id", this.GetId, this.SetId);
            this.AddAccessor("Name", this.GetName, this.SetName);
        }
        private object GetEntity(object instance)
        {
            return (instance as AnimatorAlpha).Entity;
        }
        private void SetEntity(object instance, object value)
        {
            (instance as AnimatorAlpha).Entity = (VisualObject)value;
        }
        private object GetComponents(object instance)
        {
            return (instance as AnimatorAlpha).Components;
        }
        private void SetComponents(object instance, object value)
        {
            (instance as AnimatorAlpha).Components = (List<ObjectComponent>)value;
        }
        private object GetComponentsGroups(object instance)
        {
            return (instance as AnimatorAlpha).ComponentsGroups;
        }
        /// <summary>
        /// The same exact-type rule for the dictionary cast applies here as in the
        /// AnimatorImmediateAlpha accessors.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as AnimatorAlpha).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }
        private object GetBehavior(object instance)
        {
            return (instance as AnimatorAlpha).Behavior;
        }
        private void SetBehavior(object instance, object value)
        {
            (instance as AnimatorAlpha).Behavior = (string)value;
        }
        private object GetBehaviorOptions(object instance)
        {
            return (instance as AnimatorAlpha).BehaviorOptions;
        }
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as AnimatorAlpha).BehaviorOptions = (BehaviorOptions)value;
        }
        private object GetNativeDataModel(object instance)
        {
            return (instance as AnimatorAlpha).NativeDataModel;
        }
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as AnimatorAlpha).NativeDataModel = (ObjectNativeDataModel)value;
        }
        private object GetEnableBehavior(object instance)
        {
            return (instance as AnimatorAlpha).EnableBehavior;
        }
        /// <summary>
        /// Unboxing rules match the other EnableBehavior setters: null or a non-bool boxed value
        /// throws.
        /// </summary>
        private void SetEnableBehavior(object instance, object value)
        {
            (instance as AnimatorAlpha).EnableBehavior = (bool)value;
        }
        private object GetMetaData(object instance)
        {
            return (instance as AnimatorAlpha).MetaData;
        }
        private void SetMetaData(object instance, object value)
        {
            (instance as AnimatorAlpha).MetaData = (ObjectsMetaData)value;
        }
        private object GetId(object instance)
        {
            return (instance as AnimatorAlpha).Id;
        }
        /// <summary>
        /// Assigns the string Id. Non-string values throw InvalidCastException.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as AnimatorAlpha).Id = (string)value;
        }
        private object GetName(object instance)
        {
            return (instance as AnimatorAlpha).Name;
        }
        private void SetName(object instance, object value)
        {
            (instance as AnimatorAlpha).Name = (string)value;
        }
    }

    /// <summary>
    /// Accessors for AnimatorFromTop, with the same ten keys and cast rules as the other animator
    /// accessor classes.
    /// </summary>
    public class AccessorsPlatformerGuiBackendAnimatorFromTop : ReflectionAccessors
    {
        /// <summary>
        /// Registration here mirrors the other animator constructors key for key, so a caller can
        /// address any of the four animator types with the same key strings.
        /// </summary>
        public AccessorsPlatformerGuiBackendAnimatorFromTop()
        {
            this.AddAccessor("Entity", this.GetEntity, this.SetEntity);
            this.AddAccessor("Components", this.GetComponents, this.SetComponents);
            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            this.AddAccessor("Behavior", this.GetBehavior, this.SetBehavior);
            this.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);
            this.AddAccessor("NativeDataModel", this.GetNativeDataModel, this.SetNativeDataModel);
            this.AddAccessor("EnableBehavior", this.GetEnableBehavior, this.SetEnableBehavior);
            this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
            this.AddAccessor("Id", this.GetId, this.SetId);
            this.AddAccessor("Name", this.GetName, this.SetName);
        }
        private object GetEntity(object instance)
        {
            return (instance as AnimatorFromTop).Entity;
        }
        private void SetEntity(object instance, object value)
        {
            (instance as AnimatorFromTop).Entity = (VisualObject)value;
        }
        private object GetComponents(object instance)
        {
            return (instance as AnimatorFromTop).Components;
        }
        private void SetComponents(object instance, object value)
        {
            (instance as AnimatorFromTop).Components = (List<ObjectComponent>)value;
        }
        private object GetComponentsGroups(object instance)
        {
            return (instance as AnimatorFromTop).ComponentsGroups;
        }
        /// <summary>
        /// The value must be a Dictionary&lt;string, ComponentsGroup&gt; or a subtype. Other type
        /// arguments throw InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as AnimatorFromTop).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }
        private object GetBehavior(object instance)
        {
            return (instance as AnimatorFromTop).Behavior;
        }
        private void SetBehavior(object instance, object value)
        {
            (instance as AnimatorFromTop).Behavior = (string)value;
        }
        private object GetBehaviorOptions(object instance)
        {
            return (instance as AnimatorFromTop).BehaviorOptions;
        }
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as AnimatorFromTop).BehaviorOptions = (BehaviorOptions)value;
        }
        private object GetNativeDataModel(object instance)
        {
            return (instance as AnimatorFromTop).NativeDataModel;
        }
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as AnimatorFromTop).NativeDataModel = (ObjectNativeDataModel)value;
        }
        private object GetEnableBehavior(object instance)
        {
            return (instance as AnimatorFromTop).EnableBehavior;
        }
        /// <summary>
        /// Unboxes to bool. A null value throws NullReferenceException.
        /// </summary>
        private void SetEnableBehavior(object instance, object value)
        {
            (instance as AnimatorFromTop).EnableBehavior = (bool)value;
        }
        private object GetMetaData(object instance)
        {
            return (instance as AnimatorFromTop).MetaData;
        }
        private void SetMetaData(object instance, object value)
        {
            (instance as AnimatorFromTop).MetaData = (ObjectsMetaData)value;
        }
        private object GetId(object instance)
        {
            return (instance as AnimatorFromTop).Id;
        }
        /// <summary>
        /// Accepts a string or null.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as AnimatorFromTop).Id = (string)value;
        }
        private object GetName(object instance)
        {
            return (instance as AnimatorFromTop).Name;
        }
        private void SetName(object instance, object value)
        {
            (instance as AnimatorFromTop).Name = (string)value;
        }
    }

    /// <summary>
    /// Accessors for AnimatorClearScale, the last of the four animator classes sharing the ten-key
    /// layout.
    /// </summary>
    public class AccessorsPlatformerGuiBackendAnimatorClearScale : ReflectionAccessors
    {
        /// <summary>
        /// Key strings here must keep matching those of the other animator classes, so code looking
        /// up "Entity" or "EnableBehavior" by name keeps working across all four.
        /// </summary>
        public AccessorsPlatformerGuiBackendAnimatorClearScale()
        {
            this.AddAccessor("Entity", this.GetEntity, this.SetEntity);
            this.AddAccessor("Components", this.GetComponents, this.SetComponents);
            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            this.AddAccessor("Behavior", this.GetBehavior, this.SetBehavior);
            this.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);
            this.AddAccessor("NativeDataModel", this.GetNativeDataModel, this.SetNativeDataModel);
            this.AddAccessor("EnableBehavior", this.GetEnableBehavior, this.SetEnableBehavior);
            this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
            this.AddAccessor("Id", this.GetId, this.SetId);
            this.AddAccessor("Name", this.GetName, this.SetName);
        }
        private object GetEntity(object instance)
        {
            // The as cast to AnimatorClearScale yields null for any other target type, and the
            // Entity read then throws NullReferenceException.
            return (instance as AnimatorClearScale).Entity;
        }
        private void SetEntity(object instance, object value)
        {
            (instance as AnimatorClearScale).Entity = (VisualObject)value;
        }
        private object GetComponents(object instance)
        {
            return (instance as AnimatorClearScale).Components;
        }
        private void SetComponents(object instance, object value)
        {
            (instance as AnimatorClearScale).Components = (List<ObjectComponent>)value;
        }
        private object GetComponentsGroups(object instance)
        {
            return (instance as AnimatorClearScale).ComponentsGroups;
        }
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as AnimatorClearScale).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }
        private object GetBehavior(object instance)
        {
            return (instance as AnimatorClearScale).Behavior;
        }
        private void SetBehavior(object instance, object value)
        {
            (instance as AnimatorClearScale).Behavior = (string)value;
        }
        private object GetBehaviorOptions(object instance)
        {
            return (instance as AnimatorClearScale).BehaviorOptions;
        }
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as AnimatorClearScale).BehaviorOptions = (BehaviorOptions)value;
        }
        private object GetNativeDataModel(object instance)
        {
            return (instance as AnimatorClearScale).NativeDataModel;
        }
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as AnimatorClearScale).NativeDataModel = (ObjectNativeDataModel)value;
        }
        private object GetEnableBehavior(object instance)
        {
            return (instance as AnimatorClearScale).EnableBehavior;
        }
        /// <summary>
        /// Same unboxing rule as the other EnableBehavior setters: only a boxed bool is accepted.
        /// </summary>
        private void SetEnableBehavior(object instance, object value)
        {
            (instance as AnimatorClearScale).EnableBehavior = (bool)value;
        }
        private object GetMetaData(object instance)
        {
            return (instance as AnimatorClearScale).MetaData;
        }
        private void SetMetaData(object instance, object value)
        {
            (instance as AnimatorClearScale).MetaData = (ObjectsMetaData)value;
        }
        private object GetId(object instance)
        {
            return (instance as AnimatorClearScale).Id;
        }
        /// <summary>
        /// Accepts a string or null for Id.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as AnimatorClearScale).Id = (string)value;
        }
        private object GetName(object instance)
        {
            return (instance as AnimatorClearScale).Name;
        }
        /// <summary>
        /// Accepts a string or null for Name. Any other value type throws InvalidCastException
        /// before the property changes.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as AnimatorClearScale).Name = (string)value;
        }
    }
}
