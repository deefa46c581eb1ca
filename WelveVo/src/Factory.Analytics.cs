/*
 * Supplies the analytics activity delegate. Analytics.GetDelegate always goes through
 * AmazonAnalyticsFactory, which builds the AWS delegate from the Amazon app and identity pool ids
 * in ApplicationConfig. DummyAnalyticsFactory offers a no-op delegate behind the same interface.
 */
using RenriNex.Platform;

namespace WelveVo
{
    public static class Analytics
    {
        /// <summary>
        /// Creates a new factory and a new delegate on every call.
        /// </summary>
        public static IGameActivityDelegate GetDelegate()
        {
            return new AmazonAnalyticsFactory().GetAnalyticsDelegate();
        }
    }

    public class AmazonAnalyticsFactory : IAnalyticsFactory
    {
        public IGameActivityDelegate GetAnalyticsDelegate()
        {
            return new RenriNex.AnalyticsAWS.ActivityDelegate(ApplicationConfig.AmazonAppId, ApplicationConfig.AmazonIdentityPoolId);
        }
    }

    public class DummyAnalyticsFactory : IAnalyticsFactory
    {
        public IGameActivityDelegate GetAnalyticsDelegate()
        {
            return new DummyActivityDelegate();
        }
    }

    public interface IAnalyticsFactory
    {
        IGameActivityDelegate GetAnalyticsDelegate();
    }
}
