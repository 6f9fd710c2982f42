using Xunit;

// One test at a time: tests set ClassUserInfo's static server address, and Mono's printer list (read
// by the PrintDocument each ClassUserInfo makes) is not safe to fill from two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
