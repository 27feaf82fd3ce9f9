using Xunit;

// Settings is static and shared by the library, the app and the cloud calls: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
