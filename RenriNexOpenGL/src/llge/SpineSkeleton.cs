/*
 * Wraps a native skeleton created by SpineResource.CreateSkeleton. Callers set its transform,
 * color, skin and per-index RGB transforms, and SpineAnimationState.Apply poses it. It can then be
 * drawn through a Batch2d, drawn without one, or copied out as geometry. Bounds, bone and extent
 * getters read back native results. Every member forwards ClassInstance to an llge export and
 * keeps no managed state, so any required order between these calls is kept by native code alone.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class SpineSkeleton
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getBoundsVertexX")]
		static extern float llge_SpineSkeleton_getBoundsVertexX(IntPtr classInstance, int boundsIndex, int vertexIndex);

		/// <summary>
		/// Neither index is checked here. The matching counts are GetBoundsCount and
		/// GetBoundsVerticesCount(boundsIndex).
		/// </summary>
		public float GetBoundsVertexX(int boundsIndex, int vertexIndex)
		{
			return llge_SpineSkeleton_getBoundsVertexX(this.ClassInstance, boundsIndex, vertexIndex);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getBoundsVertexY")]
		static extern float llge_SpineSkeleton_getBoundsVertexY(IntPtr classInstance, int boundsIndex, int vertexIndex);

		/// <summary>
		/// This is the Y counterpart of GetBoundsVertexX and follows the same unchecked indexing.
		/// </summary>
		public float GetBoundsVertexY(int boundsIndex, int vertexIndex)
		{
			return llge_SpineSkeleton_getBoundsVertexY(this.ClassInstance, boundsIndex, vertexIndex);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getBoundsVerticesCount")]
		static extern int llge_SpineSkeleton_getBoundsVerticesCount(IntPtr classInstance, int boundsIndex);

		public int GetBoundsVerticesCount(int boundsIndex)
		{
			return llge_SpineSkeleton_getBoundsVerticesCount(this.ClassInstance, boundsIndex);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getBoundsCount")]
		static extern int llge_SpineSkeleton_getBoundsCount(IntPtr classInstance);

		public int GetBoundsCount()
		{
			return llge_SpineSkeleton_getBoundsCount(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getBone")]
		static extern IntPtr llge_SpineSkeleton_getBone(IntPtr classInstance, int index);

		/// <summary>
		/// index is not checked against GetBonesCount. A new SpineSkeletonBone wrapper is built on
		/// every call.
		/// </summary>
		public SpineSkeletonBone GetBone(int index)
		{
			return new SpineSkeletonBone { ClassInstance = llge_SpineSkeleton_getBone(this.ClassInstance, index) };
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getBonesCount")]
		static extern int llge_SpineSkeleton_getBonesCount(IntPtr classInstance);

		public int GetBonesCount()
		{
			return llge_SpineSkeleton_getBonesCount(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_setTransform")]
		static extern void llge_SpineSkeleton_setTransform(IntPtr classInstance, IntPtr floatMatrix);

		/// <summary>
		/// floatMatrix is a raw pointer to caller-owned floats and passes through unchanged. Its
		/// layout is defined by native code.
		/// </summary>
		public void SetTransform( IntPtr floatMatrix)
		{
			llge_SpineSkeleton_setTransform(this.ClassInstance, floatMatrix);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_setColor")]
		static extern void llge_SpineSkeleton_setColor(IntPtr classInstance, uint color);

		/// <summary>
		/// The uint passes through as is. How its channels are packed is defined on the native
		/// side.
		/// </summary>
		public void SetColor(uint color)
		{
			llge_SpineSkeleton_setColor(this.ClassInstance, color);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getMinX")]
		static extern float llge_SpineSkeleton_getMinX(IntPtr classInstance);

		/// <summary>
		/// GetMinX, GetMinY, GetMaxX and GetMaxY each make a separate native call, so reading all
		/// four extents costs four transitions.
		/// </summary>
		public float GetMinX()
		{
			return llge_SpineSkeleton_getMinX(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getMinY")]
		static extern float llge_SpineSkeleton_getMinY(IntPtr classInstance);

		public float GetMinY()
		{
			return llge_SpineSkeleton_getMinY(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getMaxX")]
		static extern float llge_SpineSkeleton_getMaxX(IntPtr classInstance);

		public float GetMaxX()
		{
			return llge_SpineSkeleton_getMaxX(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getMaxY")]
		static extern float llge_SpineSkeleton_getMaxY(IntPtr classInstance);

		public float GetMaxY()
		{
			return llge_SpineSkeleton_getMaxY(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getZ")]
		static extern float llge_SpineSkeleton_getZ(IntPtr classInstance);

		public float GetZ()
		{
			return llge_SpineSkeleton_getZ(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_renderEx")]
		static extern void llge_SpineSkeleton_renderEx(IntPtr classInstance, IntPtr batch, IntPtr effectConfig, GraphicsEffects effect, byte colorScale);

		/// <summary>
		/// batch.ClassInstance is read first, so a null batch throws before native code runs.
		/// effectConfig is a raw pointer passed unchanged, and colorScale is a single byte.
		/// </summary>
		public void RenderEx(Batch2d batch, IntPtr effectConfig, GraphicsEffects effect, byte colorScale)
		{
			llge_SpineSkeleton_renderEx(this.ClassInstance, batch.ClassInstance, effectConfig, effect, colorScale);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_renderWithoutBatch")]
		static extern void llge_SpineSkeleton_renderWithoutBatch(IntPtr classInstance);

		public void RenderWithoutBatch()
		{
			llge_SpineSkeleton_renderWithoutBatch(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_getGeometry")]
		static extern int llge_SpineSkeleton_getGeometry(IntPtr classInstance, IntPtr vertices, int verticeLimit, IntPtr indices, int indicesLimit);

		/// <summary>
		/// vertices and indices are caller buffers, each passed with its limit. No bounds check
		/// happens here, and the int result comes back unchanged.
		/// </summary>
		public int GetGeometry( IntPtr vertices, int verticeLimit, IntPtr indices, int indicesLimit)
		{
			return llge_SpineSkeleton_getGeometry(this.ClassInstance, vertices, verticeLimit, indices, indicesLimit);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_updateWorldTransform")]
		static extern void llge_SpineSkeleton_updateWorldTransform(IntPtr classInstance);

		public void UpdateWorldTransform()
		{
			llge_SpineSkeleton_updateWorldTransform(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_setBonesToSetupPose")]
		static extern void llge_SpineSkeleton_setBonesToSetupPose(IntPtr classInstance);

		public void SetBonesToSetupPose()
		{
			llge_SpineSkeleton_setBonesToSetupPose(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_setSlotsToSetupPose")]
		static extern void llge_SpineSkeleton_setSlotsToSetupPose(IntPtr classInstance);

		public void SetSlotsToSetupPose()
		{
			llge_SpineSkeleton_setSlotsToSetupPose(this.ClassInstance);
		}

		#region Skins

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_applySkin")]
		static extern void llge_SpineSkeleton_applySkin(IntPtr classInstance, IntPtr spineSkinNativeInstance);

		/// <summary>
		/// Takes a raw skin pointer, matching what SpineSkin.GetNativeInstance returns, rather than
		/// a wrapper. A zero pointer therefore passes through without any managed check.
		/// </summary>
		public void ApplySkin(IntPtr spineSkinNativeInstance)
		{
			llge_SpineSkeleton_applySkin(this.ClassInstance, spineSkinNativeInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_setRgbTransform")]
		static extern void llge_SpineSkeleton_setRgbTransform(IntPtr classInstance, int index, IntPtr floatMatrix3);

		/// <summary>
		/// index and floatMatrix3 pass through unchanged. The pointer must reference caller memory
		/// that stays valid for the duration of the call.
		/// </summary>
		public void SetRgbTransform(int index, IntPtr floatMatrix3)
		{
			llge_SpineSkeleton_setRgbTransform(this.ClassInstance, index, floatMatrix3);
		}

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_setDefaultRgbTransform")]
		static extern void llge_SpineSkeleton_setDefaultRgbTransform(IntPtr classInstance, int index);

		public void SetDefaultRgbTransform(int index)
		{
			llge_SpineSkeleton_setDefaultRgbTransform(this.ClassInstance, index);
		}

		#endregion

		[DllImport("llge", EntryPoint = "llge_SpineSkeleton_dispose")]
		static extern void llge_SpineSkeleton_dispose(IntPtr classInstance);

		/// <summary>
		/// ClassInstance keeps its value afterwards, and there is no finalizer, so the native
		/// skeleton is released only by calling this explicitly.
		/// </summary>
		public void Dispose()
		{
			llge_SpineSkeleton_dispose(this.ClassInstance);
		}
	}
}
