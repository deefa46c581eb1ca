namespace Obnorix.Mobile.Backend.Games.Client
{
    using System;
    using System.Threading.Tasks;

    public abstract partial class MobileObnorixServicesClient
    {
        /// <summary>
        /// Runs raw calls in a session opened with the current keys.
        /// </summary>
        public async Task<T> RunAsync<T>(Func<IClientSession, Task<T>> f)
        {
            using (var session = await OpenSession())
            {
                return await f(session);
            }
        }
    }
}
