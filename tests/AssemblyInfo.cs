using Xunit;

// The add-in keeps the CAD and CAM applications and the dialog in static fields, so tests run one
// at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
