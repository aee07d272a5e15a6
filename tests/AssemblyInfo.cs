using Xunit;

// The program keeps its devices, history and settings in static caches and one per-user database,
// so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
