/*
 * Checks the monitoring library's lifecycle through either build's calls: not initialized at
 * first, initialized with four monitors, a monitor ready only while running, and not running after
 * stop.
 */
using IntelOverclockingSDK;
using NS_OverclockingSdkWrapper;
using Xunit;

public unsafe class MonitoringTests
{
    // The x86 build's calls, or the x64 copies of Module1 and SdkWrapper_main.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void MonitoringInitializesStartsAndStops(bool x64)
    {
        // On the x64 side, setup and query calls come from SdkWrapper_main while start, stop and
        // isRunning come from Module1's prefixed copies.
        delegate*<CMonitoringLibraryImpl*, void> initialize = x64 ? &SdkWrapper_main.CMonitoringLibraryImpl_CMonitoringLibraryImpl : &Module1.InitializeMonitoring;
        delegate*<CMonitoringLibraryImpl*, bool> initializeCheck = x64 ? &SdkWrapper_main.CMonitoringLibraryImpl_InitializeCheck : &Module1.MonitoringLibraryInitializeCheck;
        delegate*<CMonitoringLibraryImpl*, int> count = x64 ? &SdkWrapper_main.CMonitoringLibraryImpl_GetNumberOfAvailableMonitors : &Module1.MonitoringLibraryGetNumberOfAvailableMonitors;
        delegate*<CMonitoringLibraryImpl*, MonitorId_t, bool> isReady = x64 ? &SdkWrapper_main.CMonitoringLibraryImpl_MonitorIsReady : &Module1.MonitoringLibraryMonitorIsReady;
        delegate*<CMonitoringLibraryImpl*, void> start = x64 ? &Module1.MonitoringLibrary_MonitoringLibraryImpl_Start : &Module1.MonitoringLibraryStart;
        delegate*<CMonitoringLibraryImpl*, void> stop = x64 ? &Module1.MonitoringLibrary_MonitoringLibraryImpl_Stop : &Module1.MonitoringLibraryStop;
        delegate*<CMonitoringLibraryImpl*, bool> isRunning = x64 ? &Module1.MonitoringLibrary_MonitoringLibraryImpl_isRunning : &Module1.MonitoringLibraryIsRunning;
        CMonitoringLibraryImpl* monitoring = (CMonitoringLibraryImpl*)Module1.GetMonitoringLibrary(Host.Wrapper);
        // A fresh managed MonitoringLibrary makes the first initialization check read false.
        Host.Sdk.MonitoringLib = new MonitoringLibrary();

        Assert.False(initializeCheck(monitoring));
        initialize(monitoring);
        Assert.True(initializeCheck(monitoring));
        Assert.Equal(4, count(monitoring));
        // Monitor 2 is not ready before start but is ready after, while id 9, with four monitors
        // available, stays not ready.
        Assert.False(isReady(monitoring, (MonitorId_t)2));
        start(monitoring);
        Assert.True(isRunning(monitoring));
        Assert.True(isReady(monitoring, (MonitorId_t)2));
        Assert.False(isReady(monitoring, (MonitorId_t)9));
        stop(monitoring);
        Assert.False(isRunning(monitoring));
    }
}
