/*
 * Declares a factory that produces the platform's IAppRater implementation.
 */
namespace RenriNex.Platform.Rate
{
    public interface IAppRaterFactory
    {
        IAppRater CreateAppRater();
    }
}
