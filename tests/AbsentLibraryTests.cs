using IntelOverclockingSDK;
using NS_OverclockingSdkWrapper;
using Xunit;

public unsafe class AbsentLibraryTests
{
    // With each of the SDK's libraries gone, every wrapper gives its fallback and calls nothing.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void AbsentLibrariesGiveTheFallbacks(bool named)
    {
        COverclockingSdkWrapper* wrapper = Host.Wrapper;
        var monitoring = (CMonitoringLibraryImpl*)Module1.asg(wrapper);
        var tuning = (CTuningLibraryImpl*)Module1.ash(wrapper);
        var profiles = (CProfileLibraryImpl*)Module1.asf(wrapper);
        var serviceInfo = (CServiceInfoLibraryImpl*)Module1.asi(wrapper);
        var processor = (CProcessorInfoImpl*)Module1.aqv(serviceInfo);
        var watchdog = (CWatchdogTimerInfoImp*)Module1.aqu(serviceInfo);
        var service = (COverclockingServiceInfo*)Module1.aqw(serviceInfo);
        OverclockingLibrary sdk = Host.Sdk;
        (MonitoringLibrary, TuningLibrary, ProfileLibrary, ProcessLibrary, SystemInfoLibrary) kept = (sdk.MonitoringLib, sdk.TuningLib, sdk.ProfileLib, sdk.ProcessLib, sdk.SystemInfoLib);
        sdk.MonitoringLib = null;
        sdk.TuningLib = null;
        sdk.ProfileLib = null;
        sdk.ProcessLib = null;
        sdk.SystemInfoLib = new SystemInfoLibrary { WatchdogTimer = null, Processor = null, ServiceInfo = null };
        bool requiresReboot = false;
        std.de* name = Host.NewString("Quiet");
        XtuTuningProfile* profile = Host.NewProfile("Quiet", (1u, 42.0));
        try
        {
            if (named)
            {
                Module1.MonitoringLibrary_MonitoringLibraryImpl_Start(monitoring);
                Module1.MonitoringLibrary_MonitoringLibraryImpl_Stop(monitoring);
                SdkWrapper_main.CMonitoringLibraryImpl_CMonitoringLibraryImpl(monitoring);
                Assert.False(Module1.MonitoringLibrary_MonitoringLibraryImpl_isRunning(monitoring) || SdkWrapper_main.CMonitoringLibraryImpl_InitializeCheck(monitoring) || SdkWrapper_main.CMonitoringLibraryImpl_MonitorIsReady(monitoring, (MonitorId_t)1));
                Assert.Equal(0, SdkWrapper_main.CMonitoringLibraryImpl_GetNumberOfAvailableMonitors(monitoring));
                Module1.TuningLibrary_CTuningLibraryImpl_Initialize(tuning);
                Module1.TuningLibrary_CTuningLibraryImpl_Restart(tuning);
                Module1.TuningLibrary_CTuningLibraryImpl_SetTuningDelay(tuning, 5);
                Assert.False(Module1.TuningLibrary_CTuningLibraryImpl_InitializeCheck(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsBclkTunable(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorCoreTunable(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorGraphicTunable(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorRingCacheTunable(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorEdramTunable(tuning) || Module1.TuningLibrary_CTuningLibraryImpl_IsMemoryTunable(tuning));
                Assert.False(Module1.TuningLibrary_CTuningLibraryImpl_ApplyChanges(tuning, true) || Module1.TuningLibrary_CTuningLibraryImpl_IsControlTunable(tuning, (ControlId_t)1) || Module1.TuningLibrary_CTuningLibraryImpl_IsControlTunable_RealTime(tuning, (ControlId_t)2) || Module1.TuningLibrary_CTuningLibraryImpl_Tune(tuning, (ControlId_t)1, 45.0, &requiresReboot));
                Assert.Equal((-1, 0.0), (Module1.TuningLibrary_CTuningLibraryImpl_GetProcessorFamily(tuning), Module1.TuningLibrary_CTuningLibraryImpl_GetTuningControlValueByID(tuning, (ControlId_t)1)));
                Assert.False(Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_IsWatchdogTimerPresent(watchdog) || Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_IsWatchdogTimerRunning(watchdog) || Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_HasWatchdogTimerFailed(watchdog));
                Assert.False(Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsSystemUnlocked(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsOverclockSupported(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboBoostTechnologyEnabled(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsBiosSupported(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsEistIsEnabled(processor));
                Assert.False(Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsFavoredCoreSupported(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsHwpEnabled(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsIntegratedGraphicsPresent(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorClrOCEnabled(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorGfxOCEnabled(processor));
                Assert.False(Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorIACoreOCEnabled(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboCapable(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboEnabled(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_TVBMsrData(processor) || Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_TurboOverclockable(processor));
                Assert.Equal(0u, Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetPhysicalCpuCoreCount(processor) | Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetLogicalCpuCoreCount(processor) | Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetOverclockableTurboBins(processor) | Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetMicrocodeUpdateVersion(processor));
                Assert.Equal(uint.MaxValue, Module1.ServiceInfoLibrary_SystemInfoLibrary_ServiceInfo_COverclockingServiceInfo_GetInterfaceLevel(service));
                Assert.False(Module1.ProcessLibrary_InitCheck());
                Module1.ejq(profiles);
                Module1.dpd(profiles, profile, name);
                Module1.dob(profiles, profile);
                Module1.dob(profiles, profile, name);
                Module1.doc(profiles, name);
                Assert.False(Module1.ejo(profiles) || Module1.dpe(profiles, name));
                Assert.Equal((ExportState.Failed, ExportState.Failed), (Module1.dpf(profiles, name, name), Module1.dpg(profiles, name, name)));
            }
            else
            {
                Module1.anu(monitoring);
                Module1.anv(monitoring);
                Module1.InitializeMonitoring(monitoring);
                Assert.False(Module1.anw(monitoring) || Module1.anp(monitoring) || Module1.ant(monitoring, (MonitorId_t)1));
                Assert.Equal(0, Module1.anq(monitoring));
                Module1.aoc(tuning);
                Module1.aov(tuning);
                Module1.aoz(tuning, 5);
                Assert.False(Module1.aod(tuning) || Module1.aoj(tuning) || Module1.aok(tuning) || Module1.aol(tuning) || Module1.aom(tuning) || Module1.aon(tuning) || Module1.aoo(tuning));
                Assert.False(Module1.aoq(tuning, true) || Module1.aow(tuning, (ControlId_t)1) || Module1.aox(tuning, (ControlId_t)2) || Module1.aoy(tuning, (ControlId_t)1, 45.0, &requiresReboot));
                Assert.Equal((-1, 0.0), (Module1.aoh(tuning), Module1.aoi(tuning, (ControlId_t)1)));
                Assert.False(Module1.apf(watchdog) || Module1.apg(watchdog) || Module1.aph(watchdog));
                Assert.False(Module1.apn(processor) || Module1.apo(processor) || Module1.app(processor) || Module1.apq(processor) || Module1.apr(processor) || Module1.aps(processor) || Module1.apt(processor) || Module1.apu(processor));
                Assert.False(Module1.apv(processor) || Module1.apw(processor) || Module1.apx(processor) || Module1.apy(processor) || Module1.apz(processor) || Module1.aqc(processor) || Module1.aqd(processor));
                Assert.Equal(0u, Module1.apk(processor) | Module1.apl(processor) | Module1.apm(processor) | Module1.aqg(processor));
                Assert.Equal(uint.MaxValue, Module1.aqm(service));
                Assert.False(Module1.arl());
                Module1.ProfileLibraryInitialize(profiles);
                Module1.ProfileLibraryAddProfile(profiles, profile, name);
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
