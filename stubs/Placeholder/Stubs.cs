// The stand-ins' assembly: each folder under stubs/ stands in for one outside library or host (README, "Stand-ins").
namespace Stubs
{
    internal static class StubsAssembly
    {
    }
}
