using Xunit;

// The Unity stand-in is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]
