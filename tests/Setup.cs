using Xunit;

// All tests share one stand-in VM and the SDK's static state: run them one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]
