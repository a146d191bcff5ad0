// The native types the x64 files name beside those of src/Types.cs.
using System.Runtime.InteropServices;

namespace NS_OverclockingSdkWrapper
{
    /// <summary>
    /// Empty, so only pointers to it mean anything; its C# size is not the native object's.
    /// </summary>
    internal struct IOverclockingSdkWrapper { }

    // ControlId_t, double, bool.
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ClientTuningProposalResult { }
    // int, then five wstrings at 8..136.
    [StructLayout(LayoutKind.Sequential, Size = 168)]
    internal struct ClientSystemInfoItem { }
    // four wstrings.
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal struct ClientMonitor { }
}
