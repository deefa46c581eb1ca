/*
 * Supplies a new AppRater on each request.
 */
using RenriNex.Platform.Rate;

namespace RenriNex.Platform
{
    public class RaterFactory : IAppRaterFactory
    {
        public IAppRater CreateAppRater()
        {
            return new AppRater();
        }
    }
}
