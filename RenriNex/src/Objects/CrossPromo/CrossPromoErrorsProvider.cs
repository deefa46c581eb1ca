/*
 * Sends exceptions raised inside the cross-promo view to the application's shared log.
 */
using System;
using RenriNex.CrospromoView.Core;

namespace RenriNex.Objects.CrossPromo
{
    public class CrossPromoErrorsProvider : IErrorsProvider
    {
        public void Exception(Exception e)
        {
            Utilities.Log.Instance.Exception(e);
        }
    }
}
