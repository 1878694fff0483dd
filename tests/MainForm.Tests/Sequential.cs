using Xunit;

// Mono's Windows Forms crashes when test classes open windows on several threads at once, so the
// test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
