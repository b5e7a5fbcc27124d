using Xunit;

// The engine stand-in and the game keep static state (singletons, the player loop), so tests run
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
