// Stand-in for Intel's managed overclocking SDK (namespace IntelOverclockingSDK), which drives the processor
// through Intel's overclocking service: a device this machine does not have. It keeps each library's state in
// memory and answers from that state, with only the members the wrapper calls; tests and the example may set
// the state and replace or remove a library.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NS_OverclockingSdkWrapper;

namespace IntelOverclockingSDK
{
    // The SDK's library handle, as IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() hands it out.
    internal sealed class OverclockingLibrary
    {
        internal ProfileLibrary ProfileLib;
        internal MonitoringLibrary MonitoringLib = new MonitoringLibrary();
        internal TuningLibrary TuningLib = new TuningLibrary();
        internal SystemInfoLibrary SystemInfoLib = new SystemInfoLibrary();
        internal ProcessLibrary ProcessLib = new ProcessLibrary();

        internal OverclockingLibrary()
        {
            ProfileLib = new ProfileLibrary(this);
        }
    }

    internal abstract class Library
    {
        private bool initialized;

        internal void Initialize()
        {
            initialized = true;
        }

        internal bool InitializeCheck()
        {
            return initialized;
        }
    }

    internal sealed class TuningControl
    {
        internal decimal Value;
        internal decimal? Pending;
        internal bool Tunable;
        internal bool RealTime;
    }

    internal sealed class TuningLibrary : Library
    {
        internal readonly Dictionary<uint, TuningControl> Controls = new Dictionary<uint, TuningControl>
        {
            [1] = new TuningControl { Value = 40m, Tunable = true },
            [2] = new TuningControl { Value = 0m, Tunable = true, RealTime = true },
            [3] = new TuningControl { Value = 100m }
        };
        internal int ProcessorFamily = 6;
        internal bool BclkTunable, ProcessorCoreTunable = true, ProcessorGraphicTunable, ProcessorRingCacheTunable = true;
        internal bool ProcessorEdramTunable, MemoryTunable = true;
        internal int TuningDelay;
        internal int Restarts;

        internal int GetProcessorFamily() => ProcessorFamily;
        internal bool IsBclkTunable() => BclkTunable;
        internal bool IsProcessorCoreTunable() => ProcessorCoreTunable;
        internal bool IsProcessorGraphicTunable() => ProcessorGraphicTunable;
        internal bool IsProcessorRingCacheTunable() => ProcessorRingCacheTunable;
        internal bool IsProcessorEdramTunable() => ProcessorEdramTunable;
        internal bool IsMemoryTunable() => MemoryTunable;

        // The committed value, boxed; null for an id the processor does not have.
        internal ValueType GetTuningControlByID(uint id)
        {
            return Controls.TryGetValue(id, out TuningControl control) ? control.Value : null;
        }

        internal bool IsControlTunable(uint id)
        {
            return Controls.TryGetValue(id, out TuningControl control) && control.Tunable;
        }

        internal bool IsControlTunableRealTime(uint id)
        {
            return IsControlTunable(id) && Controls[id].RealTime;
        }

        // A real-time control takes the value at once; the others hold it until ApplyChanges.
        internal bool Tune(uint id, decimal value, bool requiresReboot)
        {
            if (!IsControlTunable(id))
            {
                return false;
            }
            TuningControl control = Controls[id];
            if (control.RealTime)
            {
                control.Value = value;
            }
            else
            {
                control.Pending = value;
            }
            return true;
        }

        internal bool ApplyChanges(bool forceRestart)
        {
            foreach (TuningControl control in Controls.Values)
            {
                if (control.Pending.HasValue)
                {
                    control.Value = control.Pending.Value;
                    control.Pending = null;
                }
            }
            if (forceRestart)
            {
                Restart();
            }
            return true;
        }

        internal void Restart()
        {
            Restarts++;
        }

        internal void SetTuningDelay(int millisecond)
        {
            TuningDelay = millisecond;
        }
    }

    internal sealed class TuningProfile
    {
        internal readonly string Name;
        internal readonly Dictionary<uint, decimal> Values = new Dictionary<uint, decimal>();

        internal TuningProfile(string name)
        {
            Name = name;
        }
    }

    // Profiles by name with their hash tags; a profile is exported to a file of lines: name, hash tag, then id=value.
    internal sealed class ProfileLibrary : Library
    {
        private readonly OverclockingLibrary sdk;
        internal readonly Dictionary<string, TuningProfile> Profiles = new Dictionary<string, TuningProfile>();
        internal readonly Dictionary<string, string> HashTags = new Dictionary<string, string>();

        internal ProfileLibrary(OverclockingLibrary sdk)
        {
            this.sdk = sdk;
        }

        internal void AddProfile(TuningProfile profile, string hashTag)
        {
            Profiles[profile.Name] = profile;
            HashTags[profile.Name] = hashTag;
        }

        internal void UpdateProfile(TuningProfile profile)
        {
            if (Profiles.ContainsKey(profile.Name))
            {
                Profiles[profile.Name] = profile;
            }
        }

        internal void UpdateProfile(TuningProfile profile, string hashTag)
        {
            if (Profiles.ContainsKey(profile.Name))
            {
                AddProfile(profile, hashTag);
            }
        }

        internal void RemoveProfile(string profileName)
        {
            Profiles.Remove(profileName);
            HashTags.Remove(profileName);
        }

        // Tunes the profile's values through the tuning library; false for a name it does not hold.
        internal bool ProposeProfile(string profileName)
        {
            if (!Profiles.TryGetValue(profileName, out TuningProfile profile))
            {
                return false;
            }
            foreach (KeyValuePair<uint, decimal> value in profile.Values)
            {
                sdk.TuningLib.Tune(value.Key, value.Value, false);
            }
            return true;
        }

        internal ExportState ExportDefaultProfile(string profileName, string filepath)
        {
            if (!Profiles.TryGetValue(profileName, out TuningProfile profile))
            {
                return ExportState.Failed;
            }
            List<string> lines = new List<string> { profileName, HashTags[profileName] };
            foreach (KeyValuePair<uint, decimal> value in profile.Values)
            {
                lines.Add(value.Key + "=" + value.Value.ToString(CultureInfo.InvariantCulture));
            }
            File.WriteAllLines(filepath, lines);
            return ExportState.Succeeded;
        }

        // Reads the profile from the file at the given path and holds it again; fails for a file that does not hold it.
        internal ExportState ImportProfile(string profileId, ref string filepath)
        {
            string[] lines = File.Exists(filepath) ? File.ReadAllLines(filepath) : new string[0];
            if (lines.Length < 2 || lines[0] != profileId)
            {
                return ExportState.Failed;
            }
            TuningProfile profile = new TuningProfile(lines[0]);
            for (int i = 2; i < lines.Length; i++)
            {
                string[] value = lines[i].Split('=');
                profile.Values[uint.Parse(value[0], CultureInfo.InvariantCulture)] = decimal.Parse(value[1], CultureInfo.InvariantCulture);
            }
            AddProfile(profile, lines[1]);
            return ExportState.Succeeded;
        }
    }

    internal sealed class MonitoringLibrary : Library
    {
        internal readonly HashSet<uint> Monitors = new HashSet<uint> { 1, 2, 3, 4 };
        private bool running;

        internal int GetNumberOfAvailableMonitors() => Monitors.Count;
        internal bool MonitorIsReady(uint id) => running && Monitors.Contains(id);
        internal bool IsRunning() => running;

        internal void Start()
        {
            running = true;
        }

        internal void Stop()
        {
            running = false;
        }
    }

    internal sealed class SystemInfoLibrary : Library
    {
        internal WatchdogTimerInfo WatchdogTimer = new WatchdogTimerInfo();
        internal ProcessorInfo Processor = new ProcessorInfo();
        internal OverclockingServiceInfo ServiceInfo = new OverclockingServiceInfo();
    }

    internal sealed class WatchdogTimerInfo
    {
        internal bool Present = true, Running, Failed;

        internal bool IsWatchdogTimerPresent() => Present;
        internal bool IsWatchdogTimerRunning() => Running;
        internal bool HasWatchdogTimerFailed() => Failed;
    }

    internal sealed class ProcessorInfo
    {
        internal uint PhysicalCores = (uint)Environment.ProcessorCount, LogicalCores = (uint)Environment.ProcessorCount;
        internal int OverclockableTurboBins, MicrocodeUpdateVersion;
        internal bool SystemUnlocked, OverclockSupported, TurboBoostTechnologyEnabled = true, BiosSupported, EistEnabled = true;
        internal bool FavoredCoreSupported, HwpEnabled, IntegratedGraphicsPresent, ClrOCEnabled, GfxOCEnabled, IACoreOCEnabled;
        internal bool TurboCapable = true, TurboEnabled = true, TVBMsr, Overclockable;

        internal uint GetPhysicalCpuCoreCount() => PhysicalCores;
        internal uint GetLogicalCpuCoreCount() => LogicalCores;
        internal int GetOverclockableTurboBins() => OverclockableTurboBins;
        internal int GetMicrocodeUpdateVersion() => MicrocodeUpdateVersion;
        internal bool IsSystemUnlocked() => SystemUnlocked;
        internal bool IsOverclockSupported() => OverclockSupported;
        internal bool IsTurboBoostTechnologyEnabled() => TurboBoostTechnologyEnabled;
        internal bool IsBiosSupported() => BiosSupported;
        internal bool IsEistIsEnabled() => EistEnabled;
        internal bool IsFavoredCoreSupported() => FavoredCoreSupported;
        internal bool IsHwpEnabled() => HwpEnabled;
        internal bool IsIntegratedGraphicsPresent() => IntegratedGraphicsPresent;
        internal bool IsProcessorClrOCEnabled() => ClrOCEnabled;
        internal bool IsProcessorGfxOCEnabled() => GfxOCEnabled;
        internal bool IsProcessorIACoreOCEnabled() => IACoreOCEnabled;
        internal bool IsTurboCapable() => TurboCapable;
        internal bool IsTurboEnabled() => TurboEnabled;
        internal bool TVBMsrData() => TVBMsr;
        internal bool TurboOverclockable() => Overclockable;
    }

    internal sealed class OverclockingServiceInfo
    {
        internal uint InterfaceLevel = 1;

        internal uint GetInterfaceLevel() => InterfaceLevel;
    }

    internal sealed class ProcessLibrary { }
}
