using Xunit;

// The engine stand-in and the game keep their state in statics, as in one Unity player: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("LittleEmpire2.Tests.SpendingTestsLast", "LittleEmpire2.Tests")]
