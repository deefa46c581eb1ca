/*
 * Drives a native animation state. Callers choose or queue animations, advance the state by time
 * deltas, apply it to a skeleton and read back event indices into their own buffer. Instances come
 * from SpineAnimationStateData.CreateState. Each method forwards ClassInstance to an llge export,
 * and the class holds no managed state beyond that pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class SpineAnimationState
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IntPtr ClassInstance;

		#region llge_SpineAnimationState_getTime

		[DllImport("llge", EntryPoint = "llge_SpineAnimationState_getTime")]
		static extern float llge_SpineAnimationState_getTime(IntPtr classInstance);

		public float GetTime()
		{
			return llge_SpineAnimationState_getTime(this.ClassInstance);
		}

		#endregion

		#region llge_SpineAnimationState_setTime

		[DllImport("llge", EntryPoint = "llge_SpineAnimationState_setTime")]
		static extern void llge_SpineAnimationState_setTime(IntPtr classInstance, float time);

		public void SetTime(float time)
		{
			llge_SpineAnimationState_setTime(this.ClassInstance, time);
		}

		#endregion

		#region llge_SpineAnimationState_update

		[DllImport("llge", EntryPoint = "llge_SpineAnimationState_update")]
		static extern void llge_SpineAnimationState_update(IntPtr classInstance, float delta);

		/// <summary>
		/// delta is handed over as is, with no clamping or sign check on the managed side.
		/// </summary>
		public void Update(float delta)
		{
			llge_SpineAnimationState_update(this.ClassInstance, delta);
		}

		#endregion

		#region llge_SpineAnimationState_apply

		[DllImport("llge", EntryPoint = "llge_SpineAnimationState_apply")]
		static extern void llge_SpineAnimationState_apply(IntPtr classInstance, IntPtr skeleton);

		/// <summary>
		/// skeleton.ClassInstance is read first, so a null skeleton throws NullReferenceException
		/// before native code runs.
		/// </summary>
		public void Apply(SpineSkeleton skeleton)
		{
			llge_SpineAnimationState_apply(this.ClassInstance, skeleton.ClassInstance);
		}

		#endregion

		#region llge_SpineAnimationState_setAnimation

		[DllImport("llge", EntryPoint = "llge_SpineAnimationState_setAnimation")]
		static extern void llge_SpineAnimationState_setAnimation(IntPtr classInstance, IntPtr animation, bool loop, bool normalize);

		/// <summary>
		/// animation.ClassInstance is dereferenced, so a null animation fails on the managed side.
		/// loop and normalize pass straight through.
		/// </summary>
		public void SetAnimation(SpineAnimation animation, bool loop, bool normalize)
		{
			llge_SpineAnimationState_setAnimation(this.ClassInstance, animation.ClassInstance, loop, normalize);
		}

		#endregion

		#region llge_SpineAnimationState_addAnimation

		[DllImport("llge", EntryPoint = "llge_SpineAnimationState_addAnimation")]
		static extern void llge_SpineAnimationState_addAnimation(IntPtr classInstance, IntPtr animation, bool loop, float delay);

		/// <summary>
		/// Like SetAnimation, but it passes a delay float where SetAnimation passes normalize. The
		/// same null rule holds for animation.
		/// </summary>
		public void AddAnimation(SpineAnimation animation, bool loop, float delay)
		{
			llge_SpineAnimationState_addAnimation(this.ClassInstance, animation.ClassInstance, loop, delay);
		}

		#endregion

		#region llge_SpineAnimationState_getSpineEventIndices

		[DllImport("llge", EntryPoint = "llge_SpineAnimationState_getSpineEventIndices")]
		static extern int llge_SpineAnimationState_getSpineEventIndices(IntPtr classInstance, IntPtr indices, int limit);

		/// <summary>
		/// indices and limit go to native code unchanged with no bounds check. The buffer must
		/// therefore stay valid for what limit allows during the call.
		/// </summary>
		public int GetSpineEventIndices(IntPtr indices, int limit)
		{
			return llge_SpineAnimationState_getSpineEventIndices(this.ClassInstance, indices, limit);
		}

		#endregion

		#region llge_SpineAnimationState_getSpineEventsLimit

		[DllImport("llge", EntryPoint = "llge_SpineAnimationState_getSpineEventsLimit")]
		static extern int llge_SpineAnimationState_getSpineEventsLimit(IntPtr classInstance);

		public int GetSpineEventsLimit()
		{
			return llge_SpineAnimationState_getSpineEventsLimit(this.ClassInstance);
		}


		#endregion

		#region llge_SpineAnimationState_dispose

		[DllImport("llge", EntryPoint = "llge_SpineAnimationState_dispose")]
		static extern void llge_SpineAnimationState_dispose(IntPtr classInstance);

		/// <summary>
		/// ClassInstance is not cleared, and the class has no finalizer, so the native state is
		/// released only by calling this explicitly.
		/// </summary>
		public void Dispose()
		{
			llge_SpineAnimationState_dispose(this.ClassInstance);
		}

		#endregion
	}
}
