// The add-in keeps its model and the open forms in statics, as Excel runs one add-in: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
