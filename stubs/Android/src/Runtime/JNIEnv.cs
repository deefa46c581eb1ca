// Stands in for Xamarin.Android's Android.Runtime.JNIEnv: the calls a generated Java binding makes.

using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    /// <summary>
    /// There is no Java VM here. Classes, method ids, instances and arrays get handles from one
    /// table: a handle is non-zero and unique, and stands for what was made with it. Java
    /// classes have no code in the stand-in, so a call on them reaches nothing: a void call
    /// returns, a boolean call answers false. Arrays are real: NewArray copies, GetArray and
    /// CopyArray read and write the copy, DeleteLocalRef frees it.
    /// </summary>
    public static class JNIEnv
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<IntPtr, object> Handles = new Dictionary<IntPtr, object>();
        private static readonly Dictionary<string, IntPtr> Names = new Dictionary<string, IntPtr>();
        private static long _next;

        private sealed class JavaClass
        {
            public string Name;
        }

        private sealed class JavaInstance
        {
            public string ClassName;
            public object Peer;
        }

        private static IntPtr NewHandle(object value)
        {
            lock (Sync)
            {
                var handle = new IntPtr(++_next);
                Handles[handle] = value;
                return handle;
            }
        }

        private static IntPtr Named(string key, Func<object> create)
        {
            lock (Sync)
            {
                IntPtr handle;
                if (!Names.TryGetValue(key, out handle))
                {
                    handle = NewHandle(create());
                    Names[key] = handle;
                }
                return handle;
            }
        }

        private static object Get(IntPtr handle)
        {
            lock (Sync)
            {
                object value;
                Handles.TryGetValue(handle, out value);
                return value;
            }
        }

        private static string ClassName(IntPtr klass)
        {
            var javaClass = Get(klass) as JavaClass;
            if (javaClass == null)
            {
                throw new ArgumentException("not a class handle: " + klass);
            }
            return javaClass.Name;
        }

        internal static void SetPeer(IntPtr handle, object peer)
        {
            lock (Sync)
            {
                var instance = Get(handle) as JavaInstance;
                if (instance != null)
                {
                    instance.Peer = peer;
                }
                else
                {
                    Handles[handle] = new JavaInstance { Peer = peer };
                }
            }
        }

        internal static object GetPeer(IntPtr handle)
        {
            var instance = Get(handle) as JavaInstance;
            return instance == null ? null : instance.Peer;
        }

        /// <summary>
        /// The class's handle, made on first use and kept in the cache field.
        /// </summary>
        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
            {
                cachedJniClassHandle = Named("class:" + classname, () => new JavaClass { Name = classname });
            }
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            return Named("method:" + ClassName(kls) + "." + name + signature, () => name + signature);
        }

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig)
        {
            return Named("static:" + ClassName(jclass) + "." + name + sig, () => name + sig);
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            return NewHandle(new JavaInstance { ClassName = ClassName(jclass) });
        }

        /// <summary>
        /// A .NET subclass gets its own Java peer type, named after the .NET type.
        /// </summary>
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            return NewHandle(new JavaInstance { ClassName = type.FullName });
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
        }

        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod)
        {
        }

        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue[] parms)
        {
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
        {
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue[] parms)
        {
        }

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
        }

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms)
        {
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue[] parms)
        {
            return false;
        }

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms)
        {
            return false;
        }

        /// <summary>
        /// A Java copy of the array; null gives a zero handle.
        /// </summary>
        public static IntPtr NewArray(byte[] array)
        {
            return array == null ? IntPtr.Zero : NewHandle(array.Clone());
        }

        public static void CopyArray(IntPtr src, byte[] dest)
        {
            var array = (byte[])Get(src);
            Array.Copy(array, dest, Math.Min(array.Length, dest.Length));
        }

        public static void CopyArray(byte[] src, IntPtr dest)
        {
            var array = (byte[])Get(dest);
            Array.Copy(src, array, Math.Min(array.Length, src.Length));
        }

        /// <summary>
        /// A .NET copy of the Java array; a zero handle gives null.
        /// </summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
            {
                return null;
            }
            var array = (Array)Get(array_ptr);
            var copy = Array.CreateInstance(element_type, array.Length);
            Array.Copy(array, copy, array.Length);
            if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
            {
                DeleteLocalRef(array_ptr);
            }
            return copy;
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            lock (Sync)
            {
                Handles.Remove(jobject);
            }
        }
    }
}
