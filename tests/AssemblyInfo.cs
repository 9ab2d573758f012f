using Xunit;

// The Recorder's tests and the form's tests share the sound-card stand-in and one message loop, so
// nothing runs in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
