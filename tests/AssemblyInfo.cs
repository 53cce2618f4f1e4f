// The windows share the main window's static tree and one display, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
