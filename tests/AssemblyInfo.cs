// The engine stand-in keeps one scene and one clock, as Unity's player does, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
