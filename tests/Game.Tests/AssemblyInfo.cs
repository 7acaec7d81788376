// The engine stand-in keeps one scene, one clock and one input state for the process.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
