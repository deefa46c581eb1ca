/*
 * Binds the untyped animation base to one animated object type and one frame type. The base's
 * DoSelectFrame, DoCreateFrame and InterpolateFrame overrides cast their frames to TFrame and
 * forward to virtual On hooks that concrete animations override. NewFrame casts the frame returned
 * by AddFrame back to TFrame.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using System;
    using RenriNex.Core;
    using RenriNex.Objects.Models.Abstracts;

    public abstract class BasicAnimationModel<TObject, TFrame> : BasicAnimation
        where TObject : VisualObject
        where TFrame : BasicAnimationFrame<TObject>
    {
        [BranoniaBrowsable(false)]
        public TFrame FrameByIndex(int i)
        {
            // The as-cast gives null when the frame at that index is of another type.
            return Frames[i] as TFrame;
        }

        [BranoniaBrowsable(false)]
        public TObject AnimatedObject
        {
            get
            {
                // Null when Source is not a TObject.
                return Source as TObject;
            }
        }


        public virtual void OnSelectFrame(TFrame newSelection)
        {
        }

        public virtual bool OnInterpolateFrame(float time, TFrame from, TFrame to, float fromK, float toK)
        {
            return true;
        }

        public virtual TFrame OnCreateFrame(float time)
        {
            // CreateInstance needs TFrame to have a public parameterless constructor at run time.
            // The time is written to the raw Time field.
            TFrame result = Activator.CreateInstance<TFrame>();
            result.Time = time;
            return result;
        }

        public override void DoSelectFrame(BasicAnimationFrame newSelection)
        {
            this.OnSelectFrame(newSelection as TFrame);
        }

        public override BasicAnimationFrame DoCreateFrame(float time)
        {
            return this.OnCreateFrame(time);
        }

        public override bool InterpolateFrame(float time, BasicAnimationFrame from, BasicAnimationFrame to,
            float fromK, float toK)
        {
            return this.OnInterpolateFrame(time, from as TFrame, to as TFrame, fromK, toK);
        }

        public TFrame NewFrame(float time)
        {
            // Null if AddFrame returns a frame that is not a TFrame.
            return AddFrame(time) as TFrame;
        }
    }
}
