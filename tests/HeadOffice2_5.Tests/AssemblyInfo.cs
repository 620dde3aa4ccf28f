using Xunit;

// Mono's Windows Forms is not safe across threads: the screens of the tests are built one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
