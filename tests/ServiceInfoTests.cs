/*
 * Checks that service information read through either build's native calls mirrors the managed
 * SystemInfoLibrary. The managed side is filled with known counts and an interface level. Every
 * bool field of the processor and watchdog objects is forced to true, so each native flag getter
 * is expected to read true. The four counts, 15 processor flags, three watchdog flags and
 * interface level are then read through pointers picked for the chosen build.
 */
using System.Reflection;
using IntelOverclockingSDK;
using NS_OverclockingSdkWrapper;
using Xunit;

public unsafe class ServiceInfoTests
{
    /// <summary>
    /// Sets each non-public instance bool field that GetFields returns for target's runtime type,
    /// which makes every flag true without touching the getters under test.
    /// </summary>
    private static void SetAll(object target, bool value)
    {
        foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
        {
            if (field.FieldType == typeof(bool))
            {
                field.SetValue(target, value);
            }
        }
    }

    // The x86 build's calls, or the x64 build's copies.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ServiceInformationReadsTheProcessorWatchdogAndService(bool x64)
    {
        delegate*<CServiceInfoLibraryImpl*, void> initialize = x64 ? &Module1.ServiceInfoLibrary_CServiceInfoLibraryImpl_Initialize : &Module1.ServiceInfoLibraryInitialize;
        delegate*<CServiceInfoLibraryImpl*, bool> initializeCheck = x64 ? &Module1.ServiceInfoLibrary_CServiceInfoLibraryImpl_InitializeCheck : &Module1.ServiceInfoLibraryInitializeCheck;
        // Order is physical cores, logical cores, turbo bins and microcode version, matching the
        // values set below and the expected array.
        delegate*<CProcessorInfoImpl*, uint>[] counts = x64
            ? new delegate*<CProcessorInfoImpl*, uint>[] { &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetPhysicalCpuCoreCount, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetLogicalCpuCoreCount, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetOverclockableTurboBins, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetMicrocodeUpdateVersion }
            : new delegate*<CProcessorInfoImpl*, uint>[] { &Module1.ProcessorGetPhysicalCpuCoreCount, &Module1.ProcessorGetLogicalCpuCoreCount, &Module1.ProcessorGetOverclockableTurboBins, &Module1.ProcessorGetMicrocodeUpdateVersion };
        // Both arrays list the same 15 flag getters in the same order.
        delegate*<CProcessorInfoImpl*, bool>[] flags = x64
            ? new delegate*<CProcessorInfoImpl*, bool>[] { &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsSystemUnlocked, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsOverclockSupported, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboBoostTechnologyEnabled, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsBiosSupported, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsEistIsEnabled, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsFavoredCoreSupported, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsHwpEnabled, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsIntegratedGraphicsPresent, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorClrOCEnabled, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorGfxOCEnabled, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorIACoreOCEnabled, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboCapable, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboEnabled, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_TVBMsrData, &Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_TurboOverclockable }
            : new delegate*<CProcessorInfoImpl*, bool>[] { &Module1.ProcessorIsSystemUnlocked, &Module1.ProcessorIsOverclockSupported, &Module1.ProcessorIsTurboBoostTechnologyEnabled, &Module1.ProcessorIsBiosSupported, &Module1.ProcessorIsEistIsEnabled, &Module1.ProcessorIsFavoredCoreSupported, &Module1.ProcessorIsHwpEnabled, &Module1.ProcessorIsIntegratedGraphicsPresent, &Module1.ProcessorIsProcessorClrOCEnabled, &Module1.ProcessorIsProcessorGfxOCEnabled, &Module1.ProcessorIsProcessorIACoreOCEnabled, &Module1.ProcessorIsTurboCapable, &Module1.ProcessorIsTurboEnabled, &Module1.ProcessorTVBMsrData, &Module1.ProcessorTurboOverclockable };
        delegate*<CWatchdogTimerInfoImp*, bool>[] watchdogFlags = x64
            ? new delegate*<CWatchdogTimerInfoImp*, bool>[] { &Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_IsWatchdogTimerPresent, &Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_IsWatchdogTimerRunning, &Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_HasWatchdogTimerFailed }
            : new delegate*<CWatchdogTimerInfoImp*, bool>[] { &Module1.WatchdogTimerIsWatchdogTimerPresent, &Module1.WatchdogTimerIsWatchdogTimerRunning, &Module1.WatchdogTimerHasWatchdogTimerFailed };
        delegate*<COverclockingServiceInfo*, uint> interfaceLevel = x64 ? &Module1.ServiceInfoLibrary_SystemInfoLibrary_ServiceInfo_COverclockingServiceInfo_GetInterfaceLevel : &Module1.ServiceInfoGetInterfaceLevel;
        CServiceInfoLibraryImpl* serviceInfo = (CServiceInfoLibraryImpl*)Module1.GetServiceInfoLibrary(Host.Wrapper);
        // A new managed SystemInfoLibrary makes the initialization check read false before
        // Initialize.
        SystemInfoLibrary sdk = Host.Sdk.SystemInfoLib = new SystemInfoLibrary();
        sdk.Processor = new ProcessorInfo { PhysicalCores = 6, LogicalCores = 12, OverclockableTurboBins = 4, MicrocodeUpdateVersion = 0xF0 };
        SetAll(sdk.Processor, true);
        // This relies on the new SystemInfoLibrary already holding a WatchdogTimer object; a null
        // one would throw at GetType.
        SetAll(sdk.WatchdogTimer, true);
        sdk.ServiceInfo.InterfaceLevel = 3;

        Assert.False(initializeCheck(serviceInfo));
        initialize(serviceInfo);
        Assert.True(initializeCheck(serviceInfo));
        // The processor pointer is taken after Initialize.
        CProcessorInfoImpl* processor = (CProcessorInfoImpl*)Module1.ServiceInfoLibraryGetProcessorInfo(serviceInfo);
        // Expected {6, 12, 4, 0xF0}, each read through the native getter at the same index.
        Assert.Equal(new uint[] { 6, 12, 4, 0xF0 }, new[] { counts[0](processor), counts[1](processor), counts[2](processor), counts[3](processor) });
        foreach (var flag in flags)
        {
            Assert.True(flag(processor));
        }
        foreach (var flag in watchdogFlags)
        {
            // The watchdog info pointer is fetched again for each flag.
            Assert.True(flag((CWatchdogTimerInfoImp*)Module1.ServiceInfoLibraryGetWatchdogTimerInfo(serviceInfo)));
        }
        // The interface level 3 set on the managed ServiceInfo must come back unchanged.
        Assert.Equal(3u, interfaceLevel((COverclockingServiceInfo*)Module1.ServiceInfoLibraryGetOverclockingServiceInfo(serviceInfo)));
    }
}
