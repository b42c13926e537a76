using Xunit;

// The program keeps its login, transaction and pick-box state in statics, as a single-user desktop program does: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
