/*
 * Checks what the wrapper answers when the overclocking SDK's libraries are gone. The test first
 * takes the wrapper's library and info objects from Host.Wrapper, then clears the monitoring,
 * tuning, profile and process libraries on Host.Sdk and replaces the system info library with one
 * whose watchdog, processor and service parts are null. Each call afterwards must give false,
 * zero, -1, Failed or uint.MaxValue, or simply return without throwing. The x64 argument only
 * chooses between the long-named and short-named Module1 entry points, and a finally block puts
 * the original libraries back even when an assertion throws.
 */
using IntelOverclockingSDK;
using NS_OverclockingSdkWrapper;
using Xunit;

/// <summary>
/// A theory, so xUnit runs it twice, once with false and once with true.
/// </summary>
public unsafe class AbsentLibraryTests
{
    // With each of the SDK's libraries gone, every wrapper gives its fallback and calls nothing.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void AbsentLibrariesGiveTheFallbacks(bool x64)
    {
        // The wrapper's library objects are fetched before any SDK library is removed, and the
        // calls below use these same pointers afterwards.
        COverclockingSdkWrapper* wrapper = Host.Wrapper;
        var monitoring = (CMonitoringLibraryImpl*)Module1.GetMonitoringLibrary(wrapper);
        var tuning = (CTuningLibraryImpl*)Module1.GetTuningLibrary(wrapper);
        var profiles = (CProfileLibraryImpl*)Module1.GetProfileLibrary(wrapper);
        var serviceInfo = (CServiceInfoLibraryImpl*)Module1.GetServiceInfoLibrary(wrapper);
        // The processor, watchdog and service objects come from the service info library rather
        // than from the wrapper, so they too are taken while the SDK is whole.
        var processor = (CProcessorInfoImpl*)Module1.ServiceInfoLibraryGetProcessorInfo(serviceInfo);
        var watchdog = (CWatchdogTimerInfoImp*)Module1.ServiceInfoLibraryGetWatchdogTimerInfo(serviceInfo);
        var service = (COverclockingServiceInfo*)Module1.ServiceInfoLibraryGetOverclockingServiceInfo(serviceInfo);
        // The libraries are swapped on this instance of a class, so any code holding the same
        // instance sees the change until the finally block restores it.
        OverclockingLibrary sdk = Host.Sdk;
        (MonitoringLibrary, TuningLibrary, ProfileLibrary, ProcessLibrary, SystemInfoLibrary) kept = (sdk.MonitoringLib, sdk.TuningLib, sdk.ProfileLib, sdk.ProcessLib, sdk.SystemInfoLib);
        // Setting these four to null is the absent case under test.
        sdk.MonitoringLib = null;
        sdk.TuningLib = null;
        sdk.ProfileLib = null;
        sdk.ProcessLib = null;
        // The system info library stays non-null but loses its three parts, so the info calls meet
        // a null part rather than a null library.
        sdk.SystemInfoLib = new SystemInfoLibrary { WatchdogTimer = null, Processor = null, ServiceInfo = null };
        // Its address goes to Tune, so Tune gets a valid pointer even though only Tune's return
        // value is checked.
        bool requiresReboot = false;
        std.wstring* name = Host.NewString("Quiet");
        // A profile named Quiet with control 1 at 42.0, matching the name string above, for the
        // profile calls.
        XtuTuningProfile* profile = Host.NewProfile("Quiet", (1u, 42.0));
        try
        {
            // The parameter only selects a branch; the process bitness is not checked, and both
            // branches expect the same values.
            if (x64)
            {
                // Start, then Stop, then the constructor run again on the same object; afterwards
                // it must not report running, initialized or a ready monitor.
                Module1.MonitoringLibrary_MonitoringLibraryImpl_Start(monitoring);
                Module1.MonitoringLibrary_MonitoringLibraryImpl_Stop(monitoring);
                SdkWrapper_main.CMonitoringLibraryImpl_CMonitoringLibraryImpl(monitoring);
                // With || the calls after the first one that answers true are skipped and
                // Assert.False fails either way, so a failure here does not tell which call
                // answered true.
                Assert.False(Module1.MonitoringLibrary_MonitoringLibraryImpl_isRunning(monitoring) || SdkWrapper_main.CMonitoringLibraryImpl_InitializeCheck(monitoring) || SdkWrapper_main.CMonitoringLibraryImpl_MonitorIsReady(monitoring, (MonitorId_t)1));
                // The intact stub lists four monitors, so 0 is the fallback count and not a value
                // read from it.
                Assert.Equal(0, SdkWrapper_main.CMonitoringLibraryImpl_GetNumberOfAvailableMonitors(monitoring));
                // These three return nothing and pass if they do not throw; with the intact stub,
                // Restart would add one to Restarts and SetTuningDelay would store 5.
                Module1.TuningLibrary_CTuningLibraryImpl_Initialize(tuning);
                Module1.TuningLibrary_CTuningLibraryImpl_Restart(tuning);
                Module1.TuningLibrary_CTuningLibraryImpl_SetTuningDelay(tuning, 5);
                // Initialize has just run, yet InitializeCheck must still be false; the intact
                // stub would answer true for core, ring cache and memory tunability.
                Assert.False(Module1.TuningLibrary_CTuningLibraryImpl_InitializeCheck(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsBclkTunable(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorCoreTunable(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorGraphicTunable(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorRingCacheTunable(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorEdramTunable(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsMemoryTunable(tuning));
                // The intact stub would accept tuning control 1 to 45 and would return true from
                // ApplyChanges; here all four must be false.
                Assert.False(Module1.TuningLibrary_CTuningLibraryImpl_ApplyChanges(tuning, true) || Module1.TuningLibrary_CTuningLibraryImpl_IsControlTunable(tuning, (ControlId_t)1) || Module1.TuningLibrary_CTuningLibraryImpl_IsControlTunable_RealTime(tuning, (ControlId_t)2) || Module1.TuningLibrary_CTuningLibraryImpl_Tune(tuning, (ControlId_t)1, 45.0, &requiresReboot));
                // Tuples compare item by item: the family must be -1 and control 1's value 0.0,
                // where the intact stub holds 6 and 40.
                Assert.Equal((-1, 0.0), (Module1.TuningLibrary_CTuningLibraryImpl_GetProcessorFamily(tuning), Module1.TuningLibrary_CTuningLibraryImpl_GetTuningControlValueByID(tuning, (ControlId_t)1)));
                // The intact stub reports the watchdog as present, so false is expected only
                // because that part is removed.
                Assert.False(Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_IsWatchdogTimerPresent(watchdog) || Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_IsWatchdogTimerRunning(watchdog) || Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_HasWatchdogTimerFailed(watchdog));
                // Turbo Boost and EIST are true in the intact stub's processor info.
                Assert.False(Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsSystemUnlocked(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsOverclockSupported(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboBoostTechnologyEnabled(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsBiosSupported(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsEistIsEnabled(processor));
                Assert.False(Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsFavoredCoreSupported(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsHwpEnabled(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsIntegratedGraphicsPresent(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorClrOCEnabled(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorGfxOCEnabled(processor));
                // Turbo capable and turbo enabled are true in the intact stub as well.
                Assert.False(Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorIACoreOCEnabled(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboCapable(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboEnabled(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_TVBMsrData(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_TurboOverclockable(processor));
                // A bitwise OR is 0 only when every operand is 0: counts of 0, 0, 0 and 0 give 0,
                // while a single core count of 8 would make it 8.
                Assert.Equal(0u, Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetPhysicalCpuCoreCount(processor) | Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetLogicalCpuCoreCount(processor) | Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetOverclockableTurboBins(processor) | Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetMicrocodeUpdateVersion(processor));
                // The fallback interface level is uint.MaxValue, where the intact stub answers 1.
                Assert.Equal(uint.MaxValue, Module1.ServiceInfoLibrary_SystemInfoLibrary_ServiceInfo_COverclockingServiceInfo_GetInterfaceLevel(service));
                // Takes no argument and must be false with ProcessLib removed.
                Assert.False(Module1.ProcessLibrary_InitCheck());
                // Initialize, add, both updates and remove check nothing but that they return
                // without throwing.
                Module1.ProfileLibrary_CProfileLibraryImpl_Initialize(profiles);
                Module1.ProfileLibrary_CProfileLibraryImpl_AddProfile(profiles, profile, name);
                Module1.ProfileLibrary_CProfileLibraryImpl_UpdateProfile(profiles, profile);
                Module1.ProfileLibrary_CProfileLibraryImpl_UpdateProfile(profiles, profile, name);
                Module1.ProfileLibrary_CProfileLibraryImpl_RemoveProfile(profiles, name);
                // Even after Initialize the library must not count as initialized, and proposing
                // Quiet must fail.
                Assert.False(Module1.ProfileLibrary_CProfileLibraryImpl_InitializeCheck(profiles) || Module1.ProfileLibrary_CProfileLibraryImpl_ProposeProfile(profiles, name));
                // The name string is passed as both the profile name and the file path; both calls
                // must give Failed, which is 0.
                Assert.Equal((ExportState.Failed, ExportState.Failed), (Module1.ProfileLibrary_CProfileLibraryImpl_ExportDefaultProfile(profiles, name, name), Module1.ProfileLibrary_CProfileLibraryImpl_ImportProfile(profiles, name, name)));
            }
            else
            {
                // The short-named entry points, called in the same order and with the same
                // expectations as the x64 branch.
                Module1.MonitoringLibraryStart(monitoring);
                Module1.MonitoringLibraryStop(monitoring);
                Module1.InitializeMonitoring(monitoring);
                Assert.False(Module1.MonitoringLibraryIsRunning(monitoring) || Module1.MonitoringLibraryInitializeCheck(monitoring) || Module1.MonitoringLibraryMonitorIsReady(monitoring, (MonitorId_t)1));
                Assert.Equal(0, Module1.MonitoringLibraryGetNumberOfAvailableMonitors(monitoring));
                Module1.TuningLibraryInitialize(tuning);
                Module1.TuningLibraryRestart(tuning);
                Module1.TuningLibrarySetTuningDelay(tuning, 5);
                Assert.False(Module1.TuningLibraryInitializeCheck(tuning) || Module1.TuningLibraryIsBclkTunable(tuning) || Module1.TuningLibraryIsProcessorCoreTunable(tuning) || Module1.TuningLibraryIsProcessorGraphicTunable(tuning) || Module1.TuningLibraryIsProcessorRingCacheTunable(tuning) || Module1.TuningLibraryIsProcessorEdramTunable(tuning) || Module1.TuningLibraryIsMemoryTunable(tuning));
                Assert.False(Module1.TuningLibraryApplyChanges(tuning, true) || Module1.TuningLibraryIsControlTunable(tuning, (ControlId_t)1) || Module1.TuningLibraryIsControlTunableRealTime(tuning, (ControlId_t)2) || Module1.TuningLibraryTune(tuning, (ControlId_t)1, 45.0, &requiresReboot));
                Assert.Equal((-1, 0.0), (Module1.TuningLibraryGetProcessorFamily(tuning), Module1.TuningLibraryGetTuningControlValueByID(tuning, (ControlId_t)1)));
                Assert.False(Module1.WatchdogTimerIsWatchdogTimerPresent(watchdog) || Module1.WatchdogTimerIsWatchdogTimerRunning(watchdog) || Module1.WatchdogTimerHasWatchdogTimerFailed(watchdog));
                // The fifteen processor flags are split here over two asserts of eight and seven,
                // where the x64 branch uses three asserts of five.
                Assert.False(Module1.ProcessorIsSystemUnlocked(processor) || Module1.ProcessorIsOverclockSupported(processor) || Module1.ProcessorIsTurboBoostTechnologyEnabled(processor) || Module1.ProcessorIsBiosSupported(processor) || Module1.ProcessorIsEistIsEnabled(processor) || Module1.ProcessorIsFavoredCoreSupported(processor) || Module1.ProcessorIsHwpEnabled(processor) || Module1.ProcessorIsIntegratedGraphicsPresent(processor));
                Assert.False(Module1.ProcessorIsProcessorClrOCEnabled(processor) || Module1.ProcessorIsProcessorGfxOCEnabled(processor) || Module1.ProcessorIsProcessorIACoreOCEnabled(processor) || Module1.ProcessorIsTurboCapable(processor) || Module1.ProcessorIsTurboEnabled(processor) || Module1.ProcessorTVBMsrData(processor) || Module1.ProcessorTurboOverclockable(processor));
                Assert.Equal(0u, Module1.ProcessorGetPhysicalCpuCoreCount(processor) | Module1.ProcessorGetLogicalCpuCoreCount(processor) | Module1.ProcessorGetOverclockableTurboBins(processor) | Module1.ProcessorGetMicrocodeUpdateVersion(processor));
                Assert.Equal(uint.MaxValue, Module1.ServiceInfoGetInterfaceLevel(service));
                Assert.False(Module1.IsProcessLibraryAvailable());
                Module1.ProfileLibraryInitialize(profiles);
                Module1.ProfileLibraryAddProfile(profiles, profile, name);
                // These three run on a zero-initialized CProfileLibraryImpl value, not through the
                // profiles pointer, and take managed strings; they pass if they return.
                default(CProfileLibraryImpl).UpdateProfile(*profile);
                default(CProfileLibraryImpl).UpdateProfile(*profile, "quiet-v2");
                default(CProfileLibraryImpl).RemoveProfile("Quiet");
                Assert.False(Module1.ProfileLibraryInitializeCheck(profiles) || Module1.ProfileLibraryProposeProfile(profiles, name));
                Assert.Equal((ExportState.Failed, ExportState.Failed), (Module1.ProfileLibraryExportDefaultProfile(profiles, name, name), Module1.ProfileLibraryImportProfile(profiles, name, name)));
            }
        }
        finally
        {
            (sdk.MonitoringLib, sdk.TuningLib, sdk.ProfileLib, sdk.ProcessLib, sdk.SystemInfoLib) = kept;
        }
    }
}
