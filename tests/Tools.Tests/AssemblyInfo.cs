// The stand-in Java VM is one process-wide table, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]
