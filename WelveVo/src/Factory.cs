/*
 * Supplies the ad activity delegate. Ad.GetDelegate always uses AppodealFactory, which passes the
 * Appodeal key and testing flag from ApplicationConfig to the ad delegate. DummyAdFactory returns
 * a no-op delegate through IAdFactory.
 */
using RenriNex.Platform;

namespace WelveVo
{
    public static class Ad
    {
        public static IGameActivityDelegate GetDelegate()
        {
            return new AppodealFactory().GetAdDelegate();
        }
    }

    public class AppodealFactory: IAdFactory
    {
        public IGameActivityDelegate GetAdDelegate()
        {
            return new RenriNex.Ad.ActivityDelegate(ApplicationConfig.AppodealKey, ApplicationConfig.AppodealTesting);
        }
    }

    public class DummyAdFactory: IAdFactory
    {
        public IGameActivityDelegate GetAdDelegate()
        {
            return new DummyActivityDelegate();
        }
    }

    public interface IAdFactory
    {
        IGameActivityDelegate GetAdDelegate();
    }
}
