using RenriNex.Platform.Backend.Client;
using RenriNex.Platform.Backend.CrossPromo;

namespace RenriNex.Platform.Backend
{
    /// <summary>
    /// Creates cross-promo and backend clients and reports whether the backend client config is
    /// valid.
    /// </summary>
    public interface IBackendFactory
    {
        ICrossPromoClient CreateCrossPromoClient();

        IBackendClient CreateBackendClient();

        bool IsBackendClientConfigValid();
    }
}
