// Stands in for Xamarin.Android's Android.Runtime helpers: JniHandleOwnership, RegisterAttribute, GeneratedEnumAttribute, JNINativeWrapper, ResourceIdManager.

using System;

namespace Android.Runtime
{
    /// <summary>
    /// Who frees a handle handed to a peer.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    /// <summary>
    /// Names the Java member or type that a .NET member binds.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; private set; }

        public string Signature { get; private set; }

        public string Connector { get; private set; }

        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>
    /// Marks a parameter whose Java type was an int constant turned into a .NET enum.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// The delegate Java calls back through. Nothing calls from Java here, so it is the
        /// delegate itself.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            if (dlg == null)
            {
                throw new ArgumentNullException("dlg");
            }
            return dlg;
        }
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// On Android this moves library resource ids to the app's table. The stand-in app has
        /// no packed resource table, so the ids compiled in stay as they are.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
