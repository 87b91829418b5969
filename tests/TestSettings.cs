using Xunit;

// The program keeps one shared database connection and static state (SQLManage, InitData, PublicInfo),
// so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
