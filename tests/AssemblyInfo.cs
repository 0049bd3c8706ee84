// The stand-in engine's player loop is one per process: tests that run frames must not run at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
