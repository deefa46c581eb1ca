/*
 * Turns touch presses and releases on a prefab's controls into script events. Load marks the
 * sender and every ancestor as interactive, then walks the sender's tree with Sender.Foreach,
 * marking each visual object interactive and hooking DownHandler and UpHandler onto every
 * VisualControl it finds. Each handler raises the shared-options event first and then the
 * internal-options event, and the release path ends with the code callback. BindBehaviorScript and
 * RebindEvents both rerun Load, so the hookup reflects whatever events and callback are set at
 * that moment.
 */
using System;

using RenriNex.Core;
using RenriNex.Objects;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;

using RenriNex.Mathematics;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;
using MotionData = RenriNex.Objects.MotionData;


namespace StandartBehaviors.SystemBehaviors
{
    /// <summary>
    /// Options holds the shared events and Options.InternalOptions holds the internal ones; the
    /// handlers read both at touch time instead of keeping copies from Load.
    /// </summary>
    public class PrefabInputEventsBehavior:PrefabBehavior<PrefabInputEventsSharedOptions>,
        ILoadBehavior, IScriptsBinderBehavior
    {

        public PrefabInputEventsBehavior()
        {
            
        }


        public void Load(LoadArgs e)
        {
            // With no touch event in either option set and no code handler, the object tree is left
            // untouched.
            if (  Options.TouchDown == null && Options.TouchUp == null
                && Options.InternalOptions.TouchDown   == null
                && Options.InternalOptions.TouchUp == null && UpActionHandler == null) return;

            {
                // Walks up from Sender through each Parent until it reaches null, setting
                // UserInteractions on every object along the way, so the whole chain up to the
                // root is marked.
                VisualObject parent = this.Sender;
                while (parent != null)
                {
                    parent.UserInteractions = true;
                    parent = parent.Parent;
                }
            }


            // Each assignment here only sets a handler and never clears one, so a handler hooked
            // by an earlier Load stays hooked even if its event is later removed.
            Sender.Foreach(o =>
            {
                VisualObject vo = o as VisualObject;
                if (vo != null)
                {
                    vo.UserInteractions = true;
                }

                VisualControl control = o as VisualControl;
                if (control != null)
                {
                    if (Options.TouchDown != null || Options.InternalOptions.TouchDown != null)
                        control.DownHandler = DownHandler;

                    // UpActionHandler alone is enough to hook release, because UpHandler is the
                    // only place that calls it.
                    if (Options.TouchUp != null || Options.InternalOptions.TouchUp != null || UpActionHandler != null)
                        control.UpHandler = UpHandler;
                }
            }, ForeachMode.HiddenChilds);
        }

        /// <summary>
        /// Called from code on release, after the touch-up events; set it before RebindEvents.
        /// </summary>
        public Action<object, MotionData> UpActionHandler { get; set; }

        /// <summary>
        /// Binds the controls again, so a handler set after Load takes effect.
        /// </summary>
        public void RebindEvents()
        {
            // Load never reads its argument, so passing LoadArgs.Empty runs the same steps as the
            // first load; setting the flags again has no further effect.
            Load(LoadArgs.Empty);
        }

        /// <summary>
        /// The shared event fires before the internal one. Both receive the prefab's Sender, not
        /// the touched control, plus an empty vector. UpActionHandler gets the touched control.
        /// </summary>
        void UpHandler(object sender, MotionData e)
        {
            // Options is read at each release, so replacing an event that is already bound takes
            // effect without rebinding.
            var evt = Options.TouchUp;
            if (evt != null)
            {
                // Both positions come straight from MotionData: window coordinates first, then
                // scene coordinates.
                evt.Rise(this.Sender, VisualControl.CreateParameters(e.PositionWindow, e.PositionScene, Vector.Empty));
            }

            evt = Options.InternalOptions.TouchUp;
            if (evt != null)
            {
                evt.Rise(this.Sender, VisualControl.CreateParameters(e.PositionWindow, e.PositionScene, Vector.Empty));
            }

            // With no callback set, the release ends after the two events.
            UpActionHandler?.Invoke(sender, e);
        }
        /// <summary>
        /// Follows the same order as UpHandler, shared event first and internal event second, but
        /// has no code callback, so a press is reported only through the two events.
        /// </summary>
        void DownHandler(object sender, MotionData e)
        {

            var evt = Options.TouchDown;
            if (evt != null)
            {
                evt.Rise(this.Sender, VisualControl.CreateParameters(e.PositionWindow, e.PositionScene, Vector.Empty));
            }

            evt = Options.InternalOptions.TouchDown;
            if (evt != null)
            {
                evt.Rise(this.Sender, VisualControl.CreateParameters(e.PositionWindow, e.PositionScene, Vector.Empty));
            }
        }

        public void BindBehaviorScript(string eventName, Event e)
        {
            // ToLower makes the match case-insensitive, so "TouchDown" and "touchdown" bind the
            // same event; any other name binds nothing but still reruns Load, and a null name
            // throws before anything is bound. Only the shared options are written here, never
            // InternalOptions.
            switch (eventName.ToLower())
            {
                case "touchdown":
                    Options.TouchDown = e;
                    break;

                case "touchup":
                    Options.TouchUp = e;
                    break;
            }

            // Rerunning Load hooks the handler for the newly bound event onto the controls.
            Load(LoadArgs.Empty);
        }
    }

}
