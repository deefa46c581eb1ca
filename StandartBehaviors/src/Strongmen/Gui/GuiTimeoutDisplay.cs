/*
 * Shows the time left from the current scene's timeout event on a text item, and pulses its size
 * once per second; the text is hidden when no such event is present.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using System;
using RenriNex.Objects;
using RenriNex.Mathematics;

namespace StandartBehaviors.Strongmen.Gui
{
    public class GuiTimeoutDisplay : Behavior<TextItem>, IUpdateBehavior, IBehaviorSupportType
    {
        public void Update(UpdateArgs e)
        {
            // Polled on every update, so the text disappears on the first update without an event.
            EventDataTimeout eventDataTimeout = base.Package.CurrentScene.BehaviorEventsManager.ListenEvent<EventDataTimeout>(this);
            if (eventDataTimeout != null)
            {
                // Minutes, seconds and hundredths, so 75.5 seconds shows as 01:15.50; hours are
                // dropped.
                base.Sender.Text = TimeSpan.FromSeconds((double)eventDataTimeout.TimeLeft)
                    .ToString("mm\\:ss\\.ff");
                // Scale runs from 1 to 1.125: 12.5 seconds gives 1, and 12.0 gives 1 + 0.5 × 0.25
                // = 1.125.
                base.Sender.ScaleX = base.Sender.ScaleY = 1f + MathF.Abs(eventDataTimeout.TimeLeft % 1f - 0.5f) * 0.25f;
                base.Sender.Visible = true;
                base.Sender.RiseChanged();
                return;
            }
            base.Sender.Visible = false;
        }

        /// <summary>
        /// Limits this behavior to TextItem objects.
        /// </summary>
        public bool SupportType(Type type)
        {
            return typeof(TextItem) == type;
        }
    }
}
