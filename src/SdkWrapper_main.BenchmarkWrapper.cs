/*
 * Allocates a CBenchmarkLibraryImpl with Module1.@new, zeroes it, has Module1.InitializeBenchmark
 * set it up, stores it in the wrapper's pInner and returns the same wrapper pointer it was given.
 */
using NS_IntelBenchmarkSdkWrapper;

internal unsafe partial class SdkWrapper_main {
    // IntelBenchmarkSDKWrapper(): its benchmark library, constructed, in pInner.
    internal static IntelBenchmarkSDKWrapper* IntelBenchmarkSDKWrapper_IntelBenchmarkSDKWrapper(IntelBenchmarkSDKWrapper* h) {
        CBenchmarkLibraryImpl* library = (CBenchmarkLibraryImpl*)Module1.@new((ulong)sizeof(CBenchmarkLibraryImpl));
        *library = default(CBenchmarkLibraryImpl);
        Module1.InitializeBenchmark(library);
        h->pInner = (IBenchmarkLibrary*)library;

        return h;
    }
}
