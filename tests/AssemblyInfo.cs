using Xunit;

// The tests share one registry store and one data folder, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
