/*
 * Gives a scene object a named behavior, an options object for that behavior, and a list of
 * components. Assigning Behavior looks up "<name>.Options" through the serializer factory and
 * replaces BehaviorOptions only when that type differs from the current one. InstanciateBehavior
 * creates the behavior instance by name only in play mode; outside play mode it synchronizes the
 * options instead. The typed behavior properties all cast the one stored instance to a capability
 * interface. Components are added and removed between paired before/after package events, and
 * Groups rebuilds per-type-name buckets in ComponentsGroups each time it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.Serialization.Boost;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Platform;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.Objects.Models.Abstracts
{
    public abstract class BasicSceneObject : BasicObject, IComponentsContainer, IComponentsGroups
    {
        /// <summary>
        /// RemoveComponent checks this for null, so a scene object can exist outside any scene.
        /// </summary>
        public abstract BasicScene ActualScene { get; }

        /// <summary>
        /// The base object always reports enabled; subclasses can override this.
        /// </summary>
        [BranoniaBrowsable(false)]
        public virtual bool IsEnabled { get { return true; } }

        private string _behavior;

        [BranoniaCategory("Behavior")]
        [BranoniaDescription("Behavior description")]
        [BranoniaDisplayName("Behavior")]
        [BranoniaBrowsable(true)]
        [BranoniaTypeConverter("BehaviorName")]
        public string Behavior
        {
            get
            {
                return _behavior;
            }
            set
            {
                _behavior = value;
                if (_behavior != null)
                {
                    // New options are made only when none exist yet or when the registered options
                    // type for the new name differs. For example, switching between two behaviors
                    // that share an options type keeps the existing values. A null name leaves the
                    // current options untouched.
                    if (BehaviorOptions == null || BranoniaSerializer.Instance.Factory.GetTypeValue(Behavior + ".Options") != BehaviorOptions.GetType())
                    {
                        // The "as" cast leaves BehaviorOptions null if the factory result is not a
                        // BehaviorOptions.
                        BehaviorOptions = BranoniaSerializer.Instance.Factory.Instanciate(Behavior + ".Options") as BehaviorOptions;
                    }
                }
                // The sender is re-pointed even when the options object was kept, so it always
                // refers to this object.
                UpdateBehaviorOptionsSender();
            }
        }
        /// <summary>
        /// Also collects resources found by reflection in the behavior options and in the internal
        /// options of prefab option containers.
        /// </summary>
        public override IEnumerable<Resource> GetResources()
        {
            List<Resource> list = new List<Resource>();
            list.AddRange(base.GetResources());
            list.AddRange(BasicObject.GetResourcesWithReflection(BehaviorOptions, Package));
            list.AddRange(BasicObject.GetResourcesWithReflection((BehaviorOptions as IPrefabBehaviorInternalOptionsContainer)?.InternalOptions, Package));
            return list;

        }
        private object _behaviorInstance;
        /// <summary>
        /// Stores the name without creating options or updating the sender, unlike the Behavior
        /// setter.
        /// </summary>
        public void SetBehaviorSilent(string value)
        {
            _behavior = value;
        }

        [BranoniaCategory("Behavior")]
        [BranoniaDescription("BehaviorOptions description")]
        [BranoniaDisplayName("BehaviorOptions")]
        [BranoniaBrowsable(true)]
        [BranoniaTypeConverter("Expandable")]
        public BehaviorOptions BehaviorOptions { get; set; }


        [BranoniaBrowsable(false)]
        [BranoniaTypeConverter("Expandable")]
        public ObjectNativeDataModel NativeDataModel { get; set; }


        public void UpdateBehaviorOptionsSender()
        {
            var options =
                BehaviorOptions as IBehaviorOptionsSender;
            if (options != null)
            {
                options.Sender = this;
            }
        }

        /// <summary>
        /// With defaultOptions the new options are a clone of it; otherwise they come from the
        /// factory. The clone only replaces the current options when the types differ, so an
        /// existing object of the same type keeps its own values. A null behavior name clears the
        /// options.
        /// </summary>
        public void UpdateBehaviorOptions(BehaviorOptions defaultOptions = null)
        {
            if (_behavior != null)
            {
                var newOptions =
                    defaultOptions == null ? BranoniaSerializer.Instance.Factory.Instanciate(Behavior + ".Options") as BehaviorOptions : BranoniaFastSerializer.Instance.Clone(defaultOptions, CloneParameters.Default) as BehaviorOptions;
                if (newOptions != null && (BehaviorOptions == null || BehaviorOptions.GetType() != newOptions.GetType()))
                {
                    BehaviorOptions = newOptions;
                }
            }
            else
            {
                BehaviorOptions = null;
            }
            UpdateBehaviorOptionsSender();
        }


        public virtual void LoadAssets(ContentBundle content)
        {
        }

        public virtual void UnloadAssets(ContentBundle content)
        {
        }

        protected BasicSceneObject()
        {
        }
        protected BasicSceneObject(String name) : base(name)
        {
        }
        /// <summary>
        /// A null or empty name does nothing. In play mode the behavior is instantiated by its name
        /// and given this object as sender. Outside play mode the options are synchronized with
        /// this object as prefab context, or null when it is not one.
        /// </summary>
        public virtual void InstanciateBehavior()
        {

            if (String.IsNullOrEmpty(Behavior))
            {
                return;
            }

            if (Package.PlayMode)
            {
                BehaviorInstance = BranoniaSerializer.Instance.Factory.Instanciate(Behavior);

                var sender =
                    BehaviorInstance as IBehaviorSender;
                if (sender != null)
                {
                    sender.SenderValue = this;
                }
            }
            UpdateBehaviorOptionsSender();

            if (!Package.PlayMode)
            {
                (BehaviorOptions as IBehaviorSynchronizeOptions)?.SynchronizeOptions(this as IPrefabContext);
            }
        }

        /// <summary>
        /// The instance is created first, so the scene manager's load sees it. The load is skipped
        /// when no context or scene manager is registered.
        /// </summary>
        public void InitBehavior()
        {
            InstanciateBehavior();
            Services.Locate<BranoniaContext>()?.SceneManager?.LoadObjectBehavior(this);

        }

        public virtual void SynchronizeOptions()
        {
            (BehaviorOptions as IBehaviorSynchronizeOptions)?.SynchronizeOptions(this as IPrefabContext);
        }

        /// <summary>
        /// Behaviors are enabled by default.
        /// </summary>
        private bool _enableBehavior = true;

        [BranoniaCategory("Behavior")]
        [BranoniaDescription("EnableBehavior description")]
        [BranoniaDisplayName("EnableBehavior")]
        public bool EnableBehavior
        {
            get { return _enableBehavior; }
            set { _enableBehavior = value; }
        }
        /// <summary>
        /// Excluded from serialization. While enabled, each read re-assigns SenderValue, so an
        /// instance set through OverrideBehaviorInstance also ends up pointing at this object.
        /// While disabled, reads return null, but the stored instance is kept and comes back when
        /// re-enabled.
        /// </summary>
        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public object BehaviorInstance
        {
            get
            {
                if (EnableBehavior)
                {
                    if (_behaviorInstance != null)
                    {
                        var iBehaviorSender = _behaviorInstance as IBehaviorSender;
                        if (iBehaviorSender != null)
                        {
                            iBehaviorSender.SenderValue = this;
                        }
                    }
                }

                if (!EnableBehavior)
                {
                    return null;
                }
                return _behaviorInstance;
            }
            set
            {
                _behaviorInstance = value;
            }
        }
        /// <summary>
        /// Clears the stored instance directly, whatever the EnableBehavior state.
        /// </summary>
        public void NullBehaviorInstance()
        {
            _behaviorInstance = null;
        }
        public void OverrideBehaviorInstance(object instance)
        {
            _behaviorInstance = instance;
        }
        /// <summary>
        /// Each capability property returns null when the behavior is disabled or the instance does
        /// not implement that interface.
        /// </summary>
        [BranoniaBrowsable(false)]
        public IEndDragBehavior EndDragBehavior
        {
            get { return BehaviorInstance as IEndDragBehavior; }
        }
        [BranoniaBrowsable(false)]
        public IDoneDragBehavior DoneDragBehavior
        {
            get { return BehaviorInstance as IDoneDragBehavior; }
        }
        [BranoniaBrowsable(false)]
        public IUpdateBehavior UpdateBehavior
        {
            get { return BehaviorInstance as IUpdateBehavior; }
        }
        [BranoniaBrowsable(false)]
        public ILoadBehavior LoadBehavior
        {
            get { return BehaviorInstance as ILoadBehavior; }
        }
        [BranoniaBrowsable(false)]
        public IUnloadBehavior UnloadBehavior
        {
            get { return BehaviorInstance as IUnloadBehavior; }
        }
        [BranoniaBrowsable(false)]
        public IBehavior BasicBehavior
        {
            get { return BehaviorInstance as IBehavior; }
        }
        [BranoniaBrowsable(false)]
        public IGesturesBehavior GesturesBehavior
        {
            get { return BehaviorInstance as IGesturesBehavior; }
        }
        [BranoniaBrowsable(false)]
        public IMotionBehavior MotionBehavior
        {
            get { return BehaviorInstance as IMotionBehavior; }
        }
        [BranoniaBrowsable(false)]
        public IAfterMotionBehavior AfterMotionBehavior
        {
            get { return BehaviorInstance as IAfterMotionBehavior; }
        }

        /// <summary>
        /// The attribute gives the default as an expression text that builds an empty component
        /// list.
        /// </summary>
        [BranoniaDefaultValue("()=>new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>()")]
        public List<ObjectComponent> Components = new List<ObjectComponent>();

        /// <summary>
        /// Matches components whose type is T or a subclass of T and whose Name equals name. It
        /// returns the first in list order, or null when none match. Example: a component of a type
        /// derived from T named "a" is found by FindComponent&lt;T&gt;("a").
        /// </summary>
        public T FindComponent<T>(String name) where T : ObjectComponent
        {
            return (T)Components.FirstOrDefault((c => ((c.GetType().GetTypeInfo().IsSubclassOf(typeof(T)) || c.GetType() == typeof(T)) && c.Name == name)));
        }
        /// <summary>
        /// Same test as FindComponent but returns every match in list order, or an empty array.
        /// </summary>
        public T[] FindComponents<T>(String name) where T : ObjectComponent
        {
            return Components.Where((c => ((c.GetType().GetTypeInfo().IsSubclassOf(typeof(T)) || c.GetType() == typeof(T)) && c.Name == name))).Select((c => c as T)).ToArray();

        }
        /// <summary>
        /// Sets the owner, then raises Add/AddOrRemove before inserting and Added/AddedOrRemoved
        /// after it. Unlike the typed overload, it does not set a name or call AfterAdd.
        /// </summary>
        public void AddComponent(ObjectComponent result)
        {
            result.Object = this;
            Package.RiseEvents(null, result, Package.Delegate.Component.Add, Package.Delegate.Component.AddOrRemove);
            Components.Add(result);
            Package.RiseEvents(null, result, Package.Delegate.Component.Added, Package.Delegate.Component.AddedOrRemoved);
        }
        /// <summary>
        /// The type must strictly subclass ObjectComponent, so ObjectComponent itself yields null.
        /// Activator needs a public parameterless constructor.
        /// </summary>
        public ObjectComponent AddComponent(Type type, String name)
        {
            if (!type.GetTypeInfo().IsSubclassOf(typeof(ObjectComponent)))
            {
                return null;
            }
            var result = Activator.CreateInstance(type) as ObjectComponent;
            if (result == null)
            {
                return null;
            }
            result.Name = name;
            result.Object = this;
            // The null-conditional call skips the events, arguments included, when there is no
            // package, but the component is still added.
            Package?.RiseEvents(null, result, Package.Delegate.Component.Add, Package.Delegate.Component.AddOrRemove);
            Components.Add(result);
            Package?.RiseEvents(null, result, Package.Delegate.Component.Added, Package.Delegate.Component.AddedOrRemoved);
            // AfterAdd runs last, once the component is in the list and the events have fired.
            result.AfterAdd();
            return result;
        }
        public T AddComponent<T>(String name) where T : ObjectComponent
        {
            return AddComponent(typeof(T), name) as T;
        }
        /// <summary>
        /// Events bracket the removal, and the component is also dropped from the scene's update
        /// list. The owner is cleared last, so Removed handlers still see it.
        /// </summary>
        public void RemoveComponent(ObjectComponent component)
        {
            Package.RiseEvents(null, component, Package.Delegate.Component.Remove, Package.Delegate.Component.AddOrRemove);
            Components.Remove(component);
            if (ActualScene != null)
            {
                ActualScene.RemoveUpdateObject(component);
            }
            Package.RiseEvents(null, component, Package.Delegate.Component.Removed, Package.Delegate.Component.AddedOrRemoved);
            component.Object = null;
        }

        /// <summary>
        /// Exposes the same list through the interface as INamed items.
        /// </summary>
        IEnumerable<INamed> IComponentsContainer.Components
        {
            get { return Components; }
        }

        /// <summary>
        /// Every read empties the existing groups and refills them by TypeName. Groups whose type
        /// name no longer occurs stay as empty entries. Example: two components with TypeName "X"
        /// and one with "Y" give group X with two items and group Y with one.
        /// </summary>
        [BranoniaBrowsable(false)]
        public IEnumerable<IComponentsGroup> Groups
        {
            get
            {
                foreach (var grp in ComponentsGroups)
                {
                    grp.Value.ComponentsItems.Clear();
                }
                foreach (var c in Components)
                {
                    if (!ComponentsGroups.ContainsKey(c.TypeName))
                    {
                        ComponentsGroups.Add(c.TypeName, new ComponentsGroup()
                        {
                            Name = c.TypeName
                        });
                    }
                    ComponentsGroups[c.TypeName].ComponentsItems.Add(c);
                }
                return ComponentsGroups.Values;
            }
        }
        /// <summary>
        /// Cache filled by Groups, keyed by component TypeName.
        /// </summary>
        public Dictionary<String, ComponentsGroup> ComponentsGroups = new Dictionary<String, ComponentsGroup>();
    }

    /// <summary>
    /// Arguments passed when an object is drawn on an editor canvas.
    /// </summary>
    public class EditorRenderArgs
    {
        public BasicSceneObject SenderSceneObject;
        public VisualObject Sender;
        public Canvas Canvas;
    }
    /// <summary>
    /// Arguments for drawing prefab options, with the prefab context they belong to.
    /// </summary>
    public class PrefabOptionsEditorRenderArgs
    {
        public BasicSceneObject Sender;
        public IPrefabContext Context;
        public Canvas Canvas;
    }

    /// <summary>
    /// Empty base type for per-behavior option classes resolved by "&lt;behavior&gt;.Options".
    /// </summary>
    [GenerateBooster]
    public class BehaviorOptions
    {
    }


    [GenerateBooster]
    public class ObjectNativeDataModel
    {
        /// <summary>
        /// No-op hook that subclasses override to run when a visual object is created.
        /// </summary>
        public virtual void OnCreate(VisualObject sender)
        {
        }
    }
}
