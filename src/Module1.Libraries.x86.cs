/*
 * Exposes the overclocking SDK's monitoring, tuning, system-information and process libraries as
 * static functions that take a raw object pointer. Most forwarding methods ignore that pointer.
 * Each one first calls an availability guard to confirm that the global library handle and the
 * needed sub-library exist, then calls through the global handle. When they are missing it returns
 * a neutral value: false, 0, -1, 0.0 or uint.MaxValue. The rest of the file works directly on
 * unmanaged memory at fixed byte offsets: listener slots, embedded sub-objects, a field-by-field
 * move of a tuning-control record, list iterators and list heads, and a Win32 critical section
 * with a scoped AutoLock.
 */
using System;
using System.Runtime.InteropServices;
using NS_OverclockingSdkWrapper;

internal unsafe partial class Module1
{
		/// <summary>
		/// Returns false both when the library is missing and when its own check fails, so callers
		/// cannot tell those two cases apart.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool MonitoringLibraryInitializeCheck(CMonitoringLibraryImpl* h)
		{
			if(IsMonitoringLibraryAvailable())
			{
				return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.InitializeCheck();
			}
			return false;
		}

		/// <summary>
		/// A missing library yields 0, which looks the same as a library that reports no monitors.
		/// </summary>
		internal static int MonitoringLibraryGetNumberOfAvailableMonitors(CMonitoringLibraryImpl* h)
		{
			if(!IsMonitoringLibraryAvailable())
			{
				return 0;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.GetNumberOfAvailableMonitors();
		}

		/// <summary>
		/// The native MonitorId_t is cast to uint before forwarding; the id is not range-checked
		/// here.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool MonitoringLibraryMonitorIsReady(CMonitoringLibraryImpl* h, MonitorId_t id)
		{
			if(!IsMonitoringLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.MonitorIsReady((uint)id);
		}

		/// <summary>
		/// Start and Stop do nothing when the library is absent. IsRunning then reports false, so
		/// it is the way to confirm that Start took effect.
		/// </summary>
		internal static void MonitoringLibraryStart(CMonitoringLibraryImpl* h)
		{
			if(IsMonitoringLibraryAvailable())
			{
				IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.Start();
			}
		}

		internal static void MonitoringLibraryStop(CMonitoringLibraryImpl* h)
		{
			if(IsMonitoringLibraryAvailable())
			{
				IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.Stop();
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool MonitoringLibraryIsRunning(CMonitoringLibraryImpl* h)
		{
			if(!IsMonitoringLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().MonitoringLib.IsRunning();
		}

		/// <summary>
		/// Both the global handle and its TuningLib must be non-null. Every tuning forwarder below
		/// relies on this guard, so changing it changes the fallback behaviour of all of them.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsTuningLibraryAvailable()
		{
			return null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib;
		}

		internal static void TuningLibraryInitialize(CTuningLibraryImpl* h)
		{
			if(IsTuningLibraryAvailable())
			{
				IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.Initialize();
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryInitializeCheck(CTuningLibraryImpl* h)
		{
			if(IsTuningLibraryAvailable())
			{
				return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.InitializeCheck();
			}
			return false;
		}

		/// <summary>
		/// Returns false without reading or writing the list, so callers always see this query as
		/// failed.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryGetTurboRatioLimits(CTuningLibraryImpl* h, std.ky* lst)
		{
			return false;
		}

		/// <summary>
		/// -1 signals a missing library; any other value is passed through from the tuning library
		/// unchanged.
		/// </summary>
		internal static int TuningLibraryGetProcessorFamily(CTuningLibraryImpl* h)
		{
			if(!IsTuningLibraryAvailable())
			{
				return -1;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.GetProcessorFamily();
		}

		internal static double TuningLibraryGetTuningControlValueByID(CTuningLibraryImpl* h, ControlId_t controlID)
		{
			if(!IsTuningLibraryAvailable())
			{
				return 0.0;
			}
			object tuningControl = IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.GetTuningControlByID((uint)controlID);
			if(tuningControl != null)
			{
				return Convert.ToDouble(tuningControl);
			}
			return 0.0;
		}

		/// <summary>
		/// This and the following Is...Tunable checks share one shape: false when the library is
		/// absent, otherwise the library's own answer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryIsBclkTunable(CTuningLibraryImpl* h)
		{
			if(!IsTuningLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsBclkTunable();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryIsProcessorCoreTunable(CTuningLibraryImpl* h)
		{
			if(!IsTuningLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsProcessorCoreTunable();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryIsProcessorGraphicTunable(CTuningLibraryImpl* h)
		{
			if(!IsTuningLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsProcessorGraphicTunable();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryIsProcessorRingCacheTunable(CTuningLibraryImpl* h)
		{
			if(!IsTuningLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsProcessorRingCacheTunable();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryIsProcessorEdramTunable(CTuningLibraryImpl* h)
		{
			if(!IsTuningLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsProcessorEdramTunable();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryIsMemoryTunable(CTuningLibraryImpl* h)
		{
			if(!IsTuningLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsMemoryTunable();
		}

		/// <summary>
		/// Stores only the listener pointer, in the slot 4 bytes into the object. No availability
		/// check is made, so a listener can be registered before the tuning library exists.
		/// </summary>
		internal static void TuningLibrarySetApplyChangesListener(CTuningLibraryImpl* h, ITuningLibrary.OnApplyChangesListener* pListener)
		{
			*(ITuningLibrary.OnApplyChangesListener**)((byte*)h + 4) = pListener;
		}

		/// <summary>
		/// forceRestart is marshalled as a one-byte bool and passed straight to ApplyChanges.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryApplyChanges(CTuningLibraryImpl* h, [MarshalAs(UnmanagedType.U1)] bool forceRestart)
		{
			if(!IsTuningLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.ApplyChanges(forceRestart);
		}

		/// <summary>
		/// Same pattern as the apply listener, but the slot is 8 bytes into the object; the two
		/// slots must not be swapped.
		/// </summary>
		internal static void TuningLibrarySetProposeChangesListener(CTuningLibraryImpl* h, ITuningLibrary.OnProposeChangesListener* pListener)
		{
			*(ITuningLibrary.OnProposeChangesListener**)((byte*)h + 8) = pListener;
		}

		internal static void TuningLibraryRestart(CTuningLibraryImpl* h)
		{
			if(IsTuningLibraryAvailable())
			{
				IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.Restart();
			}
		}

		/// <summary>
		/// The control id is widened to uint. The real-time variant below follows the same steps.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryIsControlTunable(CTuningLibraryImpl* h, ControlId_t nControlId)
		{
			if(!IsTuningLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsControlTunable((uint)nControlId);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryIsControlTunableRealTime(CTuningLibraryImpl* h, ControlId_t nControlId)
		{
			if(!IsTuningLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.IsControlTunableRealTime((uint)nControlId);
		}

		/// <summary>
		/// The double is converted to decimal, for example 1.25 becomes 1.25m. NaN, infinity or
		/// values beyond decimal's range make Convert.ToDecimal throw OverflowException. The reboot
		/// flag is read as a single byte, and any non-zero byte counts as true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool TuningLibraryTune(CTuningLibraryImpl* h, ControlId_t nControlId, double dValue, bool* bRequiresReboot)
		{
			if(!IsTuningLibraryAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.Tune((uint)nControlId, Convert.ToDecimal(dValue), *(byte*)bRequiresReboot != 0);
		}

		/// <summary>
		/// The delay in milliseconds is passed unchanged; it is not validated here.
		/// </summary>
		internal static void TuningLibrarySetTuningDelay(CTuningLibraryImpl* h, int millisecond)
		{
			if(IsTuningLibraryAvailable())
			{
				IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().TuningLib.SetTuningDelay(millisecond);
			}
		}

		/// <summary>
		/// Moves one record field by field at fixed offsets, and the layout must match the native
		/// type exactly. Scalars (int, doubles, single bytes) are copied, while the list and the
		/// strings are handed to their move-assign helpers. Returns the target, as an assignment
		/// operator does.
		/// </summary>
		internal static ClientTuningControl* MoveAssignClientTuningControl(ClientTuningControl* h, ClientTuningControl* source)
		{
			byte* target = (byte*)h;
			byte* origin = (byte*)source;
			*(int*)target = *(int*)origin;
			*(double*)(target + 8) = *(double*)(origin + 8);
			*(double*)(target + 16) = *(double*)(origin + 16);
			*(double*)(target + 24) = *(double*)(origin + 24);
			*(double*)(target + 32) = *(double*)(origin + 32);
			*(target + 40) = *(origin + 40);
			// The list occupies bytes 44 to 51. The three single bytes that follow, at 52 to 54,
			// are copied separately.
			MoveAssignDoubleList((std.ee*)(target + 44), (std.ee*)(origin + 44));
			*(target + 52) = *(origin + 52);
			*(target + 53) = *(origin + 53);
			*(target + 54) = *(origin + 54);
			// Seven wide strings of 24 bytes each start at 56 and run to 200. 56 + 7 × 24 = 224,
			// which is where the trailing int begins.
			MoveAssignWideString((std.wstring*)(target + 56), (std.wstring*)(origin + 56));
			MoveAssignWideString((std.wstring*)(target + 80), (std.wstring*)(origin + 80));
			MoveAssignWideString((std.wstring*)(target + 104), (std.wstring*)(origin + 104));
			MoveAssignWideString((std.wstring*)(target + 128), (std.wstring*)(origin + 128));
			MoveAssignWideString((std.wstring*)(target + 152), (std.wstring*)(origin + 152));
			MoveAssignWideString((std.wstring*)(target + 176), (std.wstring*)(origin + 176));
			MoveAssignWideString((std.wstring*)(target + 200), (std.wstring*)(origin + 200));
			*(int*)(target + 224) = *(int*)(origin + 224);
			*(double*)(target + 232) = *(double*)(origin + 232);
			*(int*)(target + 240) = *(int*)(origin + 240);
			// Returning h lets callers chain assignments on the moved-into record.
			return h;
		}

		/// <summary>
		/// Checks the global handle and then SystemInfoLib.WatchdogTimer. SystemInfoLib itself is
		/// not null-checked, so it must exist whenever the handle does.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsWatchdogTimerAvailable()
		{
			return null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.WatchdogTimer;
		}

		/// <summary>
		/// All three watchdog queries return false when the timer object is missing. "Not present",
		/// "not running" and "not failed" are therefore also what an absent library looks like.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool WatchdogTimerIsWatchdogTimerPresent(CWatchdogTimerInfoImp* h)
		{
			if(!IsWatchdogTimerAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.WatchdogTimer.IsWatchdogTimerPresent();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool WatchdogTimerIsWatchdogTimerRunning(CWatchdogTimerInfoImp* h)
		{
			if(!IsWatchdogTimerAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.WatchdogTimer.IsWatchdogTimerRunning();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool WatchdogTimerHasWatchdogTimerFailed(CWatchdogTimerInfoImp* h)
		{
			if(!IsWatchdogTimerAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.WatchdogTimer.HasWatchdogTimerFailed();
		}

		/// <summary>
		/// Guard for every Processor... method below. It has the same shape as the watchdog guard,
		/// but checks SystemInfoLib.Processor instead.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsProcessorInfoAvailable()
		{
			return null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor;
		}

		/// <summary>
		/// Core counts fall back to 0 when processor info is unavailable.
		/// </summary>
		internal static uint ProcessorGetPhysicalCpuCoreCount(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return 0;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.GetPhysicalCpuCoreCount();
		}

		internal static uint ProcessorGetLogicalCpuCoreCount(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return 0;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.GetLogicalCpuCoreCount();
		}

		/// <summary>
		/// The library's result is cast to uint before being returned.
		/// </summary>
		internal static uint ProcessorGetOverclockableTurboBins(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return 0;
			}
			return (uint)IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.GetOverclockableTurboBins();
		}

		/// <summary>
		/// Each boolean processor query below returns false when processor info is missing, so
		/// false cannot be taken to mean the feature is truly off.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsSystemUnlocked(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsSystemUnlocked();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsOverclockSupported(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsOverclockSupported();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsTurboBoostTechnologyEnabled(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsTurboBoostTechnologyEnabled();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsBiosSupported(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsBiosSupported();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsEistIsEnabled(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsEistIsEnabled();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsFavoredCoreSupported(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsFavoredCoreSupported();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsHwpEnabled(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsHwpEnabled();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsIntegratedGraphicsPresent(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsIntegratedGraphicsPresent();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsProcessorClrOCEnabled(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsProcessorClrOCEnabled();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsProcessorGfxOCEnabled(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsProcessorGfxOCEnabled();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsProcessorIACoreOCEnabled(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsProcessorIACoreOCEnabled();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsTurboCapable(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsTurboCapable();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorIsTurboEnabled(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.IsTurboEnabled();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorTVBMsrData(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.TVBMsrData();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProcessorTurboOverclockable(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return false;
			}
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.TurboOverclockable();
		}

		/// <summary>
		/// Falls back to 0, and otherwise casts the library's version value to uint.
		/// </summary>
		internal static uint ProcessorGetMicrocodeUpdateVersion(CProcessorInfoImpl* h)
		{
			if(!IsProcessorInfoAvailable())
			{
				return 0;
			}
			return (uint)IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Processor.GetMicrocodeUpdateVersion();
		}

		/// <summary>
		/// Guard for the service-info query; it also checks SystemInfoLib.ServiceInfo.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsServiceInfoAvailable()
		{
			return null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.ServiceInfo;
		}

		/// <summary>
		/// uint.MaxValue is the fallback when service info is missing, so callers must compare
		/// against it rather than against 0.
		/// </summary>
		internal static uint ServiceInfoGetInterfaceLevel(COverclockingServiceInfo* h)
		{
			if(IsServiceInfoAvailable())
			{
				return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.ServiceInfo.GetInterfaceLevel();
			}
			return uint.MaxValue;
		}

		/// <summary>
		/// Unlike the guarded methods, this one and InitializeCheck make no null check. The global
		/// handle and its SystemInfoLib must already exist.
		/// </summary>
		internal static void ServiceInfoLibraryInitialize(CServiceInfoLibraryImpl* h)
		{
			IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.Initialize();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ServiceInfoLibraryInitializeCheck(CServiceInfoLibraryImpl* h)
		{
			return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().SystemInfoLib.InitializeCheck();
		}

		/// <summary>
		/// Returns an address inside the object, not a pointer read from it. The watchdog
		/// sub-object sits 8 bytes in, the processor sub-object 4 bytes in, and the service-info
		/// sub-object 12 bytes in. These pointers are valid only while h lives.
		/// </summary>
		internal static IWatchdogTimerInfo* ServiceInfoLibraryGetWatchdogTimerInfo(CServiceInfoLibraryImpl* h)
		{
			return (IWatchdogTimerInfo*)((byte*)h + 8);
		}

		internal static IProcessorInfo* ServiceInfoLibraryGetProcessorInfo(CServiceInfoLibraryImpl* h)
		{
			return (IProcessorInfo*)((byte*)h + 4);
		}

		internal static IOverclockingServiceInfo* ServiceInfoLibraryGetOverclockingServiceInfo(CServiceInfoLibraryImpl* h)
		{
			return (IOverclockingServiceInfo*)((byte*)h + 12);
		}

		/// <summary>
		/// InitializeCriticalSection must run before any Lock, UnLock or AutoLock use.
		/// DestroyCriticalSectionLock must run only after every holder has left.
		/// </summary>
		internal static CCriticalSectionLock* ConstructCriticalSectionLock(CCriticalSectionLock* h)
		{
			InitializeCriticalSection((_RTL_CRITICAL_SECTION*)h);
			return h;
		}

		internal static void DestroyCriticalSectionLock(CCriticalSectionLock* h)
		{
			DeleteCriticalSection((_RTL_CRITICAL_SECTION*)h);
		}

		/// <summary>
		/// Enter and Leave must be paired on the same thread. A critical section may be re-entered
		/// by its owner, and it needs one Leave per Enter.
		/// </summary>
		internal static void CriticalSectionLockLock(CCriticalSectionLock* h)
		{
			EnterCriticalSection((_RTL_CRITICAL_SECTION*)h);
		}

		internal static void CriticalSectionLockUnLock(CCriticalSectionLock* h)
		{
			LeaveCriticalSection((_RTL_CRITICAL_SECTION*)h);
		}

		/// <summary>
		/// Saves the lock pointer in the AutoLock's first slot and enters at once. DestroyAutoLock
		/// reads that same slot back to leave, so the lock is held for exactly the AutoLock's
		/// lifetime.
		/// </summary>
		internal static CCriticalSectionLock.AutoLock* ConstructAutoLock(CCriticalSectionLock.AutoLock* h, CCriticalSectionLock* @lock)
		{
			*(CCriticalSectionLock**)h = @lock;
			EnterCriticalSection((_RTL_CRITICAL_SECTION*)@lock);
			return h;
		}

		internal static void DestroyAutoLock(CCriticalSectionLock.AutoLock* h)
		{
			LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)h);
		}

		/// <summary>
		/// Checks the handle and its ProcessLib. No forwarder in this file uses the guard.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IsProcessLibraryAvailable()
		{
			return null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProcessLib;
		}

		/// <summary>
		/// Each wrapper getter dereferences a pointer slot; it does not return an embedded address.
		/// The slots sit 8 bytes apart: profile at 16, monitoring 24, tuning 32, service info 40,
		/// process 48.
		/// </summary>
		internal static IProfileLibrary* GetProfileLibrary(COverclockingSdkWrapper* h)
		{
			return *(IProfileLibrary**)((byte*)h + 16);
		}

		internal static IMonitoringLibrary* GetMonitoringLibrary(COverclockingSdkWrapper* h)
		{
			return *(IMonitoringLibrary**)((byte*)h + 24);
		}

		internal static ITuningLibrary* GetTuningLibrary(COverclockingSdkWrapper* h)
		{
			return *(ITuningLibrary**)((byte*)h + 32);
		}

		internal static IServiceInfoLibrary* GetServiceInfoLibrary(COverclockingSdkWrapper* h)
		{
			return *(IServiceInfoLibrary**)((byte*)h + 40);
		}

		internal static IProcessLibrary* GetProcessLibrary(COverclockingSdkWrapper* h)
		{
			return *(IProcessLibrary**)((byte*)h + 48);
		}

		/// <summary>
		/// Iterators compare equal when their first word, the node address, matches. Comparing any
		/// iterator with ListEnd's result tests for reaching the head node.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ControlIdIteratorNotEqual(std.ed* h, std.ed* _Right)
		{
			return *(int*)h != *(int*)_Right;
		}

		/// <summary>
		/// The element lives 8 bytes past the node the iterator points at. The proposal iterator
		/// below uses the same offset.
		/// </summary>
		internal static ControlId_t* ControlIdIteratorValue(std.ed* h)
		{
			return (ControlId_t*)(*(byte**)h + 8);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool ProposalIteratorNotEqual(std.dv* h, std.dv* _Right)
		{
			return *(int*)h != *(int*)_Right;
		}

		internal static ClientTuningProposal* ProposalIteratorValue(std.dv* h)
		{
			return (ClientTuningProposal*)(*(byte**)h + 8);
		}

		/// <summary>
		/// The end iterator is simply the list's head pointer copied into n, so iteration stops
		/// when it returns to the head.
		/// </summary>
		internal static std.ed* ControlIdListEnd(std.eb* h, std.ed* n)
		{
			*(int*)n = *(int*)h;
			return n;
		}

		/// <summary>
		/// Element count is the word 4 bytes into the list object. The result list and the monitor
		/// list use the same offset.
		/// </summary>
		internal static uint ProposalListsSize(std.ea* h)
		{
			return (uint)(*(int*)((byte*)h + 4));
		}

		internal static std.dv* ProposalListEnd(std.dy* h, std.dv* n)
		{
			*(int*)n = *(int*)h;
			return n;
		}

		/// <summary>
		/// Zeros the head and the count first, then allocates the head node with null links and
		/// stores it. An empty list is therefore a list whose head node is also its end.
		/// </summary>
		internal static std.dy* ConstructProposalList(std.dy* h)
		{
			*(int*)h = 0;
			*(int*)((byte*)h + 4) = 0;
			*(int*)h = BuyProposalNode((std.en*)h, 0, 0);
			return h;
		}

		internal static uint ProposalResultListSize(std.dz* h)
		{
			return (uint)(*(int*)((byte*)h + 4));
		}

		/// <summary>
		/// Same construction as the proposal list, using the result-node allocator.
		/// </summary>
		internal static std.dz* ConstructProposalResultList(std.dz* h)
		{
			*(int*)h = 0;
			*(int*)((byte*)h + 4) = 0;
			*(int*)h = BuyProposalResultNode((std.eo*)h, 0, 0);
			return h;
		}

		/// <summary>
		/// Self-assignment is skipped because clearing h would also empty _Right. Otherwise the
		/// method clears h, moves the allocator, and swaps both the buffer pointer and the word at
		/// offset 4. _Right ends up holding h's cleared state, and h takes over _Right's contents
		/// without copying elements.
		/// </summary>
		internal static std.ee* MoveAssignDoubleList(std.ee* h, std.ee* _Right)
		{
			if((nint)h != (nint)_Right)
			{
				ClearDoubleList(h);
				DoubleListMoveAllocator((std.ev*)h, (std.ew*)_Right);
				uint capacity;
				std.kj* newBuffer = *(std.kj**)h;
				*(std.kj**)h = *(std.kj**)_Right;
				*(std.kj**)_Right = newBuffer;
				capacity = (uint)(*(int*)((byte*)h + 4));
				*(int*)((byte*)h + 4) = *(int*)((byte*)_Right + 4);
				*(int*)((byte*)_Right + 4) = (int)capacity;
			}
			return h;
		}

		internal static uint MonitorListSize(std.dw* h)
		{
			return (uint)(*(int*)((byte*)h + 4));
		}

		/// <summary>
		/// These release only the head node through the matching free routine. Any remaining
		/// elements must already have been removed.
		/// </summary>
		internal static void FreeProposalListHead(std.ef* h)
		{
			FreeProposalHead((std.en*)h);
		}

		internal static void FreeProposalResultListHead(std.eg* h)
		{
			FreeProposalResultHead((std.eo*)h);
		}
}
