using Xunit;

// The plug-in keeps its state in statics (Globals, DialogBox.AutoAnswer): test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
