using Xunit;

// The engine reaches its host through static slots (PlatformFacade, singletons), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
