// The native C++ types the decompiled code names, in their x64 layouts (size, or the fields the code reads
// by name). The code reaches the members of each through pointer arithmetic.
using System.Runtime.InteropServices;

/// <summary>
/// Fixed at 40 bytes, the size of a Win32 CRITICAL_SECTION on x64, so CCriticalSectionLock, which
/// embeds it, also takes 40 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct _RTL_CRITICAL_SECTION { }
/// <summary>
/// These declare nothing, and C# gives an empty struct a size of 1, so sizeof on any of them gives
/// 1 whatever the native type measures; they fit only as pointer targets.
/// </summary>
internal struct HINSTANCE__ { }
internal struct tagVARIANT { }
internal struct __std_exception_data { }
internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }

namespace b
{
    internal struct Progress { }
}

namespace NS_OverclockingSdkWrapper
{
    /// <summary>
    /// Neither enum declares a member; values are made by casting a uint, as in (ControlId_t)1, and
    /// keep the 4-byte width of uint.
    /// </summary>
    internal enum ControlId_t : uint { }
    internal enum MonitorId_t : uint { }

    /// <summary>
    /// Failed is 0, so default(ExportState) reads as Failed.
    /// </summary>
    internal enum ExportState
    {
        Failed = 0,
        Succeeded = 1
    }

    // The interfaces the wrapper hands its callers; their vtables have no C# form.
    internal struct IProfileLibrary { }
    internal struct IMonitoringLibrary { }
    internal struct IServiceInfoLibrary { }
    internal struct IProcessLibrary { }
    internal struct IWatchdogTimerInfo { }
    internal struct IProcessorInfo { }
    internal struct IOverclockingServiceInfo { }

    /// <summary>
    /// Only a scope for the two listener types; it declares no field itself.
    /// </summary>
    internal struct ITuningLibrary
    {
        internal struct OnApplyChangesListener { }
        internal struct OnProposeChangesListener { }
    }

    // vtable at 0, then IProfileLibrary*, IMonitoringLibrary*, ITuningLibrary*, IServiceInfoLibrary*, IProcessLibrary* at 16..48.
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct COverclockingSdkWrapper { }
    /// <summary>
    /// These sizes fix how many bytes each impl object takes; 8 is one pointer on x64.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CMonitoringLibraryImpl { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct CTuningLibraryImpl { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct CServiceInfoLibraryImpl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CWatchdogTimerInfoImp { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct CProcessorInfoImpl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct COverclockingServiceInfo { }

    /// <summary>
    /// Sequential by default, with the 40-byte critical section as its only field, so the lock is
    /// 40 bytes and its address is the section's address.
    /// </summary>
    internal unsafe struct CCriticalSectionLock
    {
        internal _RTL_CRITICAL_SECTION criticalSection;

        /// <summary>
        /// Holds only a pointer to the lock it guards, 8 bytes on x64.
        /// </summary>
        internal struct AutoLock
        {
            internal CCriticalSectionLock* lock_;
        }
    }

    // double, then three wstrings at 8, 40 and 72.
    [StructLayout(LayoutKind.Sequential, Size = 104)]
    internal struct TuningValue { }
    // ControlId_t, TuningValue at 8, wstring at 112.
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    internal struct TuningItem { }
    // list<TuningItem> (head, size), then an int at 16.
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct XtuTuningChangeList { }
    /// <summary>
    /// Pointer arithmetic on TuningControlItem* advances by this 1024-byte size, so one step past
    /// item 0 lands at byte 1024.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1024)]
    internal struct TuningControlItem { }
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    internal struct TuningCategoryItem { }
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal struct SystemHardwareItem { }
    [StructLayout(LayoutKind.Sequential, Size = 1232)]
    internal struct ImportResolutionItemList { }
    [StructLayout(LayoutKind.Sequential, Size = 168)]
    internal struct IncompatibleImportResolutionItem { }
    [StructLayout(LayoutKind.Sequential, Size = 96)]
    internal struct ImportResolutionControlsList { }
    [StructLayout(LayoutKind.Sequential, Size = 320)]
    internal struct ClientTuningControl { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ClientTuningProposal { }

    /// <summary>
    /// Sequential: Name takes bytes 0 to 31 and Changes bytes 32 to 55, so a profile is 56 bytes.
    /// </summary>
    internal struct XtuTuningProfile
    {
        internal std.wstring Name;
        internal XtuTuningChangeList Changes;
    }
}

namespace NS_IntelBenchmarkSdkWrapper
{
    internal struct XtuBenchmarkData { }
    /// <summary>
    /// BenchmarkId has no members, so default(BenchmarkId) is 0, the value the parameterless
    /// StartBenchmarkRun passes on.
    /// </summary>
    internal enum BenchmarkId { }

    /// <summary>
    /// Implicit values: INTERNAL_FAILURE is 0 and HwbotProfileFailedToFindResults is 1.
    /// </summary>
    internal enum HwbotProfileUploadStatus
    {
        INTERNAL_FAILURE,
        HwbotProfileFailedToFindResults
    }

    internal unsafe delegate void OnBenchmarkfullRunCompletedDelegate(XtuBenchmarkData* data);
    internal delegate void OnBenchMarkPercentDoneDelegate(double percent);

    internal struct IBenchmarkLibrary
    {
        internal struct OnBenchmarkfullRunCompletedListener { }
        internal struct OnBenchMarkPercentDoneListener { }
    }

    /// <summary>
    /// Sequential on x64: vtable at 0, the percent-done listener at 8 and the completion listener
    /// at 16, 24 bytes in all; the benchmark constructor allocates exactly sizeof of this struct.
    /// </summary>
    internal unsafe struct CBenchmarkLibraryImpl
    {
        internal void* vtable;
        internal IBenchmarkLibrary.OnBenchMarkPercentDoneListener* pOnBenchMarkPercentDoneListener_4;
        internal IBenchmarkLibrary.OnBenchmarkfullRunCompletedListener* pOnBenchmarkfullRunCompletedListener_8;
    }

    /// <summary>
    /// One pointer, 8 bytes; the constructor stores the new benchmark library here as an
    /// IBenchmarkLibrary pointer.
    /// </summary>
    internal unsafe struct IntelBenchmarkSDKWrapper
    {
        internal IBenchmarkLibrary* pInner;
    }
}
