using System;
using RenriNex.Mathematics;

namespace RenriNex.Engine.Animations
{
	/// <summary>
	/// A timeline of keyframes.
	/// </summary>
	public class Timeline
	{
		/// <summary>
		/// The type of timeline.
		/// </summary>
		public TimelineType TimelineType;

		/// <summary>
		/// The frames of the timeline.
		/// </summary>
		public Keyframe[] Frames;

		/// <summary>
		/// The easings applied to the frames.
		/// </summary>
		public Easing[] Easings;

		/// <summary>
		/// Initializes an empty instance.
		/// </summary>
		public Timeline()
		{
		}

		/// <summary>
		/// Initializes a new instance with the given type of timeline.
		/// </summary>
		/// <param name="type">The type of timeline</param>
		public Timeline(TimelineType type)
		{
			TimelineType = type;
		}

		/// <summary>
		/// Initializes a new instance with the given type of timeline and the given frames.
		/// </summary>
		/// <param name="type">The type of timeline</param>
		/// <param name="frames">The frames of the timeline</param>
		public Timeline(TimelineType type, Keyframe[] frames) : this(type)
		{
			Frames = frames;
		}

		/// <summary>
		/// Initializes a new instance with the given type of timeline and the given frames.
		/// </summary>
		/// <param name="type">The type of timeline</param>
		/// <param name="frames">The frames (dynamically represented). Pairs of time and value of the keyframe</param>
		public Timeline(TimelineType type, float[] frames) : this(type)
		{
			// Trailing odd element is dropped: a 5-element array gives 2 keyframes, each read as
			// time then value.
			Frames = new Keyframe[frames.Length / 2];

			for (int i = 0, n = Frames.Length, j = 0; i < n; i++, j += 2)
				Frames[i] = new Keyframe(frames[j], frames[j + 1]);
		}

		/// <summary>
		/// Initializes a new instance with the given type of timeline and the given frames, and the
		/// easings for each frame.
		/// </summary>
		/// <param name="type">The type of timeline</param>
		/// <param name="frames">The frames (dynamically represented). Pairs of time and value of the keyframe</param>
		/// <param name="easings">The easings for the animation</param>
		public Timeline(TimelineType type, float[] frames, Easing[] easings) : this(type, frames)
		{
			Easings = easings;
		}

		/// <summary>
		/// Initializes a new instance with the given type of timeline and the given frames, and the
		/// easings for each frame.
		/// </summary>
		/// <param name="type">The type of timeline</param>
		/// <param name="frames">The frames (dynamically represented). Pairs of time and value of the keyframe</param>
		/// <param name="easings">The easings for the animation</param>
		public Timeline(TimelineType type, Keyframe[] frames, Easing[] easings) : this(type, frames)
		{
			Easings = easings;
		}

		/// <summary>
		/// Gets the easing for the given frame.
		/// </summary>
		/// <param name="frame">The frame to get the easing for</param>
		/// <returns>The easing for the given frame</returns>
		private Easing GetEasingForFrame(int frame)
		{
			if (Easings == null)
				return EasingLerp.Instance;
			if (frame >= Easings.Length)
				return EasingLerp.Instance;

			Easing easing = Easings[frame];
			if (easing == null)
				return EasingLerp.Instance;

			return easing;
		}

		/// <summary>
		/// Searches the frame given a time, using a starting index as optimization.
		/// </summary>
		/// <param name="time">The time to search the frame for</param>
		/// <param name="startIndex">The starting index</param>
		/// <returns>The index of the frame</returns>
		private int SearchFrame(float time, int startIndex)
		{
			// Returns the first frame whose time is strictly after the given time, or the last
			// frame when time is at or past the end.
			for (int i = startIndex; i < Frames.Length; i++)
				if (time < Frames[i].Time)
					return i;
			return Frames.Length - 1;
		}

		public void RecircleTimeState(TimelineState timeState) {
			// Wraps time by the last frame's time, assuming frames start at zero; a last time of
			// zero or less never ends this loop.
			while(timeState.Time > Frames[Frames.Length - 1].Time) {
				timeState.Time -= Frames[Frames.Length - 1].Time;
				timeState.KeyframeIndex = 0;
			}
		}


		/// <summary>
		/// Updates a timeline state given its duration and looping mode.
		/// </summary>
		/// <param name="state">The state</param>
		/// <param name="clampTime"> Should the time be clamped to the last frame or not.</param>
		public void UpdateState(TimelineState state, bool clampTime)
		{
			// Get normalized time

			if (state.Loop)
			{
				// Subtracting whole periods keeps the remainder, so time 2.5 with last time 1
				// becomes 0.5; the keyframe index resets because the search only scans forward.
				while (state.Time > Frames[Frames.Length - 1].Time)
				{
					// Loop in case looping is enabled
					state.Time -= Frames[Frames.Length - 1].Time;
					// SearchFrame starts at this index, so leaving it past the wrapped time would
					// skip earlier frames.
					state.KeyframeIndex = 0;
				}
			}
			else
			{
			// Mark the timeline as finished
				state.IsFinished = state.Time > Frames[Frames.Length - 1].Time;
			}

			// Search frame
			int newFrame = SearchFrame(state.Time, state.KeyframeIndex);

			// If this is the first frame in the array, or if it's the same frame, just
			// set the same value
			if (newFrame == 0 || newFrame == state.KeyframeIndex)
			{
				// Before the first keyframe, or when the frame is unchanged, the value snaps to
				// that frame instead of interpolating.
				state.Value = Frames[newFrame].Value;
				return;
			}

			Keyframe frame = Frames[newFrame];
			Keyframe prevFrame = Frames[newFrame - 1];

			// The stored index is the segment start, so the next search resumes from the frame
			// before the one found.
			state.KeyframeIndex = newFrame - 1;
			// Otherwise, check if out of bounds, and interpolate
			if (state.IsFinished && clampTime)
			{
				// Clamping evaluates at the last frame's time so a finished one-shot stays at its
				// end value instead of extrapolating.
				state.Value = Ease(prevFrame, frame, Frames[Frames.Length - 1].Time, GetEasingForFrame(state.KeyframeIndex));
			}
			else
			{
				state.Value = Ease(prevFrame, frame, state.Time, GetEasingForFrame(state.KeyframeIndex));
			}
		}

		/// <summary>
		/// Slides a value based on two keyframes, a time and an easing
		/// </summary>
		/// <param name="f0">The start keyframe</param>
		/// <param name="f1">The end keyframe</param>
		/// <param name="time">The time to lerp to</param>
		/// <param name="e">The easing type</param>
		/// <returns>The eased value</returns>
		private float Ease(Keyframe f0, Keyframe f1, float time, Easing e)
		{
			// Two keyframes with equal time give a zero diff and the ratio below becomes infinite
			// or NaN.
			float diff = f1.Time - f0.Time;
			float relativeTime = time - f0.Time;
			// Exactly at the start frame the start value is returned without calling the easing.
			if (MathF.Abs(relativeTime) < 1e-12f)
			{
				return f0.Value;
			}
			// The easing receives progress within the segment, 0 at f0 and 1 at f1; time 1.5
			// between frames at 1 and 2 gives 0.5.
			float easingOffset = e.Ease(relativeTime / diff);
			return MathF.Lerp(f0.Value, f1.Value, easingOffset);
		}
	}

}
