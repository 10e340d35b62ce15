// The program keeps one database connection and its settings in static fields, so the tests
// run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
