/*
 * Wraps a native Spine animation and reads its name, duration and event list once in the
 * constructor, so later native changes are not reflected. Names arrive as ANSI string pointers and
 * are converted with Marshal.PtrToStringAnsi. CustomEvents is a plain settable array kept apart
 * from the native events.
 */
using System.Runtime.InteropServices;
using RenriNex.Platform.Spine;
using llge;
using SpineAnimationEvent = RenriNex.Platform.Spine.SpineAnimationEvent;

namespace RenriNex.Platform.Rendering.OpenGL.Spine
{
    public class SpineAnimation : ISpineAnimation
    {
        public SpineAnimation(llge.SpineAnimation animation)
        {
            this.Animation = animation;
            this.Name = Marshal.PtrToStringAnsi(Animation.GetName());
            this.Duration = Animation.GetDuration();

            _events = new RenriNex.Platform.Spine.SpineAnimationEvent[Animation.GetEventsCount()];
            // Creates one managed event per native event, in native index order, copying its name
            // and time.
            for (int i = 0; i < _events.Length; i++)
            {
                var evt = Animation.GetEvent(i);
                _events[i] = new RenriNex.Platform.Spine.SpineAnimationEvent()
                {
                    Name = Marshal.PtrToStringAnsi(evt.GetName()),
                    Time = evt.GetTime()
                };
            }

        }

        public llge.SpineAnimation Animation;

        
        
        public float Duration { get; private set; }
        
        public string Name { get; private set; }

        private readonly RenriNex.Platform.Spine.SpineAnimationEvent[] _events;

        public SpineAnimationEvent[] Events => _events;
        public SpineAnimationEvent[] CustomEvents { get; set; }

    }
}
