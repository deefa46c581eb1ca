// Stands in for the Android API: android.content.ContextWrapper (Xamarin.Android's Android.Content.ContextWrapper).

using System;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>
    /// A context that hands its work to a base context once one is attached.
    /// </summary>
    public class ContextWrapper : Context
    {
        /// <summary>
        /// Forwards package name and service binding to an attached base context, else uses
        /// Context's own; Android's ContextWrapper instead throws without a base.
        /// </summary>
        public ContextWrapper()
        {
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Context BaseContext { get; private set; }

        protected virtual void AttachBaseContext(Context @base)
        {
            BaseContext = @base;
        }

        public override string PackageName
        {
            get { return BaseContext != null ? BaseContext.PackageName : base.PackageName; }
        }

        public override bool BindService(Intent service, IServiceConnection conn, Bind flags)
        {
            return BaseContext != null ? BaseContext.BindService(service, conn, flags) : base.BindService(service, conn, flags);
        }

        public override void UnbindService(IServiceConnection conn)
        {
            if (BaseContext != null)
            {
                BaseContext.UnbindService(conn);
            }
            else
            {
                base.UnbindService(conn);
            }
        }
    }
}
