/*
 * Exposes the Java class org/fmod/FMODAudioDevice to .NET code through JNI. Each wrapper looks up
 * its JNI method ID once, caches it in a static field, packs arguments into a JValue array and
 * calls the Java method, either statically on class_ref or on this object's Handle. The virtual
 * wrappers call Java directly only when the object is exactly FMODAudioDevice, and otherwise call
 * the Java implementation non-virtually. The n_ methods, reached through delegates handed out by
 * the Get...Handler methods named in the Register attributes, let Java calls land on .NET
 * overrides.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;
using System.CodeDom.Compiler;


namespace Java.Interop {
	internal class __TypeRegistrations {
		public __TypeRegistrations ()
		{
		}
		public static void RegisterPackages ()
		{
			// Empty arrays register no package names and no type converters.
			global::Java.Interop.TypeManager.RegisterPackages (
					new string [0],
					new Converter<string, Type> [0]
			);
		}

		/// <summary>
		/// Returns null when no mapping matches javaType; otherwise the mapped name goes to
		/// Type.GetType, whose result is returned unchanged.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType) {
			var t   = TypeManager.LookupTypeMapping (mappings, javaType);
			return t == null ? null : Type.GetType(t);
		}
	}
}

namespace Org.Fmod {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.fmod']/class[@name='FMODAudioDevice']"
	[global::Android.Runtime.Register ("org/fmod/FMODAudioDevice", DoNotGenerateAcw=true)]
	public class FMODAudioDevice : global::Java.Lang.Object {
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.fmod']/class[@name='FMODAudioDevice']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register("close", "()V", "")]
		public static
		void Close ()
		{
			// The method ID is resolved on first use and reused on every later call, because the
			// static field is shared by all callers.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetStaticMethodID (class_ref, "close", "()V");
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_close);
			} finally {
			}
		}
		static IntPtr id_ctor;

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether ownership of that reference
		/// passes to this object.
		/// </summary>
		protected FMODAudioDevice (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		//
		// Prototypes Found:
		//	public FMODAudioDevice()
		//
		// JNI Signature:
		//	()V
		[Register (".ctor", "()V", "")]
		public 
		unsafe FMODAudioDevice () 
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means the Java peer exists, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java object is created from the subclass's own type so
				// that it matches the subclass, and the method returns before the FMODAudioDevice
				// constructor path runs.
				if (GetType () != typeof (FMODAudioDevice)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is cached like the method IDs and then used to create a plain
				// FMODAudioDevice on the Java side.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// FindClass receives java_class_handle by ref, so it can keep the class reference there
		/// for later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/fmod/FMODAudioDevice", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets the virtual wrappers tell a plain FMODAudioDevice
		/// from a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (FMODAudioDevice); }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.fmod']/class[@name='FMODAudioDevice']/method[@name='closeFromFMOD' and count(parameter)=0]"
		[global::Android.Runtime.Register ("closeFromFMOD", "()V", "GetCloseFromFMODHandler")]
		public virtual void CloseFromFMOD ()
		{
			if (id_closeFromFMOD == IntPtr.Zero)
				id_closeFromFMOD = JNIEnv.GetMethodID (class_ref, "closeFromFMOD", "()V");
			try {
				// For a subclass instance, GetType() differs from ThresholdType, so the Java
				// method is called non-virtually; a virtual call could dispatch back into the .NET
				// override and recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_closeFromFMOD);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeFromFMOD", "()V"));
			} finally {
			}
		}

		static Delegate cb_closeFromFMOD;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached, and the same instance is returned on every later
		/// request.
		/// </summary>
		static Delegate GetCloseFromFMODHandler ()
		{
			if (cb_closeFromFMOD == null)
				cb_closeFromFMOD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseFromFMOD);
			return cb_closeFromFMOD;
		}

		static void n_CloseFromFMOD (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller and is not
			// released here.
			FMODAudioDevice __this = global::Java.Lang.Object.GetObject<FMODAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseFromFMOD ();
		}
#pragma warning restore 0169

		static IntPtr id_closeFromFMOD;
		static IntPtr id_init_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.fmod']/class[@name='FMODAudioDevice']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "")]
		public static
		void Init (global::Android.Content.Context p0)
		{
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			try {
				JValue[] __args = new JValue [1];
				// The Context is wrapped as an object reference for the single Java parameter.
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_init_Landroid_content_Context_, __args);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.fmod']/class[@name='FMODAudioDevice']/method[@name='initFromFMOD' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("initFromFMOD", "(IIII)Z", "GetInitFromFMOD_IIIIHandler")]
		public virtual bool InitFromFMOD (int p0, int p1, int p2, int p3)
		{
			if (id_initFromFMOD_IIII == IntPtr.Zero)
				id_initFromFMOD_IIII = JNIEnv.GetMethodID (class_ref, "initFromFMOD", "(IIII)Z");
			try {
				JValue[] __args = new JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The same dispatch rule as in CloseFromFMOD decides how the call is made, and
				// Java's boolean result is returned either way.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_initFromFMOD_IIII, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initFromFMOD", "(IIII)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_initFromFMOD_IIII;
#pragma warning disable 0169
		static Delegate GetInitFromFMOD_IIIIHandler ()
		{
			if (cb_initFromFMOD_IIII == null)
				cb_initFromFMOD_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, bool>) n_InitFromFMOD_IIII);
			return cb_initFromFMOD_IIII;
		}

		/// <summary>
		/// Forwards all four ints to the managed InitFromFMOD and returns its bool to Java.
		/// </summary>
		static bool n_InitFromFMOD_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			FMODAudioDevice __this = global::Java.Lang.Object.GetObject<FMODAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InitFromFMOD (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_initFromFMOD_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.fmod']/class[@name='FMODAudioDevice']/method[@name='writeFromFMOD' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeFromFMOD", "([BI)V", "GetWriteFromFMOD_arrayBIHandler")]
		public virtual void WriteFromFMOD (byte[] p0, int p1)
		{
			if (id_writeFromFMOD_arrayBI == IntPtr.Zero)
				id_writeFromFMOD_arrayBI = JNIEnv.GetMethodID (class_ref, "writeFromFMOD", "([BI)V");
			// The managed bytes go into a new Java array, and Java receives that array instead of
			// p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_writeFromFMOD_arrayBI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeFromFMOD", "([BI)V"), __args);
			} finally {
				// After the call, even one that throws, the Java array's contents are copied back
				// into p0 so writes made by Java become visible, and the local reference is then
				// freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_writeFromFMOD_arrayBI;
#pragma warning disable 0169
		static Delegate GetWriteFromFMOD_arrayBIHandler ()
		{
			if (cb_writeFromFMOD_arrayBI == null)
				cb_writeFromFMOD_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteFromFMOD_arrayBI);
			return cb_writeFromFMOD_arrayBI;
		}

		static void n_WriteFromFMOD_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			FMODAudioDevice __this = global::Java.Lang.Object.GetObject<FMODAudioDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's array becomes a managed byte[], and the override works on that array rather
			// than on Java's array.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteFromFMOD (p0, p1);
			// Copies the override's changes back into the Java array so the Java caller sees them.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_writeFromFMOD_arrayBI;
	}
}
