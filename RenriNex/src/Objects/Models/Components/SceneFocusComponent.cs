/*
 * Lets a visual object take gamepad focus. Load adds the component to the scene manager's
 * GamepadSelector, and Unload removes it, first clearing focus if it is the focused one.
 * IsAvailableToGetFocus reports whether the owner can take focus now.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Platform;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// Makes its owner reachable by gamepad focus: it joins the scene manager's GamepadSelector
    /// on load and raises GotFocus, LostFocus and Pressed.
    /// </summary>
    [GenerateBooster]
    public class SceneFocusComponent : ObjectComponent<VisualObject>
    {
        public SceneFocusComponent()
        {
            // A new component takes part in focus until Enabled is cleared.
            Enabled = true;
        }

        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Events")]
        public Event GotFocus { get; set; }

        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Events")]
        public Event LostFocus { get; set; }

        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Events")]
        public Event Pressed { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Focus")]
        public bool Enabled { get; set; }

        /// <summary>
        /// True lets the owner take focus even while it is not interactive.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Focus")]
        public bool IgnoreInteractionFilter { get; set; }

        /// <summary>
        /// Example: a visible, enabled owner that is not interactive gives false, unless
        /// IgnoreInteractionFilter is true.
        /// </summary>
        public bool IsAvailableToGetFocus()
        {
            var owner = Source;
            if (!Enabled || owner == null)
                return false;
            if (!owner.IsVisible || !owner.IsEnabled)
                return false;
            return IgnoreInteractionFilter || owner.IsInteractive;
        }

        public override void Load(LoadArgs args)
        {
            var selector = args.SceneManager?.GamepadSelector;
            // The Contains check keeps a second Load from listing the same component twice; with
            // no scene manager or selector, nothing happens.
            if (selector != null && !selector.Components.Contains(this))
                selector.Components.Add(this);
        }

        public override void Unload(IComponentsLoader content)
        {
            // The selector comes from the located context, not from the loader argument; with no
            // context, manager or selector, Unload does nothing.
            var selector = Services.Locate<BranoniaContext>()?.SceneManager?.GamepadSelector;
            if (selector == null)
                return;
            // Focus is cleared before removal so the selector does not keep focus on a component
            // that is no longer in its list.
            if (selector.FocusedComponent == this)
                selector.ClearFocus();
            selector.Components.Remove(this);
        }
    }
}
