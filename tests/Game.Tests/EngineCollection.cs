using Xunit;

// The engine stand-in, the singletons and the network are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
