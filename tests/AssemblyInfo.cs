using Xunit;

// The windows and the QuickBooks stand-in's setting are shared by the whole process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
