/*
 * Routes a set of native-style entry points onto the managed overclocking library returned by
 * IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle(), plus a Win32 critical-section lock
 * and low-level std::list helpers. The library wrappers do not read the object pointer h they
 * receive; each one fetches the global handle again, and most first run an availability check:
 * IsMonitoringLibraryAvailable for monitoring, or the InitCheck helper for the tuning, watchdog,
 * processor or service-info area. When a check fails, the wrapper skips the call and returns a
 * fixed fallback such as false, 0, -1, 0.0 or uint.MaxValue. The global handle is the only shared
 * state these wrappers touch. The lock and list helpers do use h, reading fields at fixed offsets
 * inside the pointed-to memory.
 */
using System;
using System.Runtime.InteropServices;

using IntelOverclockingSDK;
using NS_OverclockingSdkWrapper;

#pragma warning disable IDE0044, IDE0060, IDE0066, IDE1006, IDE0034, IDE0002, IDE1007, CS0109, IDE0059

    partial class Module1
    {
        /// <summary>
        /// Starts the monitoring library only when IsMonitoringLibraryAvailable() reports true.
        /// Otherwise it returns without doing anything and raises no error, so a caller cannot tell
        /// a skipped start from a successful one.
        /// </summary>
        internal static unsafe void MonitoringLibrary_MonitoringLibraryImpl_Start(CMonitoringLibraryImpl* h)
        {
            if (IsMonitoringLibraryAvailable())
            {
                IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.Start();
            }
        }
        
        /// <summary>
        /// Mirror of Start: calling Stop while the monitoring library is unavailable is a silent
        /// no-op rather than an error.
        /// </summary>
        internal static unsafe void MonitoringLibrary_MonitoringLibraryImpl_Stop(CMonitoringLibraryImpl* h)
        {
            if (IsMonitoringLibraryAvailable())
            {
                IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.Stop();
            }
        }
        
        /// <summary>
        /// The U1 attribute marshals the result as a single byte, matching a one-byte C++ bool
        /// rather than a four-byte Win32 BOOL. An unavailable library reports false, the same as a
        /// library that exists but is stopped.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool MonitoringLibrary_MonitoringLibraryImpl_isRunning(CMonitoringLibraryImpl* h)
        {
            bool result;
            if (!IsMonitoringLibraryAvailable())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.IsRunning();
            }
        
            return result;
        }
        
        /// <summary>
        /// Gate for every TuningLibrary wrapper below: true only when both the global handle and
        /// its TuningLib are non-null. The &amp;&amp; short-circuits, so TuningLib is never read
        /// through a null handle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool TuningLibrary_InitCheck()
        {
            bool result;
            if (null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib)
            {
                result = true;
            }
            else
            {
                result = false;
            }
        
            return result;
        }
        
        /// <summary>
        /// Forwards to TuningLib.Initialize only after the gate passes; with no tuning library this
        /// returns quietly.
        /// </summary>
        internal static unsafe void TuningLibrary_CTuningLibraryImpl_Initialize(CTuningLibraryImpl* h)
        {
            if (TuningLibrary_InitCheck())
            {
                IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.Initialize();
            }
        }
        
        /// <summary>
        /// False here means either that the tuning library is absent or that its own
        /// InitializeCheck failed; the two cases are not told apart.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_InitializeCheck(CTuningLibraryImpl* h)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.InitializeCheck();
            }
        
            return result;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_GetTurboRatioLimits(CTuningLibraryImpl* h, std.vector0* lst)
        {
            bool result = false;
        
            return result;
        }
        
        /// <summary>
        /// Uses -1 as the fallback when the tuning library is absent. Any other value comes
        /// straight from TuningLib.GetProcessorFamily.
        /// </summary>
        internal static unsafe int TuningLibrary_CTuningLibraryImpl_GetProcessorFamily(CTuningLibraryImpl* h)
        {
            int result;
            if (!TuningLibrary_InitCheck())
            {
                result = -1;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.GetProcessorFamily();
            }
        
            return result;
        }
        
        /// <summary>
        /// Passes the control id to GetTuningControlByID as its numeric value converted to UInt32.
        /// The library's reading is converted to decimal and then to double, which can round, for
        /// example a decimal 1.1 becomes the nearest double. The 0.0 fallback for a missing tuning
        /// library looks the same as a real reading of zero.
        /// </summary>
        internal static unsafe double TuningLibrary_CTuningLibraryImpl_GetTuningControlValueByID(CTuningLibraryImpl* h, ControlId_t controlID)
        {
            double result;
            if (!TuningLibrary_InitCheck())
            {
                result = 0.0;
            }
            else
            {
                result = (double)((decimal)(IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.GetTuningControlByID((UInt32)controlID)));
            }
        
            return result;
        }
        
        /// <summary>
        /// Like each Is...Tunable wrapper that follows, false covers two cases: the feature is not
        /// tunable, or the tuning library is missing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_IsBclkTunable(CTuningLibraryImpl* h)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsBclkTunable();
            }
        
            return result;
        }
        
        /// <summary>
        /// Returns false without querying anything when TuningLibrary_InitCheck fails; otherwise
        /// the library's answer is passed through unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_IsProcessorCoreTunable(CTuningLibraryImpl* h)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsProcessorCoreTunable();
            }
        
            return result;
        }
        
        /// <summary>
        /// Same gate-then-forward shape as the other capability checks, reporting the graphics
        /// answer from TuningLib.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_IsProcessorGraphicTunable(CTuningLibraryImpl* h)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsProcessorGraphicTunable();
            }
        
            return result;
        }
        
        /// <summary>
        /// False also results when the tuning library handle is missing, not only when the ring
        /// cache cannot be tuned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_IsProcessorRingCacheTunable(CTuningLibraryImpl* h)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsProcessorRingCacheTunable();
            }
        
            return result;
        }
        
        /// <summary>
        /// Forwards to IsProcessorEdramTunable after the gate, with false as the fallback.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_IsProcessorEdramTunable(CTuningLibraryImpl* h)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsProcessorEdramTunable();
            }
        
            return result;
        }
        
        /// <summary>
        /// Memory tunability comes from TuningLib; an absent tuning library yields false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_IsMemoryTunable(CTuningLibraryImpl* h)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsMemoryTunable();
            }
        
            return result;
        }
        
        /// <summary>
        /// forceRestart is marshalled as a one-byte bool and handed through unchanged. A false
        /// result can mean that ApplyChanges failed or that the tuning library is absent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_ApplyChanges(CTuningLibraryImpl* h, [MarshalAs(UnmanagedType.U1)] bool forceRestart)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.ApplyChanges(forceRestart);
            }
        
            return result;
        }
        
        /// <summary>
        /// Restart is skipped silently when the gate fails, so callers get no signal that nothing
        /// happened.
        /// </summary>
        internal static unsafe void TuningLibrary_CTuningLibraryImpl_Restart(CTuningLibraryImpl* h)
        {
            if (TuningLibrary_InitCheck())
            {
                IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.Restart();
            }
        }
        
        /// <summary>
        /// Reports tunability of a single control id, converted to UInt32 as in the other id-based
        /// wrappers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_IsControlTunable(CTuningLibraryImpl* h, ControlId_t nControlId)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsControlTunable((UInt32)nControlId);
            }
        
            return result;
        }
        
        /// <summary>
        /// Separate from IsControlTunable: this asks IsControlTunableRealTime, so the two answers
        /// for one control id can differ.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_IsControlTunable_RealTime(CTuningLibraryImpl* h, ControlId_t nControlId)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsControlTunableRealTime((UInt32)nControlId);
            }
        
            return result;
        }
        
        /// <summary>
        /// dValue goes through an explicit double-to-decimal conversion, which throws
        /// OverflowException for NaN, infinities or magnitudes beyond decimal's range (about
        /// 7.9e28). It also keeps at most about 15 significant digits. bRequiresReboot is
        /// dereferenced and its current value is passed in, so it must be a valid pointer whenever
        /// the gate passes. When the gate fails, the pointer is never read.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool TuningLibrary_CTuningLibraryImpl_Tune(CTuningLibraryImpl* h, ControlId_t nControlId, double dValue, bool* bRequiresReboot)
        {
            bool result;
            if (!TuningLibrary_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.Tune((UInt32)nControlId, (decimal)dValue, *bRequiresReboot);
            }
        
            return result;
        }
        
        /// <summary>
        /// The delay in milliseconds is passed through unchecked, with no range test here.
        /// </summary>
        internal static unsafe void TuningLibrary_CTuningLibraryImpl_SetTuningDelay(CTuningLibraryImpl* h, int millisecond)
        {
            if (TuningLibrary_InitCheck())
            {
                IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.SetTuningDelay(millisecond);
            }
        }
        
        /// <summary>
        /// Gate for the watchdog wrappers: true only when the global handle exists and
        /// SystemInfoLib.WatchdogTimer is non-null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_InitCheck()
        {
            bool result;
            if (null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.WatchdogTimer)
            {
                result = true;
            }
            else
            {
                result = false;
            }
        
            return result;
        }
        
        /// <summary>
        /// False means either no watchdog timer is present or the watchdog object is not reachable
        /// through the global handle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_IsWatchdogTimerPresent(CWatchdogTimerInfoImp* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.WatchdogTimer.IsWatchdogTimerPresent();
            }
        
            return result;
        }
        
        /// <summary>
        /// Running state is forwarded from the watchdog object; an unreachable watchdog reads as
        /// not running.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_IsWatchdogTimerRunning(CWatchdogTimerInfoImp* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.WatchdogTimer.IsWatchdogTimerRunning();
            }
        
            return result;
        }
        
        /// <summary>
        /// An unreachable watchdog reads as not failed, so false here does not prove the timer is
        /// healthy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_CWatchdogTimerInfoImp_HasWatchdogTimerFailed(CWatchdogTimerInfoImp* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_WatchdogTimer_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.WatchdogTimer.HasWatchdogTimerFailed();
            }
        
            return result;
        }
        
        /// <summary>
        /// Gate for the processor-info wrappers: true only when the handle and
        /// SystemInfoLib.Processor are both non-null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck()
        {
            bool result;
            if (null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor)
            {
                result = true;
            }
            else
            {
                result = false;
            }
        
            return result;
        }
        
        /// <summary>
        /// Returns 0 when processor info is unavailable. A real machine would report at least one
        /// core, so 0 marks the fallback here.
        /// </summary>
        internal static unsafe uint ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetPhysicalCpuCoreCount(CProcessorInfoImpl* h)
        {
            uint result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = 0U;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.GetPhysicalCpuCoreCount();
            }
        
            return result;
        }
        
        /// <summary>
        /// Logical count, with 0 as the fallback; this value can differ from the physical count
        /// from GetPhysicalCpuCoreCount.
        /// </summary>
        internal static unsafe uint ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetLogicalCpuCoreCount(CProcessorInfoImpl* h)
        {
            uint result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = 0U;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.GetLogicalCpuCoreCount();
            }
        
            return result;
        }
        
        /// <summary>
        /// The library value is converted to UInt32 before returning; 0 is also the fallback, so
        /// "no bins" and "no processor info" look alike.
        /// </summary>
        internal static unsafe uint ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetOverclockableTurboBins(CProcessorInfoImpl* h)
        {
            uint result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = 0U;
            }
            else
            {
                result = (UInt32)(IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.GetOverclockableTurboBins());
            }
        
            return result;
        }
        
        /// <summary>
        /// Every bool wrapper from here to TurboOverclockable follows one pattern: false when
        /// processor info is unavailable, otherwise the library's own answer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsSystemUnlocked(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsSystemUnlocked();
            }
        
            return result;
        }
        
        /// <summary>
        /// Passes through Processor.IsOverclockSupported after the processor gate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsOverclockSupported(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsOverclockSupported();
            }
        
            return result;
        }
        
        /// <summary>
        /// Reports the library's turbo boost flag; false when the processor object is missing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboBoostTechnologyEnabled(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsTurboBoostTechnologyEnabled();
            }
        
            return result;
        }
        
        /// <summary>
        /// Forwards Processor.IsBiosSupported, falling back to false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsBiosSupported(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsBiosSupported();
            }
        
            return result;
        }
        
        /// <summary>
        /// The odd member name is kept as the library defines it; the result passes straight
        /// through.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsEistIsEnabled(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsEistIsEnabled();
            }
        
            return result;
        }
        
        /// <summary>
        /// Forwards Processor.IsFavoredCoreSupported, with false when the gate fails.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsFavoredCoreSupported(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsFavoredCoreSupported();
            }
        
            return result;
        }
        
        /// <summary>
        /// Passes Processor.IsHwpEnabled through, or false without processor info.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsHwpEnabled(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsHwpEnabled();
            }
        
            return result;
        }
        
        /// <summary>
        /// Reports Processor.IsIntegratedGraphicsPresent; false also covers missing processor info.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsIntegratedGraphicsPresent(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsIntegratedGraphicsPresent();
            }
        
            return result;
        }
        
        /// <summary>
        /// Forwards Processor.IsProcessorClrOCEnabled after the processor gate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorClrOCEnabled(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsProcessorClrOCEnabled();
            }
        
            return result;
        }
        
        /// <summary>
        /// Forwards Processor.IsProcessorGfxOCEnabled after the processor gate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorGfxOCEnabled(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsProcessorGfxOCEnabled();
            }
        
            return result;
        }
        
        /// <summary>
        /// Forwards Processor.IsProcessorIACoreOCEnabled after the processor gate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsProcessorIACoreOCEnabled(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsProcessorIACoreOCEnabled();
            }
        
            return result;
        }
        
        /// <summary>
        /// Capability and enablement are queried separately: IsTurboCapable here, IsTurboEnabled
        /// next. One can be true while the other is false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboCapable(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsTurboCapable();
            }
        
            return result;
        }
        
        /// <summary>
        /// Forwards Processor.IsTurboEnabled; false when processor info is missing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_IsTurboEnabled(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsTurboEnabled();
            }
        
            return result;
        }
        
        /// <summary>
        /// Despite the data-like name, the library call returns a bool, which is marshalled as one
        /// byte like the other flags.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_TVBMsrData(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.TVBMsrData();
            }
        
            return result;
        }
        
        /// <summary>
        /// Forwards Processor.TurboOverclockable; false when the gate fails.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_TurboOverclockable(CProcessorInfoImpl* h)
        {
            bool result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = false;
            }
            else
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.TurboOverclockable();
            }
        
            return result;
        }
        
        /// <summary>
        /// The version is converted to UInt32; 0 is the fallback when processor info is missing.
        /// </summary>
        internal static unsafe uint ServiceInfoLibrary_SystemInfoLibrary_Processor_CProcessorInfoImpl_GetMicrocodeUpdateVersion(CProcessorInfoImpl* h)
        {
            uint result;
            if (!ServiceInfoLibrary_SystemInfoLibrary_Processor_InitCheck())
            {
                result = 0U;
            }
            else
            {
                result = (UInt32)(IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.GetMicrocodeUpdateVersion());
            }
        
            return result;
        }
        
        /// <summary>
        /// Gate for the service-info wrapper: true only when the handle and
        /// SystemInfoLib.ServiceInfo are non-null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool ServiceInfoLibrary_SystemInfoLibrary_ServiceInfo_InitCheck()
        {
            bool result;
            if (null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.ServiceInfo)
            {
                result = true;
            }
            else
            {
                result = false;
            }
        
            return result;
        }
        
        /// <summary>
        /// Unlike the other getters, the fallback is uint.MaxValue (4294967295) rather than 0. The
        /// branches are also written success-first here, with the same effect as the negated form
        /// used elsewhere.
        /// </summary>
        internal static unsafe uint ServiceInfoLibrary_SystemInfoLibrary_ServiceInfo_COverclockingServiceInfo_GetInterfaceLevel(COverclockingServiceInfo* h)
        {
            uint result;
            if (ServiceInfoLibrary_SystemInfoLibrary_ServiceInfo_InitCheck())
            {
                result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.ServiceInfo.GetInterfaceLevel();
            }
            else
            {
                result = uint.MaxValue;
            }
        
            return result;
        }
        
        /// <summary>
        /// No gate runs before this call, so the global handle and its SystemInfoLib must already
        /// exist. If they do not, the member access throws.
        /// </summary>
        internal static unsafe void ServiceInfoLibrary_CServiceInfoLibraryImpl_Initialize(CServiceInfoLibraryImpl* h)
        {
            IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Initialize();
        }
        
        /// <summary>
        /// Also ungated: the result is whatever SystemInfoLib.InitializeCheck returns, with the
        /// same requirement that the handle already exists.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ServiceInfoLibrary_CServiceInfoLibraryImpl_InitializeCheck(CServiceInfoLibraryImpl* h)
        {
            bool result = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.InitializeCheck();
        
            return result;
        }
        
        /// <summary>
        /// The lock object is reinterpreted as a Win32 _RTL_CRITICAL_SECTION, so that structure
        /// must sit at offset 0 of CCriticalSectionLock. Returning h mirrors a constructor yielding
        /// this. It must run before any Lock or UnLock call.
        /// </summary>
        internal static unsafe CCriticalSectionLock* MimeFenMiscUtil_CCriticalSectionLock_CCriticalSectionLock(CCriticalSectionLock* h)
        {
            InitializeCriticalSection((_RTL_CRITICAL_SECTION*)h);
            return h;
        }
        
        /// <summary>
        /// Deletes the critical section. It should run once, after the last UnLock, and no thread
        /// may still hold or wait on the section.
        /// </summary>
        internal static unsafe void MimeFenMiscUtil_CCriticalSectionLock__CCriticalSectionLock(CCriticalSectionLock* h)
        {
            DeleteCriticalSection((_RTL_CRITICAL_SECTION*)h);
        }
        
        /// <summary>
        /// Blocks until the calling thread owns the section. A thread that already owns it can
        /// enter again, but each entry needs its own matching UnLock.
        /// </summary>
        internal static unsafe void MimeFenMiscUtil_CCriticalSectionLock_Lock(CCriticalSectionLock* h)
        {
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)h);
        }
        
        /// <summary>
        /// Releases one level of ownership, so it must be called by the thread that entered, once
        /// per Lock.
        /// </summary>
        internal static unsafe void MimeFenMiscUtil_CCriticalSectionLock_UnLock(CCriticalSectionLock* h)
        {
            LeaveCriticalSection((_RTL_CRITICAL_SECTION*)h);
        }
        
        /// <summary>
        /// Scope guard: stores the lock pointer first, because the matching __AutoLock unlocks
        /// through h-&gt;lock_. It then enters the section. The CCriticalSectionLock must outlive
        /// this AutoLock.
        /// </summary>
        internal static unsafe CCriticalSectionLock.AutoLock* MimeFenMiscUtil_CCriticalSectionLock_AutoLock_AutoLock(CCriticalSectionLock.AutoLock* h, CCriticalSectionLock* lock_)
        {
            h->lock_ = lock_;
            MimeFenMiscUtil_CCriticalSectionLock_Lock(h->lock_);
            return h;
        }
        
        /// <summary>
        /// Releases the section remembered at construction. Calling it without a preceding AutoLock
        /// constructor would release a section this thread does not hold.
        /// </summary>
        internal static unsafe void MimeFenMiscUtil_CCriticalSectionLock_AutoLock__AutoLock(CCriticalSectionLock.AutoLock* h)
        {
            MimeFenMiscUtil_CCriticalSectionLock_UnLock(h->lock_);
        }
        
        /// <summary>
        /// Gate for process-library access: true only when the handle and its ProcessLib are both
        /// non-null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool ProcessLibrary_InitCheck()
        {
            bool result;
            if (null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProcessLib)
            {
                result = true;
            }
            else
            {
                result = false;
            }
        
            return result;
        }
        
        /// <summary>
        /// Inequality for list iterators of kind 1, defined as the negation of __eq. Since __eq
        /// compares only node pointers, two end iterators of the same list share the sentinel node,
        /// so this yields false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool std_operator__(std._List_const_iterator1* h, std._List_const_iterator1* _Right)
        {
            bool result;
            if (!std__List_const_iterator1__eq(h, _Right))
            {
                result = true;
            }
            else
            {
                result = false;
            }
        
            return result;
        }
        
        /// <summary>
        /// Dereference: reads the node pointer from the iterator's first field and steps 16 bytes
        /// past it, skipping the node's two 8-byte link pointers on x64. The ControlId_t value
        /// starts there.
        /// </summary>
        internal static unsafe ControlId_t* std_operator_(std._List_const_iterator1* h)
        {
            ControlId_t* result = (ControlId_t*)(*(byte**)h + 16);
            return result;
        }
        
        /// <summary>
        /// Same negate-the-equality shape as the kind-1 overload, for iterators over
        /// ClientTuningProposal nodes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool std_operator__(std._List_const_iterator0* h, std._List_const_iterator0* _Right)
        {
            bool result;
            if (!std__List_const_iterator0__eq(h, _Right))
            {
                result = true;
            }
            else
            {
                result = false;
            }
        
            return result;
        }
        
        /// <summary>
        /// Same 16-byte step past the two link pointers, here yielding the stored
        /// ClientTuningProposal.
        /// </summary>
        internal static unsafe ClientTuningProposal* std_operator_(std._List_const_iterator0* h)
        {
            ClientTuningProposal* result = (ClientTuningProposal*)(*(byte**)h + 16);
            return result;
        }
        
        /// <summary>
        /// end() is the list's sentinel head node, so the iterator is built from Myhead plus the
        /// list's data block. It is written into caller-provided storage _Result, which is also
        /// returned.
        /// </summary>
        internal static unsafe std._List_const_iterator1* std_list1_end(std.list1* h, std._List_const_iterator1* _Result)
        {
            std__List_const_iterator1_Ctor(_Result, *std__List_alloc1__Myhead((std._List_alloc1*)h), std_addressof1(std__List_alloc1__Get_data((std._List_alloc1*)h)));
            std._List_const_iterator1* result = _Result;
            return result;
        }
        
        /// <summary>
        /// Size is read from the stored counter rather than by walking nodes, so it costs the same
        /// for any length.
        /// </summary>
        internal static unsafe ulong std_list2_size(std.list2* h)
        {
            ulong result = *std__List_alloc2__Mysize((std._List_alloc2*)h);
            return result;
        }
        
        /// <summary>
        /// Const variant of end(): same sentinel-based construction, using the const accessors.
        /// </summary>
        internal static unsafe std._List_const_iterator0* std_list0_end(std.list0* h, std._List_const_iterator0* _Result)
        {
            std__List_const_iterator0_Ctor(_Result, *std__List_alloc0__Myhead_Const((std._List_alloc0*)h), std_addressof0(std__List_alloc0__Get_data_Const((std._List_alloc0*)h)));
            std._List_const_iterator0* result = _Result;
            return result;
        }
        
        /// <summary>
        /// Construction is delegated down through _List_buy0 to the allocator layer, which sets up
        /// the list's internal state; h is returned as the constructed object.
        /// </summary>
        internal static unsafe std.list0* std_list0_Ctor(std.list0* h)
        {
            std__List_buy0_Ctor((std._List_buy0*)h);
            return h;
        }
        
        /// <summary>
        /// Reads list3's stored element count directly, like the other size helpers.
        /// </summary>
        internal static unsafe ulong std_list3_size(std.list3* h)
        {
            ulong result = *std__List_alloc3__Mysize((std._List_alloc3*)h);
            return result;
        }
        
        /// <summary>
        /// Delegates to the _List_buy3 constructor, the same layering as list0.
        /// </summary>
        internal static unsafe std.list3* std_list3_Ctor(std.list3* h)
        {
            std__List_buy3_Ctor((std._List_buy3*)h);
            return h;
        }
        
        /// <summary>
        /// Reads list4's stored element count directly.
        /// </summary>
        internal static unsafe ulong std_list4_size(std.list4* h)
        {
            ulong result = *std__List_alloc4__Mysize((std._List_alloc4*)h);
            return result;
        }
        
        /// <summary>
        /// Teardown passes straight to the allocator layer, which releases the head node.
        /// </summary>
        internal static unsafe void std__List_buy0_Dtor(std._List_buy0* h)
        {
            std__List_alloc0_Dtor((std._List_alloc0*)h);
        }
        
        /// <summary>
        /// Same delegation as the list0 variant, for list3.
        /// </summary>
        internal static unsafe void std__List_buy3_Dtor(std._List_buy3* h)
        {
            std__List_alloc3_Dtor((std._List_alloc3*)h);
        }
        
        /// <summary>
        /// Compares only the first pointer-sized field, the node pointer; the owning list is not
        /// part of equality.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool std__List_const_iterator1__eq(std._List_const_iterator1* h, std._List_const_iterator1* _Right)
        {
            bool result = *(void**)h == *(void**)_Right;
            return result;
        }
        
        /// <summary>
        /// Builds the checked iterator by running the unchecked iterator's constructor on the same
        /// memory, so both layouts must begin identically.
        /// </summary>
        internal static unsafe std._List_const_iterator1* std__List_const_iterator1_Ctor(std._List_const_iterator1* h, std._List_node1* _Pnode, std._List_val1* _Plist)
        {
            std__List_unchecked_const_iterator1_Ctor((std._List_unchecked_const_iterator1*)h, _Pnode, _Plist);
            return h;
        }
        
        /// <summary>
        /// The head-node pointer is read as the first field of the data block returned by Get_data.
        /// </summary>
        internal static unsafe std._List_node1** std__List_alloc1__Myhead(std._List_alloc1* h)
        {
            std._List_node1** result = (std._List_node1**)std__List_alloc1__Get_data(h);
            return result;
        }
        
        /// <summary>
        /// The data block is the second member of the compressed pair; Get_second places it at
        /// offset 0.
        /// </summary>
        internal static unsafe std._List_val1* std__List_alloc1__Get_data(std._List_alloc1* h)
        {
            std._List_val1* result = std__Compressed_pair1__Get_second((std._Compressed_pair1*)h);
            return result;
        }
        
        /// <summary>
        /// Pointer-identity comparison of node pointers, as for kind 1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool std__List_const_iterator0__eq(std._List_const_iterator0* h, std._List_const_iterator0* _Right)
        {
            bool result = *(void**)h == *(void**)_Right;
            return result;
        }
        
        /// <summary>
        /// Delegates to the unchecked constructor on the same memory, like the kind-1 version.
        /// </summary>
        internal static unsafe std._List_const_iterator0* std__List_const_iterator0_Ctor(std._List_const_iterator0* h, std._List_node0* _Pnode, std._List_val0* _Plist)
        {
            std__List_unchecked_const_iterator0_Ctor((std._List_unchecked_const_iterator0*)h, _Pnode, _Plist);
            return h;
        }
        
        /// <summary>
        /// Const and non-const head accessors return the same address; only the path through
        /// Get_data differs.
        /// </summary>
        internal static unsafe std._List_node0** std__List_alloc0__Myhead_Const(std._List_alloc0* h)
        {
            std._List_node0** result = (std._List_node0**)std__List_alloc0__Get_data_Const(h);
            return result;
        }
        
        /// <summary>
        /// Non-const head accessor, also reading the first field of the data block.
        /// </summary>
        internal static unsafe std._List_node0** std__List_alloc0__Myhead(std._List_alloc0* h)
        {
            std._List_node0** result = (std._List_node0**)std__List_alloc0__Get_data(h);
            return result;
        }
        
        /// <summary>
        /// Returns the compressed pair's second member, which sits at the same address as h.
        /// </summary>
        internal static unsafe std._List_val0* std__List_alloc0__Get_data_Const(std._List_alloc0* h)
        {
            std._List_val0* result = std__Compressed_pair0__Get_second((std._Compressed_pair0*)h);
            return result;
        }
        
        /// <summary>
        /// Frees only the sentinel head node reached through Myhead; element nodes are not walked
        /// here.
        /// </summary>
        internal static unsafe void std__List_alloc0_Dtor(std._List_alloc0* h)
        {
            std__List_alloc0__Freeheadnode(h, *std__List_alloc0__Myhead(h));
        }
        
        /// <summary>
        /// Constructor chain step: _List_buy0 adds nothing of its own and constructs the allocator
        /// layer in place.
        /// </summary>
        internal static unsafe std._List_buy0* std__List_buy0_Ctor(std._List_buy0* h)
        {
            std__List_alloc0_Ctor((std._List_alloc0*)h);
            return h;
        }
        
        /// <summary>
        /// Releases list3's sentinel head node, as the list0 version does.
        /// </summary>
        internal static unsafe void std__List_alloc3_Dtor(std._List_alloc3* h)
        {
            std__List_alloc3__Freeheadnode(h, *std__List_alloc3__Myhead(h));
        }
        
        /// <summary>
        /// Constructs the allocator layer in place for list3.
        /// </summary>
        internal static unsafe std._List_buy3* std__List_buy3_Ctor(std._List_buy3* h)
        {
            std__List_alloc3_Ctor((std._List_alloc3*)h);
            return h;
        }
        
        /// <summary>
        /// Unchecked iterators carry no owning-list pointer, so null is passed. The iterator holds
        /// just the sentinel node used as end().
        /// </summary>
        internal static unsafe std._List_unchecked_iterator5* std_list5__Unchecked_end(std.list5* h, std._List_unchecked_iterator5* _Result)
        {
            std__List_unchecked_iterator5_Ctor(_Result, *std__List_alloc5__Myhead((std._List_alloc5*)h), null);
            std._List_unchecked_iterator5* result = _Result;
            return result;
        }
        
        /// <summary>
        /// Same null-owner, sentinel-based end iterator for list2.
        /// </summary>
        internal static unsafe std._List_unchecked_iterator2* std_list2__Unchecked_end(std.list2* h, std._List_unchecked_iterator2* _Result)
        {
            std__List_unchecked_iterator2_Ctor(_Result, *std__List_alloc2__Myhead((std._List_alloc2*)h), null);
            std._List_unchecked_iterator2* result = _Result;
            return result;
        }
        
        /// <summary>
        /// Destruction runs _Tidy on the list.
        /// </summary>
        internal static unsafe void std_list0_Dtor(std.list0* h)
        {
            std_list0__Tidy(h);
        }
        
        /// <summary>
        /// Unchecked end iterator for list0, built from the sentinel with a null owner.
        /// </summary>
        internal static unsafe std._List_unchecked_iterator0* std_list0__Unchecked_end(std.list0* h, std._List_unchecked_iterator0* _Result)
        {
            std__List_unchecked_iterator0_Ctor(_Result, *std__List_alloc0__Myhead((std._List_alloc0*)h), null);
            std._List_unchecked_iterator0* result = _Result;
            return result;
        }
        
        /// <summary>
        /// Unchecked end iterator for list6, same construction.
        /// </summary>
        internal static unsafe std._List_unchecked_iterator6* std_list6__Unchecked_end(std.list6* h, std._List_unchecked_iterator6* _Result)
        {
            std__List_unchecked_iterator6_Ctor(_Result, *std__List_alloc6__Myhead((std._List_alloc6*)h), null);
            std._List_unchecked_iterator6* result = _Result;
            return result;
        }
        
        /// <summary>
        /// Destruction of list3 runs its _Tidy step.
        /// </summary>
        internal static unsafe void std_list3_Dtor(std.list3* h)
        {
            std_list3__Tidy(h);
        }
        
        /// <summary>
        /// Unchecked end iterator for list3, built from the sentinel node.
        /// </summary>
        internal static unsafe std._List_unchecked_iterator3* std_list3__Unchecked_end(std.list3* h, std._List_unchecked_iterator3* _Result)
        {
            std__List_unchecked_iterator3_Ctor(_Result, *std__List_alloc3__Myhead((std._List_alloc3*)h), null);
            std._List_unchecked_iterator3* result = _Result;
            return result;
        }
        
        /// <summary>
        /// Handles allocator propagation when a list is copied. If the allocators compare unequal,
        /// the proxy and head node are freed while the old allocator is still stored. After that,
        /// the source allocator is propagated. Reversing this order would free memory through the
        /// wrong allocator.
        /// </summary>
        internal static unsafe void std__List_alloc7__Copy_alloc(std._List_alloc7* h, std.allocator7* _Al)
        {
            bool reload = std_allocator7_NotEqual(std__List_alloc7__Getal(h), _Al);
            if (reload)
            {
                std__List_alloc7__Free_proxy(h);
                std__List_alloc7__Freeheadnode(h, *std__List_alloc7__Myhead(h));
            }
        
            // This step must come before the reload branch below, so the new head node and proxy
            // are obtained from the propagated allocator.
            std__Pocca7(std__List_alloc7__Getal(h), _Al);
            if (reload)
            {
                *std__List_alloc7__Myhead(h) = std__List_alloc7__Buyheadnode(h);
                // A fresh head node is stored before the proxy is allocated, restoring an empty
                // but valid list after an allocator change.
                std__List_alloc7__Alloc_proxy(h);
            }
        }
        
        /// <summary>
        /// Unchecked end iterator for list4, built from the sentinel with a null owner.
        /// </summary>
        internal static unsafe std._List_unchecked_iterator4* std_list4__Unchecked_end(std.list4* h, std._List_unchecked_iterator4* _Result)
        {
            std__List_unchecked_iterator4_Ctor(_Result, *std__List_alloc4__Myhead((std._List_alloc4*)h), null);
            std._List_unchecked_iterator4* result = _Result;
            return result;
        }
        
        /// <summary>
        /// The mutable unchecked iterator reuses the const one's constructor on the same memory, so
        /// their layouts must match.
        /// </summary>
        internal static unsafe std._List_unchecked_iterator5* std__List_unchecked_iterator5_Ctor(std._List_unchecked_iterator5* h, std._List_node5* _Pnode, std._List_val5* _Plist)
        {
            std__List_unchecked_const_iterator5_Ctor((std._List_unchecked_const_iterator5*)h, _Pnode, _Plist);
            return h;
        }
        
        /// <summary>
        /// Head node pointer for list5, read from the start of its data block.
        /// </summary>
        internal static unsafe std._List_node5** std__List_alloc5__Myhead(std._List_alloc5* h)
        {
            std._List_node5** result = (std._List_node5**)std__List_alloc5__Get_data(h);
            return result;
        }
        
        /// <summary>
        /// Returns h itself: the pair's first member takes no space, so the second member starts at
        /// offset 0.
        /// </summary>
        internal static unsafe std._List_val1* std__Compressed_pair1__Get_second(std._Compressed_pair1* h)
        {
            std._List_val1* result = (std._List_val1*)h;
            return result;
        }
        
        /// <summary>
        /// Stores the node pointer in the iterator's first field, which is what __eq compares and
        /// what operator* follows. _Plist is then handed to Adopt on the iterator base.
        /// </summary>
        internal static unsafe std._List_unchecked_const_iterator1* std__List_unchecked_const_iterator1_Ctor(std._List_unchecked_const_iterator1* h, std._List_node1* _Pnode, std._List_val1* _Plist)
        {
            *(std._List_node1**)h = _Pnode;
            std__Iterator_base0__Adopt((std._Iterator_base0*)h, _Plist);
            return h;
        }
    }
#pragma warning restore IDE0044, IDE0060, IDE0066, IDE1006, IDE0034, IDE0002, IDE1007, CS0109, IDE0059

