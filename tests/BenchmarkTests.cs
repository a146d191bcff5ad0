/*
 * Tests that drive the benchmark library through one of two sets of native entry points and check
 * the effects on the managed SDK object: its initialization flags, running state, completion and
 * percent-done events, online comparison status, and release. The theory reaches the native
 * library through a stack wrapper and subscribes counting handlers before any call, then removes
 * them at the end. A reflection helper reads BenchmarkLibrary's private event fields so the second
 * test can confirm that setting native listeners subscribes Module1's handlers.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using IntelBenchmarkSDK;
using NS_IntelBenchmarkSdkWrapper;
using Xunit;

public unsafe class BenchmarkTests
{
    /// <summary>
    /// Returns the method name of each subscriber to the event whose private backing field is named
    /// eventName, in invocation order; eventName must match that field's name exactly.
    /// </summary>
    private static string[] Handlers(BenchmarkLibrary sdk, string eventName)
    {
        Delegate handlers = (Delegate)typeof(BenchmarkLibrary).GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sdk);
        // The field holds null while nothing is subscribed, which yields an empty array.
        return handlers?.GetInvocationList().Select(handler => handler.Method.Name).ToArray() ?? new string[0];
    }

    // The calls of Module1 or of SdkWrapper_main.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void RunIsStoppedByTheUserThenCompletes(bool x64)
    {
        // Each pointer picks the x64 entry point or Module1's; on the x86 side InitializeBenchmark
        // and StartBenchmarkRun each fill two pointers, and the pointer type selects the overload
        // with matching parameters.
        delegate*<CBenchmarkLibraryImpl*, void> initialize = x64 ? &SdkWrapper_main.CBenchmarkLibraryImpl_CBenchmarkLibraryImpl : &Module1.InitializeBenchmark;
        delegate*<CBenchmarkLibraryImpl*, bool, void> initializeLogging = x64 ? &SdkWrapper_main.CBenchmarkLibraryImpl_Initialize : &Module1.InitializeBenchmark;
        delegate*<CBenchmarkLibraryImpl*, BenchmarkId, void> startBenchmark = x64 ? &SdkWrapper_main.CBenchmarkLibraryImpl_StartBenchmarkRun : &Module1.StartBenchmarkRun;
        delegate*<CBenchmarkLibraryImpl*, void> start = x64 ? &SdkWrapper_main.CBenchmarkLibraryImpl_StartBenchmarkRun : &Module1.StartBenchmarkRun;
        delegate*<CBenchmarkLibraryImpl*, bool, void> stop = x64 ? &SdkWrapper_main.CBenchmarkLibraryImpl_StopBenchmarkRun : &Module1.StopBenchmarkRun;
        delegate*<CBenchmarkLibraryImpl*, bool> isRunning = x64 ? &SdkWrapper_main.CBenchmarkLibraryImpl_IsBenchmarkRunning : &Module1.IsBenchmarkRunning;
        delegate*<CBenchmarkLibraryImpl*, std.wstring*, HwbotProfileUploadStatus> compareOnline = x64 ? &SdkWrapper_main.CBenchmarkLibraryImpl_CompareOnline : &Module1.CompareOnline;
        delegate*<IntelBenchmarkSDKWrapper*, IBenchmarkLibrary*> getLibrary = x64 ? &SdkWrapper_main.IntelBenchmarkSDKWrapper_GetIBenchmarkLibrary : &Module1.GetBenchmarkLibrary;
        delegate*<IntelBenchmarkSDKWrapper*, void> release = x64 ? &SdkWrapper_main.IntelBenchmarkSDKWrapper_ReleaseBenchmarkLibrary : &Module1.ReleaseBenchmarkLibrary;
        BenchmarkLibrary sdk = IntelBenchmarkInterfaceHelper.GetSdkInterface();
        int completed = 0;
        double done = 0;
        // completed counts completion events; done keeps only the last percent reported.
        OnBenchmarkfullRunCompletedDelegate onCompleted = data => completed++;
        OnBenchMarkPercentDoneDelegate onPercentDone = percent => done = percent;
        sdk.BenchmarkfullRunCompleted += onCompleted;
        sdk.BenchMarkPercentDone += onPercentDone;
        IntelBenchmarkSDKWrapper wrapper;
        SdkWrapper_main.IntelBenchmarkSDKWrapper_IntelBenchmarkSDKWrapper(&wrapper);
        CBenchmarkLibraryImpl* benchmark = (CBenchmarkLibraryImpl*)getLibrary(&wrapper);
        // Clearing both flags makes the assertion after initialization prove that this run set
        // them, not an earlier theory case.
        sdk.Initialized = sdk.IndependentLogging = false;

        Assert.True(x64 ? SdkWrapper_main.IsBenchmarkSdkInstalled() : Module1.IsBenchmarkSdkAvailable());
        initialize(benchmark);
        initializeLogging(benchmark, true);
        Assert.True(sdk.Initialized && sdk.IndependentLogging);
        startBenchmark(benchmark, default(BenchmarkId));
        Assert.True(isRunning(benchmark));
        // The run is stopped before it finishes; the later assertion of exactly one completion
        // requires that this stopped run raised none.
        stop(benchmark, true);
        Assert.False(isRunning(benchmark));
        // This run goes to the end; the spin waits up to 10 seconds for it to stop.
        start(benchmark);
        Assert.True(SpinWait.SpinUntil(() => !isRunning(benchmark), 10000));
        Assert.Equal((1, 100.0), (completed, done));
        // Comparing a run under the name "Quiet" is expected to report that no results were found.
        Assert.Equal(HwbotProfileUploadStatus.HwbotProfileFailedToFindResults, compareOnline(benchmark, Host.NewString("Quiet")));
        release(&wrapper);
        // After release, asking the same wrapper for the library must give a null pointer.
        Assert.True(getLibrary(&wrapper) == null);
        sdk.BenchmarkfullRunCompleted -= onCompleted;
        sdk.BenchMarkPercentDone -= onPercentDone;
    }

    [Fact]
    public void ListenersAreStoredAndRegisteredWithTheSdk()
    {
        IntelBenchmarkSDKWrapper wrapper;
        // The wrapper constructor returns the wrapper's address, which is passed straight to
        // GetBenchmarkLibrary.
        CBenchmarkLibraryImpl* benchmark = (CBenchmarkLibraryImpl*)Module1.GetBenchmarkLibrary(SdkWrapper_main.IntelBenchmarkSDKWrapper_IntelBenchmarkSDKWrapper(&wrapper));
        IBenchmarkLibrary.OnBenchMarkPercentDoneListener percentDone;
        IBenchmarkLibrary.OnBenchmarkfullRunCompletedListener completed;

        // The listener structs are never initialized; only their addresses are stored and
        // compared.
        Module1.SetBenchmarkPercentDoneListener(benchmark, &percentDone);
        Module1.SetBenchmarkFullRunCompletedListener(benchmark, &completed);
        Assert.True(benchmark->pOnBenchMarkPercentDoneListener_4 == &percentDone && benchmark->pOnBenchmarkfullRunCompletedListener_8 == &completed);
        // Subscription is checked by handler method name on the managed SDK's events.
        Assert.Contains(nameof(Module1.OnBenchmarkPercentDone), Handlers(IntelBenchmarkInterfaceHelper.GetSdkInterface(), "BenchMarkPercentDone"));
        Assert.Contains(nameof(Module1.OnBenchmarkFullRunCompleted), Handlers(IntelBenchmarkInterfaceHelper.GetSdkInterface(), "BenchmarkfullRunCompleted"));
        Module1.ReleaseBenchmarkLibrary(&wrapper);
    }
}
