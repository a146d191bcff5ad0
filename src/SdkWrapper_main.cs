/*
 * Forwards calls made on native-style benchmark and monitoring handles to managed SDK interfaces
 * fetched from static helpers. The CBenchmarkLibraryImpl and CMonitoringLibraryImpl methods ignore
 * their handle argument. Each one checks that its SDK is present, then forwards the call; if the
 * SDK is absent it returns a fixed default such as false, zero or a failure status. Benchmark
 * calls need a non-null interface from IntelBenchmarkInterfaceHelper, while monitoring calls need
 * both the global library handle and its MonitoringLib. The remaining helpers read a pointer kept
 * in the first eight bytes of a wrapper struct, or turn a wide string buffer into a managed
 * string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NS_IntelBenchmarkSdkWrapper;
using NS_OverclockingSdkWrapper;

internal unsafe partial class SdkWrapper_main {
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static void delete(void* p0, ulong p1) => NativeMemory.Free(p0);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBenchmarkSdkInstalled() {
        // The interface is fetched again on every call, so SDK presence is re-checked each time
        // instead of being cached.
        return IntelBenchmarkInterfaceHelper.GetSdkInterface() != null;
    }

    internal static void ConvertPerformanceBenchmarkData(XtuBenchmarkData* data) {

    }

    internal static void Test_double_callback_void(double percent) {

    }

    /// <summary>
    /// Runs the parameterless Initialize when the SDK is present; otherwise construction does
    /// nothing.
    /// </summary>
    internal static void CBenchmarkLibraryImpl_CBenchmarkLibraryImpl(CBenchmarkLibraryImpl* h) {
        if (IsBenchmarkSdkInstalled()) {

            IntelBenchmarkInterfaceHelper.GetSdkInterface().Initialize();

        }
    }
    internal static void CBenchmarkLibraryImpl_Initialize(CBenchmarkLibraryImpl* h, [MarshalAs(UnmanagedType.U1)] bool independentLogging) {
        if (IsBenchmarkSdkInstalled()) {

            IntelBenchmarkInterfaceHelper.GetSdkInterface().Initialize(independentLogging);

        }
    }
    internal static void CBenchmarkLibraryImpl_StartBenchmarkRun(CBenchmarkLibraryImpl* h, BenchmarkId benchmarkToRun) {
        if (IsBenchmarkSdkInstalled()) {

            IntelBenchmarkInterfaceHelper.GetSdkInterface().StartBenchmarkRun(benchmarkToRun);

        }
    }
    /// <summary>
    /// This overload passes no benchmark id, so the SDK chooses which run to start.
    /// </summary>
    internal static void CBenchmarkLibraryImpl_StartBenchmarkRun(CBenchmarkLibraryImpl* h) {
        if (IsBenchmarkSdkInstalled()) {

            IntelBenchmarkInterfaceHelper.GetSdkInterface().StartBenchmarkRun();

        }
    }
    internal static void CBenchmarkLibraryImpl_StopBenchmarkRun(CBenchmarkLibraryImpl* h, [MarshalAs(UnmanagedType.U1)] bool canceledByUser) {
        if (IsBenchmarkSdkInstalled()) {

            IntelBenchmarkInterfaceHelper.GetSdkInterface().StopBenchmarkRun(canceledByUser);

        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CBenchmarkLibraryImpl_IsBenchmarkRunning(CBenchmarkLibraryImpl* h) {
        // Stays false when the SDK is absent, so callers cannot tell "not running" apart from "no
        // SDK".
        bool result = false;

        if (IsBenchmarkSdkInstalled()) {

            result = IntelBenchmarkInterfaceHelper.GetSdkInterface().IsBenchmarkRunning();

        }

        return result;
    }
    internal static HwbotProfileUploadStatus CBenchmarkLibraryImpl_CompareOnline(CBenchmarkLibraryImpl* h, std.wstring* profileId) {
        // The same status is returned when the SDK is missing as when no results are found.
        HwbotProfileUploadStatus result = HwbotProfileUploadStatus.HwbotProfileFailedToFindResults;

        if (IsBenchmarkSdkInstalled()) {

            result = IntelBenchmarkInterfaceHelper.GetSdkInterface().CompareOnline(convert_from_cpp_str(profileId));

        }

        return result;
    }
    internal static void IntelBenchmarkSDKWrapper_ReleaseBenchmarkLibrary(IntelBenchmarkSDKWrapper* h) {
        // The wrapper's first eight bytes hold the library pointer, and zero means none. Resetting
        // it after freeing makes a second release a no-op.
        if (*(long*)h != 0L) {

            delete((void*)*(long*)h, 8ul);

            *(long*)h = 0L;
        }
    }
    internal static IBenchmarkLibrary* IntelBenchmarkSDKWrapper_GetIBenchmarkLibrary(IntelBenchmarkSDKWrapper* h) {
        // Returns the stored pointer as it is, which is null after a release.
        IBenchmarkLibrary* ret = (IBenchmarkLibrary*)*(long*)h;

        return ret;
    }
    internal static char* _Unfancy_maybe_null(char* _Ptr) {
        return _Ptr;
    }
    internal static char* _Ptr2(std.dh* _Ptr) {
        char* ret = (char*)_Ptr;

        // Large strings keep a heap pointer in the first eight bytes; otherwise the characters sit
        // inline at the start of the struct.
        if (Module1.IsLargeString(_Ptr)) {

            ret = _Unfancy_maybe_null((char*)*(long*)_Ptr);

        }

        return ret;
    }
    internal static std.dh* _Get_unwrapped2(std.di* it) {
        return (std.dh*)it;
    }
    internal static std.dh* _Get_unwrapped4(std.dj* it) {
        return _Get_unwrapped2((std.di*)it);
    }
    internal static char* _Get_unwrapped3(std.wstring* it) {
        // Each cast reinterprets the same address, so the wstring's start is treated as its
        // storage buffer.
        return _Ptr2(_Get_unwrapped4((std.dj*)it));
    }
    internal static string convert_from_cpp_str(std.wstring* in_str) {
        // The string(char*) constructor reads characters up to the first null terminator.
        string result = new string(_Get_unwrapped3(in_str));

        return result;
    }
    internal static double convert_from_GlobalCPUPowerLimitMax(System.ValueType in_d) {
        double result = 0d;

        if (in_d != null) {
            result = Convert.ToDouble((object)in_d);
        }

        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsOverclockingSdkInstalled() {
        // The handle is fetched twice, and both it and MonitoringLib must be non-null.
        return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() != null && IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib != null;

    }
    internal static void CMonitoringLibraryImpl_CMonitoringLibraryImpl(CMonitoringLibraryImpl* h) {

        if (IsOverclockingSdkInstalled()) {

            IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.Initialize();

        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CMonitoringLibraryImpl_InitializeCheck(CMonitoringLibraryImpl* h) {
        bool result = false;

        if (IsOverclockingSdkInstalled()) {

            result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.InitializeCheck();

        }

        return result;
    }
    internal static int CMonitoringLibraryImpl_GetNumberOfAvailableMonitors(CMonitoringLibraryImpl* h) {
        int result;

        if (!IsOverclockingSdkInstalled()) {

            // Reports zero monitors when the SDK is absent.
            result = 0;
        } else {

            result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.GetNumberOfAvailableMonitors();

        }

        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CMonitoringLibraryImpl_MonitorIsReady(CMonitoringLibraryImpl* h, MonitorId_t id) {
        bool result;

        if (!IsOverclockingSdkInstalled()) {

            result = false;
        } else {

            // The id is cast to uint for the SDK call.
            result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.MonitorIsReady((uint)id);

        }

        return result;
    }
}
