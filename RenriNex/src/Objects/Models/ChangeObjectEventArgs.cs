/*
 * Event data for a changed value, with its package and container. One static instance per T is
 * reused.
 */
using System;

namespace RenriNex.Objects.Models
{
    public class ChangeObjectEventArgs<T> : EventArgs
    {
        public DataPackage Package { get; private set; }
        public object Container;
        public T Value { get; private set; }

        private ChangeObjectEventArgs()
        {
        }

        /// <summary>
        /// One instance for each closed type T. Every GetDefault call overwrites it, so handlers
        /// must not keep the object past the next call.
        /// </summary>
        private static readonly ChangeObjectEventArgs<T> DefaultValue = new ChangeObjectEventArgs<T>();

        /// <summary>
        /// Sets all three fields on the shared instance and returns that instance. It does not
        /// allocate.
        /// </summary>
        public static ChangeObjectEventArgs<T> GetDefault(DataPackage package, object container, T value)
        {
            DefaultValue.Container = container;
            DefaultValue.Package = package;
            DefaultValue.Value = value;
            return DefaultValue;
        }

        /// <summary>
        /// Clears the shared instance only when its package is non-null and in play mode. Otherwise
        /// the references it holds stay in place.
        /// </summary>
        public static void Cleanup()
        {
            if (DefaultValue.Package != null && DefaultValue.Package.PlayMode)
            {
                DefaultValue.Container = null;
                DefaultValue.Package = null;
                DefaultValue.Value = default(T);
            }
        }
    }
}
