using Xunit;

// The client keeps its state in singletons and one engine scene: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
