/*
 * Wraps a native Spine animation state and adds custom-event tracking. Update clears a reused
 * event list, advances the native state, then lets each tracked SpineAnimationEventsState append
 * the custom events it crossed. SetAnimation resets tracking to the new animation. AddAnimation
 * only queues the animation natively, so its custom events are not reported. Dispose or the
 * finalizer releases the native state.
 */
using System;
using System.Collections.Generic;
using RenriNex.Platform.Spine;

namespace RenriNex.Platform.Rendering.OpenGL.Spine
{
  public class SpineAnimationState : ISpineAnimationState
  {
    #region Fields


    private global::llge.SpineAnimationState _state;
    /// <summary>
    /// Reused on every Update. GetCustomEvents returns this same list, so its contents last only
    /// until the next Update clears it.
    /// </summary>
    private List<SpineAnimationEvent> _customEventsBuffer = new List<SpineAnimationEvent>();
    private List<SpineAnimationEventsState> _animations = new List<SpineAnimationEventsState>();

    #endregion
    #region ClassLifeCycle

    public SpineAnimationState(global::llge.SpineAnimationState state)
    {
      _state = state;
    }
    ~SpineAnimationState()
    {
      Dispose();
    }

    #endregion
    #region Methods

    /// <summary>
    /// Setting _state to null makes repeated calls, including the one from the finalizer, no-ops.
    /// Other members need a live state and would dereference null after this.
    /// </summary>
    public void Dispose()
    {
      if (_state == null)
        return;
      _state.Dispose();
      _state = null;
    }

    public float GetTime()
    {
      return _state.GetTime();
    }

    public void SetTime(float time)
    {
      _state.SetTime(time);
    }

    public void Update(float delta)
    {
      _customEventsBuffer.Clear();
      _state.Update(delta);
      foreach (var item in _animations)
      {
        item.Update(delta, _customEventsBuffer);
      }
    }

    public List<SpineAnimationEvent> GetCustomEvents()
    {
      return _customEventsBuffer;
    }

    public void Apply(ISpineSkeleton skeleton)
    {
      SpineSkeleton s = skeleton as SpineSkeleton;
      if (s == null)
        return;
      _state.Apply(s.Skeleton);
    }

    public void SetAnimation(ISpineAnimation animation, bool loop, bool normalize)
    {
      SpineAnimation a = animation as SpineAnimation;
      if (a == null)
        return;
      _animations.Clear();
      _animations.Add(new SpineAnimationEventsState(a, loop));
      _state.SetAnimation(a.Animation, loop, normalize);
    }

    public void AddAnimation(ISpineAnimation animation, bool loop, float delay)
    {
      SpineAnimation a = animation as SpineAnimation;
      if (a == null)
        return;
      _state.AddAnimation(a.Animation, loop, delay);
    }

    /// <summary>
    /// The array length is passed as the capacity, and the native return value is passed back
    /// unchanged. An empty array pins to a null pointer.
    /// </summary>
    public unsafe int GetEventsIndices(int[] indices)
    {
      fixed (int* indicesPtr = indices)
      {
        return _state.GetSpineEventIndices(new IntPtr(indicesPtr), indices.Length);
      }
    }

    public int GetEventsLimit()
    {
      return _state.GetSpineEventsLimit();
    }

    #endregion
  }

  /// <summary>
  /// Tracks playback time for one animation, separately from the native state, to find which custom
  /// events fall inside each time step.
  /// </summary>
  public class SpineAnimationEventsState
  {
    private readonly SpineAnimation Animation;
    private float _time;
    private readonly bool Loop;

    public SpineAnimationEventsState(SpineAnimation animation, bool loop)
    {
      Animation = animation;
      _time = 0.0f;
      Loop = loop;
    }

    /// <summary>
    /// This reports events whose time lies in (_time, _time + delta], continuing from the start
    /// for looping timelines that pass Duration, and including time zero on the first step. Example: _time 0.9, delta 0.2
    /// reports events in (0.9, 1.1].
    /// </summary>
    public void Update(float delta, List<SpineAnimationEvent> eventsBuffer)
    {
      float timeNext = _time + delta;
      if (Animation.CustomEvents != null)
      {
        for (int j = 0; j < Animation.CustomEvents.Length; j++)
        {
          var item = Animation.CustomEvents[j];
          // The lower bound is exclusive except at the very start. An event exactly at the previous
          // time was already reported as the previous step's upper bound.
          if ((item.Time > _time || (_time == 0.0f && item.Time == 0.0f && delta > 0.0f)) && item.Time <= timeNext)
          {
            eventsBuffer.Add(item);
          }
          else if (Loop && timeNext > Animation.Duration && item.Time <= timeNext - Animation.Duration)
          {
            eventsBuffer.Add(item);
          }
        }
      }
      _time = timeNext;
      // Looping keeps _time within one duration; for example, 1.1 % 1.0 gives about 0.1. Without
      // looping, time keeps growing and no events are reported once it passes the last event.
      if (Loop)
      {
        _time %= Animation.Duration;
      }
    }
  }
}
