/*
 * Wraps a native Spine resource filled from atlas text and JSON text. It acts as the factory for
 * the rest of these bindings: animations, skins, events, skeletons, state data and dynamic skins
 * come out of it as new wrapper objects around native pointers. IsValid and ErrorMessage report
 * the load result, and UnLoad and Dispose release native state. Each index getter pairs with a
 * count getter. No index is checked on the managed side.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class SpineResource
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        [DllImport("llge", EntryPoint = "llge_SpineResource_load", CharSet = CharSet.Ansi)]
        static extern void llge_SpineResource_load(IntPtr classInstance, string atlasText, string jsonText, string dir, TextureQueryFormat format, float applyedCompression, IntPtr textures);

        /// <summary>
        /// The three strings are marshalled as ANSI copies that are freed after the call. format
        /// and applyedCompression pass through unchanged. textures.ClassInstance is read first, so
        /// a null TexturesManager throws before the native call.
        /// </summary>
        public void Load(string atlasText, string jsonText, string dir, TextureQueryFormat format, float applyedCompression, TexturesManager textures)
        {
            llge_SpineResource_load(this.ClassInstance, atlasText, jsonText, dir, format, applyedCompression, textures.ClassInstance);
        }

        [DllImport("llge", EntryPoint = "llge_SpineResource_loadWithPngImage", CharSet = CharSet.Ansi)]
        static extern void llge_SpineResource_loadWithPngImage(IntPtr classInstance, string atlasText, string jsonText, string dir, IntPtr texture);

        /// <summary>
        /// Unlike Load, the texture arrives as a raw pointer rather than a wrapper, so a zero
        /// pointer goes through without any managed dereference.
        /// </summary>
        public void LoadWithPngImage(string atlasText, string jsonText, string dir, IntPtr texture)
        {
            llge_SpineResource_loadWithPngImage(this.ClassInstance, atlasText, jsonText, dir, texture);
        }

		[DllImport("llge", EntryPoint = "llge_SpineResource_unLoad")]
		static extern void llge_SpineResource_unLoad(IntPtr classInstance);

		public void UnLoad()
		{
			llge_SpineResource_unLoad(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineResource_getSpineAnimation")]
		static extern IntPtr llge_SpineResource_getSpineAnimation(IntPtr classInstance, int i);

		/// <summary>
		/// i is not checked against GetSpineAnimationsCount here. Every call yields a new
		/// SpineAnimation wrapper, even for the same index.
		/// </summary>
		public SpineAnimation GetSpineAnimation(int i)
		{
			return new SpineAnimation { ClassInstance = llge_SpineResource_getSpineAnimation(this.ClassInstance, i) };
		}

		[DllImport("llge", EntryPoint = "llge_SpineResource_getSpineAnimationsCount")]
		static extern int llge_SpineResource_getSpineAnimationsCount(IntPtr classInstance);

		public int GetSpineAnimationsCount()
		{
			return llge_SpineResource_getSpineAnimationsCount(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineResource_getSpineSkin")]
		static extern IntPtr llge_SpineResource_getSpineSkin(IntPtr classInstance, int i);

		/// <summary>
		/// This follows the same pattern as GetSpineAnimation, with GetSpineSkinsCount as the
		/// matching count.
		/// </summary>
		public SpineSkin GetSpineSkin(int i)
		{
			return new SpineSkin {ClassInstance = llge_SpineResource_getSpineSkin(this.ClassInstance, i)};
		}

		[DllImport("llge", EntryPoint = "llge_SpineResource_getSpineSkinsCount")]
		static extern int llge_SpineResource_getSpineSkinsCount(IntPtr classInstance);

		public int GetSpineSkinsCount()
		{
			return llge_SpineResource_getSpineSkinsCount(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineResource_getSpineEvent")]
		static extern IntPtr llge_SpineResource_getSpineEvent(IntPtr classInstance, int i);

        /// <summary>
        /// This follows the same pattern, with GetSpineEventsCount as the matching count. The
        /// returned SpineEvent offers only its name.
        /// </summary>
        public SpineEvent GetSpineEvent(int i)
        {
            return new SpineEvent {ClassInstance = llge_SpineResource_getSpineEvent(this.ClassInstance, i)};
        }

        [DllImport("llge", EntryPoint = "llge_SpineResource_getSpineEventsCount")]
        static extern int llge_SpineResource_getSpineEventsCount(IntPtr classInstance);

        public int GetSpineEventsCount()
        {
            return llge_SpineResource_getSpineEventsCount(this.ClassInstance);
        }

        [DllImport("llge", EntryPoint = "llge_SpineResource_createSkeleton")]
        static extern IntPtr llge_SpineResource_createSkeleton(IntPtr classInstance, IntPtr floatMatrix);

        /// <summary>
        /// floatMatrix is a raw pointer to caller memory and passes through unchanged. The new
        /// SpineSkeleton has its own Dispose, and nothing here keeps track of it.
        /// </summary>
        public SpineSkeleton CreateSkeleton(IntPtr floatMatrix)
        {
            return new SpineSkeleton {ClassInstance = llge_SpineResource_createSkeleton(this.ClassInstance, floatMatrix)};
        }

        [DllImport("llge", EntryPoint = "llge_SpineResource_createStateData")]
        static extern IntPtr llge_SpineResource_createStateData(IntPtr classInstance);

        public SpineAnimationStateData CreateStateData()
        {
            return new SpineAnimationStateData { ClassInstance = llge_SpineResource_createStateData(this.ClassInstance) };
        }

		[DllImport("llge", EntryPoint = "llge_SpineResource_errorMessage")]
		static extern IntPtr llge_SpineResource_errorMessage(IntPtr classInstance);

		/// <summary>
		/// The message comes back as an unconverted native pointer and is read alongside IsValid.
		/// Decoding it is left to the caller.
		/// </summary>
		public IntPtr ErrorMessage()
		{
			return llge_SpineResource_errorMessage(this.ClassInstance);
		}

		[DllImport("llge", EntryPoint = "llge_SpineResource_isValid")]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool llge_SpineResource_isValid(IntPtr classInstance);

		/// <summary>
		/// The one-byte I1 return matches a native bool rather than the four-byte default.
		/// </summary>
		public bool IsValid()
		{
			return llge_SpineResource_isValid(this.ClassInstance);
		}

        #region llge_SpineResource_createDynamicSkin

        [DllImport("llge", EntryPoint = "llge_SpineResource_createDynamicSkin")]
        static extern IntPtr llge_SpineResource_createDynamicSkin(IntPtr classInstance);

        /// <summary>
        /// Each call wraps whatever pointer native code returns in a new SpineDynamicSkin.
        /// </summary>
        public SpineDynamicSkin CreateDynamicSkin()
        {
            return new SpineDynamicSkin
            {
                ClassInstance = llge_SpineResource_createDynamicSkin(ClassInstance)
            };
        }
        #endregion

        #region llge_SpineResource_getDefaultSkin

        [DllImport("llge", EntryPoint = "llge_SpineResource_getDefaultSkin")]
        static extern IntPtr llge_SpineResource_getDefaultSkin(IntPtr classInstance);

        public SpineSkin GetDefaultSkin()
        {
            return new SpineSkin { ClassInstance = llge_SpineResource_getDefaultSkin(ClassInstance) };
        }
        #endregion

        [DllImport("llge", EntryPoint = "llge_SpineResource_dispose")]
        static extern void llge_SpineResource_dispose(IntPtr classInstance);

        /// <summary>
        /// ClassInstance is not cleared, and the class has no finalizer, so native memory is
        /// released only by an explicit call here. Wrappers created from this resource still hold
        /// their own pointers afterwards.
        /// </summary>
        public void Dispose()
        {
            llge_SpineResource_dispose(this.ClassInstance);
        }
    }
}
