using Xunit;

// The engine stand-in and GameConstants are static state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
