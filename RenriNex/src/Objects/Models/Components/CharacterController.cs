/*
 * Decides on each update whether the component's UpdateFrame event fires for the owning object. If
 * RiseAnyway is set, the event fires without a check. Otherwise the Condition script runs step by
 * step, and the event fires only when the script's result is a boolean true. IsActive records
 * whether the event fired during the latest update. A shared table stores how long each condition
 * run took, keyed by component name.
 */
using System;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects.Models.Components
{
    public class CharacterController : ObjectComponent<VisualObject>
    {
        internal bool RiseAnyway;
        internal bool IsActive;

        public override IEnumerable<Resource> GetResources()
        {
            return Resource.EmptyArray;
        }

        public override Type[] GetSupportedClasses()
        {
            return new[] { typeof(Entities.SpriteItem), typeof(Entities.Skeleton) };
        }

        public bool IsDefault { get; set; }
        public Event Condition { get; set; }
        public Event UpdateFrame { get; set; }

        /// <summary>
        /// Static, so all controllers share it; entries are keyed by Name, so controllers with the
        /// same name overwrite each other's timing.
        /// </summary>
        static Dictionary<String, int> _stat = new Dictionary<string, int>();
        public override void Update(float time)
        {
            if (!_stat.ContainsKey(Name))
            {
                _stat.Add(Name, 0);
            }
            // Cleared before any early return, so an update that is skipped reads as inactive.
            IsActive = false;
            var visualObject = Object as Abstracts.VisualObject;
            if (!visualObject.EnableControllers)
            {
                return;
            }
            if (UpdateFrame == null)
            {
                return;
            }
            if (UpdateFrame.Script == null)
            {
                return;
            }
            if (RiseAnyway)
            {
                IsActive = true;
                UpdateFrame.Script.SetSender(Object);
                UpdateFrame.Rise(Object);
                return;
            }


            if (Condition == null)
            {
                return;
            }
            if (Condition.Script == null)
            {
                return;
            }
            Condition.Script.SetSender(Object);
            var t = Environment.TickCount;
            var ctx = new ScriptContext(Condition.Script, null, ActualScene.Name, Condition.Name, Object);
            while (Condition.Script.DoStep(Package.Script, ctx)) ;
            // Environment.TickCount counts milliseconds, so a condition that finishes within one
            // tick is stored as 0.
            _stat[Name] = Environment.TickCount - t;
            object obj = ctx.Result;
            // Any non-boolean result, null included, is treated like false and the event does not
            // fire.
            if (!(obj is bool))
            {
                return;
            }

            if ((bool) obj)
            {
                IsActive = true;
                UpdateFrame.Script.SetSender(Object);
                UpdateFrame.Rise(Object);
            }
        }



    }
}
