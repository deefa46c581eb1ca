/*
 * Process-wide billing settings: the key that signatures are checked against, and an optional
 * handler that Exception forwards errors to, doing nothing when unset.
 */
using System;
namespace RenriNex.Platform.Billing
{
    public static class BillingConfigurator
    {
        public static string PublicKey;
        public static Action<Exception> OnException;

        public static void Exception(Exception e)
        {
            if (OnException != null)
            {
                OnException(e);
            }
        }
    }
}
