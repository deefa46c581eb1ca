/*
 * Forwards a block-visit report to the backend provider without the caller awaiting it; any
 * exception goes to the errors provider instead of escaping the async void method.
 */
using RenriNex.CrospromoView.Core;
using System;

namespace RenriNex.CrospromoView.Engine
{
    public class Backend
    {
        public IBackendProvider Provider;

        public async void ReportVisitBlock(string blockId, Errors errors)
        {
            try
            {
                await Provider.ReportVisitBlock(blockId);
            }
            catch (Exception exception)
            {
                errors.Provider.Exception(exception);
            }
        }
    }
}
