// The native host's part: it opens the wrapper with GetInterface(), takes its five libraries and runs each job
// through the pointers it was handed, on the stand-ins of stubs/. One line per call: the call, then its result.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using NS_IntelBenchmarkSdkWrapper;
using NS_OverclockingSdkWrapper;

internal static unsafe class Program
{
    /// <summary>
    /// Pads the call text to 58 columns, left-aligned, so every result starts in the same column.
    /// The result prints through its own ToString, which is why pointers are passed in already
    /// formatted as hex strings.
    /// </summary>
    private static void Show(string call, object result)
    {
        Console.WriteLine($"{call,-58} -> {result}");
    }

    // A wstring as the host makes one: constructed, then assigned.
    private static std.wstring* ConstructString(std.wstring* value, string text)
    {
        Module1.epi((std.dj*)value);
        // eqo sets capacity 7 and an empty inline buffer. eqd reads that state to decide between
        // copying in place and allocating, and the memory handed in may be uninitialized, as
        // NativeMemory.Alloc(32) is.
        Module1.eqo(value);
        // The chars are pinned only for the call. eqd copies them into the wstring's own storage,
        // so the pointer may go when the block ends.
        fixed (char* chars = text)
        {
            // The count is text.Length without a terminator, since eqd writes the '\0' itself.
            // "Quiet" (5 chars) fits the inline capacity of 7, while "quiet-v1" (8 chars) gets a
            // heap buffer of capacity CalculateGrowth(8 | 7 = 15, 7, max) = max(15, 7 + 3) = 15.
            return Module1.eqd(value, chars, (ulong)text.Length);
        }
    }

    // A profile: its name and a change list, each TuningItem copied into a node linked before the head (push_back).
    private static XtuTuningProfile* NewProfile(string name, params (uint Id, double Value)[] items)
    {
        // Zeroed so that every byte of the profile not set below starts at zero.
        XtuTuningProfile* profile = (XtuTuningProfile*)NativeMemory.AllocZeroed((nuint)sizeof(XtuTuningProfile));
        ConstructString(&profile->Name, name);
        Module1.dtb(&profile->Changes);
        // One staging TuningItem on the stack serves all items. Each pass overwrites its id at 0
        // and its value at 8, re-creates its strings, and then hands it to dtc as the source for
        // the node's value.
        byte* item = stackalloc byte[sizeof(TuningItem)];
        foreach ((uint id, double value) in items)
        {
            *(uint*)item = id;
            *(double*)(item + 8) = value;
            // Sets up each wstring in the staged item as empty. TuningValue holds strings at 8, 40
            // and 72, and TuningItem holds its TuningValue at 8 plus one more string at 112 (see
            // dtq and egy), so with a 144-byte item the loop visits 16, 48, 80 and 112. Empty text
            // stays in the inline buffer.
            for (int offset = 16; offset < sizeof(TuningItem); offset += 32)
            {
                ConstructString((std.wstring*)(item + offset), "");
            }
            // dth and dtv are the same pair dtz uses to obtain a list node. A node's links sit at
            // 0 and 8 and its value at 16.
            std.ig* allocator = Module1.dth((std.ii*)&profile->Changes);
            byte* node = (byte*)Module1.dtv(allocator, 1uL);
            Module1.dtc(allocator, (TuningItem*)(node + 16), (TuningItem*)item);
            // These are the same four link writes as LinkListNode: the node goes between the
            // head's prev and the head, that is, at the back. On an empty list the head points to
            // itself, so after the first item the head's next and prev both point to the node and
            // the node's links both point to the head. The size at Changes + 8 then counts the
            // node.
            byte* head = *(byte**)&profile->Changes;
            *(byte**)node = head;
            *(byte**)(node + 8) = *(byte**)(head + 8);
            **(byte***)(head + 8) = node;
            *(byte**)(head + 8) = node;
            *(ulong*)((byte*)&profile->Changes + 8) += 1;
        }
        return profile;
    }

    private static void Main()
    {
        // 1. The wrapper and its libraries.
        COverclockingSdkWrapper* wrapper = (COverclockingSdkWrapper*)Module1.GetInterface();
        // The pointer is only printed here; the library pointers below are all fetched from it.
        Show("GetInterface()", $"0x{(long)wrapper:X}");
        // Each library pointer is cast to its implementation type so the Module1 calls below can
        // take it. The process library is fetched only for printing.
        CProfileLibraryImpl* profiles = (CProfileLibraryImpl*)Module1.GetProfileLibrary(wrapper);
        CMonitoringLibraryImpl* monitoring = (CMonitoringLibraryImpl*)Module1.GetMonitoringLibrary(wrapper);
        CTuningLibraryImpl* tuning = (CTuningLibraryImpl*)Module1.GetTuningLibrary(wrapper);
        CServiceInfoLibraryImpl* serviceInfo = (CServiceInfoLibraryImpl*)Module1.GetServiceInfoLibrary(wrapper);
        Show("GetProfileLibrary() .. GetProcessLibrary() (wrapper)", $"0x{(long)profiles:X}, 0x{(long)monitoring:X}, 0x{(long)tuning:X}, 0x{(long)serviceInfo:X}, 0x{(long)Module1.GetProcessLibrary(wrapper):X}");

        // 2. Service information.
        Show("ServiceInfoLibrary InitializeCheck() before Initialize", Module1.ServiceInfoLibrary_CServiceInfoLibraryImpl_InitializeCheck(serviceInfo));
        // Initialize sits between two InitializeCheck calls, so the output shows the check before
        // and after.
        Module1.ServiceInfoLibrary_CServiceInfoLibraryImpl_Initialize(serviceInfo);
        Show("ServiceInfoLibrary InitializeCheck() after Initialize", Module1.ServiceInfoLibrary_CServiceInfoLibraryImpl_InitializeCheck(serviceInfo));
        // The three info objects are fetched after Initialize and are used only in the printouts
        // below.
        CProcessorInfoImpl* processor = (CProcessorInfoImpl*)Module1.ServiceInfoLibraryGetProcessorInfo(serviceInfo);
        CWatchdogTimerInfoImp* watchdog = (CWatchdogTimerInfoImp*)Module1.ServiceInfoLibraryGetWatchdogTimerInfo(serviceInfo);
        COverclockingServiceInfo* service = (COverclockingServiceInfo*)Module1.ServiceInfoLibraryGetOverclockingServiceInfo(serviceInfo);
        Show("Processor GetPhysicalCpuCoreCount()", Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetPhysicalCpuCoreCount(processor));
        Show("Processor GetLogicalCpuCoreCount()", Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetLogicalCpuCoreCount(processor));
        Show("Processor GetOverclockableTurboBins()", Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetOverclockableTurboBins(processor));
        Show("Processor GetMicrocodeUpdateVersion()", Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetMicrocodeUpdateVersion(processor));
        Show("Processor IsTurboBoostTechnologyEnabled()", Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboBoostTechnologyEnabled(processor));
        Show("Processor IsOverclockSupported()", Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsOverclockSupported(processor));
        Show("Processor IsEistIsEnabled()", Module1.ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsEistIsEnabled(processor));
        Show("WatchdogTimer IsWatchdogTimerPresent()", Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_IsWatchdogTimerPresent(watchdog));
        Show("WatchdogTimer IsWatchdogTimerRunning()", Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_IsWatchdogTimerRunning(watchdog));
        Show("WatchdogTimer HasWatchdogTimerFailed()", Module1.ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_HasWatchdogTimerFailed(watchdog));
        Show("ServiceInfo GetInterfaceLevel()", Module1.ServiceInfoLibrary_SystemInfoLibrary_ServiceInfo_COverclockingServiceInfo_GetInterfaceLevel(service));

        // 3. Monitoring.
        Module1.InitializeMonitoring(monitoring);
        Show("Monitoring Initialize(); InitializeCheck()", Module1.MonitoringLibraryInitializeCheck(monitoring));
        Show("Monitoring GetNumberOfAvailableMonitors()", Module1.MonitoringLibraryGetNumberOfAvailableMonitors(monitoring));
        Module1.MonitoringLibrary_MonitoringLibraryImpl_Start(monitoring);
        Show("Monitoring Start(); isRunning()", Module1.MonitoringLibrary_MonitoringLibraryImpl_isRunning(monitoring));
        // MonitorIsReady(1) is asked while running and again after Stop, so the two lines compare
        // the same monitor in both states.
        Show("Monitoring MonitorIsReady(1)", Module1.MonitoringLibraryMonitorIsReady(monitoring, (MonitorId_t)1));
        Module1.MonitoringLibrary_MonitoringLibraryImpl_Stop(monitoring);
        Show("Monitoring Stop(); isRunning()", Module1.MonitoringLibrary_MonitoringLibraryImpl_isRunning(monitoring));
        Show("Monitoring MonitorIsReady(1)", Module1.MonitoringLibraryMonitorIsReady(monitoring, (MonitorId_t)1));

        // 4. Tuning.
        Module1.TuningLibrary_CTuningLibraryImpl_Initialize(tuning);
        // The tuning object is initialized before any control query, and the check result confirms
        // it.
        Show("Tuning Initialize(); InitializeCheck()", Module1.TuningLibrary_CTuningLibraryImpl_InitializeCheck(tuning));
        Show("Tuning GetProcessorFamily()", Module1.TuningLibrary_CTuningLibraryImpl_GetProcessorFamily(tuning));
        Show("Tuning IsProcessorCoreTunable()", Module1.TuningLibrary_CTuningLibraryImpl_IsProcessorCoreTunable(tuning));
        Show("Tuning IsBclkTunable()", Module1.TuningLibrary_CTuningLibraryImpl_IsBclkTunable(tuning));
        Show("Tuning IsMemoryTunable()", Module1.TuningLibrary_CTuningLibraryImpl_IsMemoryTunable(tuning));
        Show("Tuning IsControlTunable(1)", Module1.TuningLibrary_CTuningLibraryImpl_IsControlTunable(tuning, (ControlId_t)1));
        Show("Tuning IsControlTunable_RealTime(1)", Module1.TuningLibrary_CTuningLibraryImpl_IsControlTunable_RealTime(tuning, (ControlId_t)1));
        Show("Tuning GetTuningControlValueByID(1)", Module1.TuningLibrary_CTuningLibraryImpl_GetTuningControlValueByID(tuning, (ControlId_t)1));
        // Tune receives this local's address for its reboot flag; the flag itself is not printed.
        bool requiresReboot = false;
        Show("Tuning Tune(1, 45)", Module1.TuningLibrary_CTuningLibraryImpl_Tune(tuning, (ControlId_t)1, 45.0, &requiresReboot));
        // Control 1 is read three times: before Tune, after Tune but before ApplyChanges, and
        // after ApplyChanges(false). The output therefore shows whether Tune alone changes the
        // value read.
        Show("Tuning GetTuningControlValueByID(1), pending", Module1.TuningLibrary_CTuningLibraryImpl_GetTuningControlValueByID(tuning, (ControlId_t)1));
        Show("Tuning ApplyChanges(false)", Module1.TuningLibrary_CTuningLibraryImpl_ApplyChanges(tuning, false));
        Show("Tuning GetTuningControlValueByID(1), applied", Module1.TuningLibrary_CTuningLibraryImpl_GetTuningControlValueByID(tuning, (ControlId_t)1));
        Module1.TuningLibrary_CTuningLibraryImpl_SetTuningDelay(tuning, 250);
        // The delay is read back from the process-wide SDK object held by
        // IntelOverclockingInterfaceHelper. This line shows whether the call through the native
        // pointer reached that object, and Restart below is checked the same way.
        Show("Tuning SetTuningDelay(250); the SDK's delay", IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.TuningDelay);
        Module1.TuningLibrary_CTuningLibraryImpl_Restart(tuning);
        Show("Tuning Restart(); the SDK's restarts", IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.Restarts);
        // Each listener is a zeroed 8-byte block, enough for one pointer. Only its address
        // matters, since the printout compares it with what the library stored.
        ITuningLibrary.OnApplyChangesListener* applyListener = (ITuningLibrary.OnApplyChangesListener*)NativeMemory.AllocZeroed(8);
        Module1.TuningLibrarySetApplyChangesListener(tuning, applyListener);
        Show($"Tuning SetApplyChangesListener(0x{(long)applyListener:X})", $"0x{*(long*)((byte*)tuning + 4):X} stored");
        ITuningLibrary.OnProposeChangesListener* proposeListener = (ITuningLibrary.OnProposeChangesListener*)NativeMemory.AllocZeroed(8);
        Module1.TuningLibrarySetProposeChangesListener(tuning, proposeListener);
        Show($"Tuning SetProposeChangesListener(0x{(long)proposeListener:X})", $"0x{*(long*)((byte*)tuning + 8):X} stored");

        // 5. Profiles.
        Module1.ProfileLibraryInitialize(profiles);
        Show("Profile Initialize(); InitializeCheck()", Module1.ProfileLibraryInitializeCheck(profiles));
        // Two items, for controls 1 and 2. "Quiet" fits the wstring's inline buffer, while the
        // hash tag "quiet-v1" needs a heap buffer (see ConstructString).
        XtuTuningProfile* profile = NewProfile("Quiet", (1u, 42.0), (2u, -0.05));
        // Alloc(32) is exactly one wstring: chars or their pointer in bytes 0 to 15, size at 16,
        // capacity at 24.
        std.wstring* hashTag = ConstructString((std.wstring*)NativeMemory.Alloc(32), "quiet-v1");
        Module1.ProfileLibraryAddProfile(profiles, profile, hashTag);
        Show("Profile AddProfile(Quiet {1: 42, 2: -0.05}, quiet-v1)", string.Join(", ", IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.Profiles["Quiet"].Values));
        // The same name is used so the update targets the profile added above. The printout reads
        // the SDK's "Quiet" entry again to show the new values.
        XtuTuningProfile* louder = NewProfile("Quiet", (1u, 44.0), (2u, -0.05));
        Module1.ProfileLibrary_CProfileLibraryImpl_UpdateProfile(profiles, louder);
        Show("Profile UpdateProfile(Quiet {1: 44, 2: -0.05})", string.Join(", ", IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.Profiles["Quiet"].Values));
        // This overload takes the profile and the hash tag by value and is called on a default
        // CProfileLibraryImpl rather than the library pointer. The result is read from the SDK's
        // hash tag for "Quiet".
        default(CProfileLibraryImpl).UpdateProfile(*NewProfile("Quiet", (1u, 43.0)), "quiet-v2");
        Show("Profile UpdateProfile(Quiet {1: 43}, quiet-v2) (by value)", IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.HashTags["Quiet"]);
        // After "Quiet" is proposed, control 1's pending value is read from the SDK to show the
        // proposal reached the tuning side. "Loud" is then proposed as a name never added.
        Show("Profile ProposeProfile(Quiet)", Module1.ProfileLibraryProposeProfile(profiles, &profile->Name));
        Show("Tuning control 1 pending", IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.Controls[1].Pending);
        Show("Profile ProposeProfile(Loud), a name it does not hold", Module1.ProfileLibraryProposeProfile(profiles, ConstructString((std.wstring*)NativeMemory.Alloc(32), "Loud")));
        // The export goes to a fixed file in the temp folder. The file is deleted at the end of
        // this section, after the import has read it back.
        string file = Path.Combine(Path.GetTempPath(), "OverclockingSdkWrapper-example-profile.txt");
        std.wstring* filepath = ConstructString((std.wstring*)NativeMemory.Alloc(32), file);
        Show($"Profile ExportDefaultProfile(Quiet, {file})", Module1.ProfileLibraryExportDefaultProfile(profiles, &profile->Name, filepath));
        // The profile is removed before the import, so the printouts show it gone and then
        // restored from the file.
        default(CProfileLibraryImpl).RemoveProfile("Quiet");
        Show("Profile RemoveProfile(Quiet); held", IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.Profiles.ContainsKey("Quiet"));
        Show($"Profile ImportProfile(Quiet, {file})", Module1.ProfileLibraryImportProfile(profiles, &profile->Name, filepath));
        Show("Profile held after the import", string.Join(", ", IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.Profiles["Quiet"].Values));
        File.Delete(file);

        // 6. Benchmark.
        IntelBenchmarkSDKWrapper benchmarkWrapper;
        // The benchmark wrapper lives on the stack and is constructed in place. Its address is
        // what GetBenchmarkLibrary and, later, ReleaseBenchmarkLibrary receive.
        SdkWrapper_main.IntelBenchmarkSDKWrapper_IntelBenchmarkSDKWrapper(&benchmarkWrapper);
        CBenchmarkLibraryImpl* benchmark = (CBenchmarkLibraryImpl*)Module1.GetBenchmarkLibrary(&benchmarkWrapper);
        Show("IntelBenchmarkSDKWrapper(); GetBenchmarkLibrary()", $"0x{(long)benchmark:X}");
        // true turns on independent logging, and the next line reads the flag back from the
        // process-wide benchmark SDK object.
        Module1.InitializeBenchmark(benchmark, true);
        Show("Benchmark Initialize(independentLogging: true)", IntelBenchmarkInterfaceHelper.GetSdkInterface().IndependentLogging);
        // As with tuning, the listeners are zeroed 8-byte blocks. The printout reads both pointers
        // back from the library's own fields.
        var percentListener = (IBenchmarkLibrary.OnBenchMarkPercentDoneListener*)NativeMemory.AllocZeroed(8);
        var completedListener = (IBenchmarkLibrary.OnBenchmarkfullRunCompletedListener*)NativeMemory.AllocZeroed(8);
        Module1.SetBenchmarkPercentDoneListener(benchmark, percentListener);
        Module1.SetBenchmarkFullRunCompletedListener(benchmark, completedListener);
        Show("Benchmark Set...Listener (percent done, completed)", $"0x{(long)benchmark->pOnBenchMarkPercentDoneListener_4:X}, 0x{(long)benchmark->pOnBenchmarkfullRunCompletedListener_8:X}");
        Module1.StartBenchmarkRun(benchmark, default(BenchmarkId));
        Show("Benchmark StartBenchmarkRun(0); IsBenchmarkRunning()", Module1.IsBenchmarkRunning(benchmark));
        // Polls every 10 ms with no time limit, so Main goes on, and the score is read, only after
        // IsBenchmarkRunning returns false.
        while (Module1.IsBenchmarkRunning(benchmark))
        {
            Thread.Sleep(10);
        }
        Show("Benchmark run completed; score", IntelBenchmarkInterfaceHelper.GetSdkInterface().Score.ToString("F0"));
        // A second run, started with no id and stopped at once, shows IsBenchmarkRunning before
        // and after StopBenchmarkRun(true).
        Module1.StartBenchmarkRun(benchmark);
        Show("Benchmark StartBenchmarkRun(); IsBenchmarkRunning()", Module1.IsBenchmarkRunning(benchmark));
        Module1.StopBenchmarkRun(benchmark, true);
        Show("Benchmark StopBenchmarkRun(true); IsBenchmarkRunning()", Module1.IsBenchmarkRunning(benchmark));
        // Passes the name string of the profile built above, which is still allocated.
        Show("Benchmark CompareOnline(Quiet)", Module1.CompareOnline(benchmark, &profile->Name));
        Module1.ReleaseBenchmarkLibrary(&benchmarkWrapper);
        // GetBenchmarkLibrary is called again after the release to print what the wrapper hands
        // out then.
        Show("ReleaseBenchmarkLibrary(); GetBenchmarkLibrary()", $"0x{(long)Module1.GetBenchmarkLibrary(&benchmarkWrapper):X}");

        // 7. Critical section.
        CCriticalSectionLock section;
        // The section is constructed before Lock and destroyed last; Lock and UnLock come as a
        // pair on the same thread.
        Module1.MimeFenMiscUtil_CCriticalSectionLock_CCriticalSectionLock(&section);
        Module1.MimeFenMiscUtil_CCriticalSectionLock_Lock(&section);
        Module1.MimeFenMiscUtil_CCriticalSectionLock_UnLock(&section);
        Show("CCriticalSectionLock(); Lock(); UnLock()", "entered and left");
        CCriticalSectionLock.AutoLock autoLock;
        // AutoLock takes the section's address, and the printout compares its lock_ field with
        // that address.
        Module1.MimeFenMiscUtil_CCriticalSectionLock_AutoLock_AutoLock(&autoLock, &section);
        Show("AutoLock(lock)", autoLock.lock_ == &section ? "holds the lock" : "holds another lock");
        // The AutoLock is destroyed before the section it points to, so it never refers to a
        // destroyed section.
        Module1.MimeFenMiscUtil_CCriticalSectionLock_AutoLock__AutoLock(&autoLock);
        Module1.MimeFenMiscUtil_CCriticalSectionLock__CCriticalSectionLock(&section);
        Show("~AutoLock(); ~CCriticalSectionLock()", "left and deleted");

        // 8. Conversions.
        Show("ToManagedString(Quiet's name)", Module1.ToManagedString(&profile->Name));
        // 1.25 and 2.5 are exact in both double and decimal, so these conversions involve no
        // rounding.
        Show("ToDouble(1.25m)", Module1.ToDouble(1.25m));
        Show("ToDecimalValue(2.5)", Module1.ToDecimalValue(2.5));
        Show("HRESULT_FROM_WIN32(5)", $"0x{Module1.HRESULT_FROM_WIN32(5u):X8}");
        uint product = 0;
        // 65536 × 65536 = 4294967296 = 2^32, one more than uint.MaxValue, so this product cannot
        // fit the uint out-parameter. The returned code is printed as eight hex digits.
        Show("AtlMultiply(&product, 65536, 65536)", $"0x{Module1.AtlMultiply(&product, 65536u, 65536u):X8}");
        // 300 × 7 = 2100 fits, so both the returned code and the product are printed.
        Show("AtlMultiply(&product, 300, 7)", $"{Module1.AtlMultiply(&product, 300u, 7u)}, product {product}");
    }
}
