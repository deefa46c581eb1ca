/*
 * Maps 22 DataPackage properties to named getter and setter pairs, all registered in the
 * constructor, so a serializer can read and write a package by property name with values typed as
 * object. Each getter converts the instance with as and returns the property, boxing it when it is
 * an int or bool. Each setter converts the instance the same way and casts the incoming value to
 * the exact property type before assigning. The last three pairs reach MetaData, Id and Name
 * through an added cast to BasicObject, and no state is kept between calls.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Adds no fields to ReflectionAccessors; its whole job is the registration in the constructor.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsDataPackage : ReflectionAccessors
    {
        /// <summary>
        /// Each key string is the only link between a name and its two methods, so renaming a
        /// DataPackage property means changing the string, both methods and the value cast
        /// together.
        /// </summary>
        public AccessorsRenriNexObjectsModelsDataPackage()
        {
            AddAccessor("Version", GetVersion, SetVersion);
            AddAccessor("SplashMapping", GetSplashMapping, SetSplashMapping);
            AddAccessor("GuiMapping", GetGuiMapping, SetGuiMapping);
            AddAccessor("GuiTabletMapping", GetGuiTabletMapping, SetGuiTabletMapping);
            AddAccessor("GuiPhoneMapping", GetGuiPhoneMapping, SetGuiPhoneMapping);
            AddAccessor("SharedScriptsContainer", GetSharedScriptsContainer, SetSharedScriptsContainer);
            AddAccessor("SplashScenes", GetSplashScenes, SetSplashScenes);
            AddAccessor("GuiScenes", GetGuiScenes, SetGuiScenes);
            AddAccessor("Scenes", GetScenes, SetScenes);
            AddAccessor("Prefabs", GetPrefabs, SetPrefabs);
            AddAccessor("Resources", GetResources, SetResources);
            AddAccessor("UIStyles", GetUIStyles, SetUIStyles);
            AddAccessor("CurrentSceneName", GetCurrentSceneName, SetCurrentSceneName);
            AddAccessor("PlayMode", GetPlayMode, SetPlayMode);
            AddAccessor("AtlasData", GetAtlasData, SetAtlasData);
            AddAccessor("LocalesData", GetLocalesData, SetLocalesData);
            AddAccessor("EnableHighlighting", GetEnableHighlighting, SetEnableHighlighting);
            AddAccessor("Expanded", GetExpanded, SetExpanded);
            AddAccessor("Options", GetOptions, SetOptions);
            AddAccessor("MetaData", GetMetaData, SetMetaData);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName);
        }

        /// <summary>
        /// Version is an int, so the caller gets a boxed copy; changing that object does not change
        /// the package.
        /// </summary>
        private object GetVersion(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).Version;
        }
        
        /// <summary>
        /// Unboxing demands a boxed int exactly: a boxed long such as 3L, or a short, throws
        /// InvalidCastException, and null throws NullReferenceException, so a deserializer must
        /// hand over an int.
        /// </summary>
        private void SetVersion(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).Version = (int)value;
        }
        private object GetSplashMapping(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).SplashMapping;
        }
        
        /// <summary>
        /// The cast accepts a Dictionary&lt;string, string&gt; or a subclass; another dictionary
        /// type such as SortedDictionary&lt;string, string&gt; or Dictionary&lt;string, object&gt;
        /// throws InvalidCastException, while null is stored as null.
        /// </summary>
        private void SetSplashMapping(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).SplashMapping = (System.Collections.Generic.Dictionary<System.String, System.String>)value;
        }
        private object GetGuiMapping(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).GuiMapping;
        }
        
        /// <summary>
        /// Uses the same Dictionary&lt;string, string&gt; type as the splash, tablet and phone
        /// mappings, so a value that fits one of the four setters fits all of them.
        /// </summary>
        private void SetGuiMapping(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).GuiMapping = (System.Collections.Generic.Dictionary<System.String, System.String>)value;
        }
        private object GetGuiTabletMapping(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).GuiTabletMapping;
        }
        
        private void SetGuiTabletMapping(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).GuiTabletMapping = (System.Collections.Generic.Dictionary<System.String, System.String>)value;
        }
        private object GetGuiPhoneMapping(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).GuiPhoneMapping;
        }
        
        private void SetGuiPhoneMapping(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).GuiPhoneMapping = (System.Collections.Generic.Dictionary<System.String, System.String>)value;
        }
        private object GetSharedScriptsContainer(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).SharedScriptsContainer;
        }
        
        /// <summary>
        /// The value must be a GameScene, the same item type Scenes holds; any other object throws
        /// InvalidCastException and the property keeps its old value.
        /// </summary>
        private void SetSharedScriptsContainer(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).SharedScriptsContainer = (RenriNex.Objects.Models.Scenes.GameScene)value;
        }
        private object GetSplashScenes(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).SplashScenes;
        }
        
        /// <summary>
        /// List&lt;T&gt; is invariant: a List&lt;object&gt; holding only SplashScene items still
        /// fails this cast, so the list has to be built as List&lt;SplashScene&gt;.
        /// </summary>
        private void SetSplashScenes(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).SplashScenes = (System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.SplashScene>)value;
        }
        private object GetGuiScenes(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).GuiScenes;
        }
        
        private void SetGuiScenes(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).GuiScenes = (System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.GuiScene>)value;
        }
        private object GetScenes(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).Scenes;
        }
        
        /// <summary>
        /// Scenes, SplashScenes, GuiScenes and Prefabs each take a different list type, so a list
        /// meant for one of them throws InvalidCastException in the others.
        /// </summary>
        private void SetScenes(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).Scenes = (System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.GameScene>)value;
        }
        private object GetPrefabs(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).Prefabs;
        }
        
        private void SetPrefabs(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).Prefabs = (System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.PrefabScene>)value;
        }
        private object GetResources(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).Resources;
        }
        
        /// <summary>
        /// The value cast runs before the property setter is called, so a rejected value leaves
        /// Resources unchanged; null clears it.
        /// </summary>
        private void SetResources(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).Resources = (RenriNex.Objects.Models.Resources.ResourceFolder)value;
        }
        private object GetUIStyles(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).UIStyles;
        }
        
        private void SetUIStyles(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).UIStyles = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder)value;
        }
        private object GetCurrentSceneName(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).CurrentSceneName;
        }
        
        private void SetCurrentSceneName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).CurrentSceneName = (System.String)value;
        }
        private object GetPlayMode(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).PlayMode;
        }
        
        /// <summary>
        /// PlayMode, EnableHighlighting and Expanded are bool: the value must be a boxed bool, so
        /// the string "true" or the int 1 throws InvalidCastException and null throws
        /// NullReferenceException.
        /// </summary>
        private void SetPlayMode(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).PlayMode = (System.Boolean)value;
        }
        private object GetAtlasData(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).AtlasData;
        }
        
        /// <summary>
        /// Items are the AtlasData type whose Name is exposed by
        /// AccessorsRenriNexObjectsModelsAtlasData; the list itself must be a
        /// List&lt;AtlasData&gt;.
        /// </summary>
        private void SetAtlasData(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).AtlasData = (System.Collections.Generic.List<RenriNex.Objects.Models.AtlasData>)value;
        }
        private object GetLocalesData(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).LocalesData;
        }
        
        /// <summary>
        /// Items are LocaleData, the type whose eight strings
        /// AccessorsRenriNexObjectsModelsLocaleData exposes; a List&lt;object&gt; of them fails the
        /// cast.
        /// </summary>
        private void SetLocalesData(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).LocalesData = (System.Collections.Generic.List<RenriNex.Objects.Models.LocaleData>)value;
        }
        private object GetEnableHighlighting(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).EnableHighlighting;
        }
        
        private void SetEnableHighlighting(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).EnableHighlighting = (System.Boolean)value;
        }
        private object GetExpanded(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).Expanded;
        }
        
        private void SetExpanded(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).Expanded = (System.Boolean)value;
        }
        private object GetOptions(object instance)
        {
            return (instance as RenriNex.Objects.Models.DataPackage).Options;
        }
        
        /// <summary>
        /// Options holds a PackageOptions, whose eleven sections have their own accessors in
        /// AccessorsRenriNexObjectsModelsPackageOptions.
        /// </summary>
        private void SetOptions(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.DataPackage).Options = (RenriNex.Objects.Models.PackageOptions)value;
        }
        /// <summary>
        /// The cast to BasicObject binds MetaData to BasicObject's member, so a same-named member
        /// redeclared with new on DataPackage would not be used. Any BasicObject that is not a
        /// DataPackage still becomes null at the as step, and the read throws
        /// NullReferenceException.
        /// </summary>
        private object GetMetaData(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.DataPackage)).MetaData;
        }
        
        private void SetMetaData(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.DataPackage)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
        }
        private object GetId(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.DataPackage)).Id;
        }
        
        /// <summary>
        /// Id is set through BasicObject as well; a non-string value throws InvalidCastException
        /// and null is stored.
        /// </summary>
        private void SetId(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.DataPackage)).Id = (System.String)value;
        }
        /// <summary>
        /// Unlike the AtlasData accessor, which reads Name through an AtlasData reference, this
        /// reads it through a BasicObject reference.
        /// </summary>
        private object GetName(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.DataPackage)).Name;
        }
        
        private void SetName(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.DataPackage)).Name = (System.String)value;
        }
    }
}
