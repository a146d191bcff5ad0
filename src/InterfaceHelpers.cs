// The wrapper's access to the SDKs: the process-wide library handle and benchmark interface, made on first use.
using System.Threading;

namespace NS_OverclockingSdkWrapper
{
    internal static class IntelOverclockingInterfaceHelper
    {
        /// <summary>
        /// Null until the first GetGlobalOcLibraryHandle call; after that it is the library object
        /// the example reads back from after its native calls.
        /// </summary>
        private static IntelOverclockingSDK.OverclockingLibrary handle;

        internal static IntelOverclockingSDK.OverclockingLibrary GetGlobalOcLibraryHandle()
        {
            // Creates the object on first use. If threads race, each may build one, but only the
            // first one stored is kept and returned to all of them.
            return LazyInitializer.EnsureInitialized(ref handle, () => new IntelOverclockingSDK.OverclockingLibrary());
        }
    }
}

namespace NS_IntelBenchmarkSdkWrapper
{
    internal static class IntelBenchmarkInterfaceHelper
    {
        private static IntelBenchmarkSDK.BenchmarkLibrary sdkInterface;

        internal static IntelBenchmarkSDK.BenchmarkLibrary GetSdkInterface()
        {
            // The same lazy pattern, for the benchmark SDK object.
            return LazyInitializer.EnsureInitialized(ref sdkInterface, () => new IntelBenchmarkSDK.BenchmarkLibrary());
        }
    }
}
