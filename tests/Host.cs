using System.Runtime.InteropServices;
using IntelOverclockingSDK;
using NS_OverclockingSdkWrapper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The native host's part: it opens the wrapper and builds its strings and profiles with the wrapper's own std helpers.
internal static unsafe class Host
{
    internal static OverclockingLibrary Sdk => IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle();

    /// <summary>
    /// GetInterface is called again on each use. WrapperTests expects the same pointer every time.
    /// </summary>
    internal static COverclockingSdkWrapper* Wrapper => (COverclockingSdkWrapper*)Module1.GetInterface();

    // A wstring: constructed, then assigned.
    internal static std.wstring* NewString(string text)
    {
        // This code takes 32 bytes as the size of a std.wstring. NewProfile steps through a
        // TuningItem's strings by the same 32.
        std.wstring* value = (std.wstring*)NativeMemory.Alloc(32);
        ConstructString(value, text);
        return value;
    }

    internal static void ConstructString(std.wstring* value, string text)
    {
        Module1.epi((std.dj*)value);
        Module1.eqo(value);
        fixed (char* chars = text)
        {
            // The length is counted in chars, not bytes: "Quiet" passes 5.
            Module1.eqd(value, chars, (ulong)text.Length);
        }
    }

    // A profile: its name, then a change list of TuningItems, each copied into a node linked before the head (push_back).
    internal static XtuTuningProfile* NewProfile(string name, params (uint Id, double Value)[] items)
    {
        XtuTuningProfile* profile = (XtuTuningProfile*)NativeMemory.AllocZeroed((nuint)sizeof(XtuTuningProfile));
        ConstructString(&profile->Name, name);
        Module1.dtb(&profile->Changes);
        // TuningItem layout: a uint id at 0, a double value at 8, then 32-byte wstrings from 16 to
        // the end. Each wstring is constructed empty before the item is copied.
        byte* item = stackalloc byte[sizeof(TuningItem)];
        foreach ((uint id, double value) in items)
        {
            *(uint*)item = id;
            *(double*)(item + 8) = value;
            for (int offset = 16; offset < sizeof(TuningItem); offset += 32)
            {
                ConstructString((std.wstring*)(item + offset), "");
            }
            std.ig* allocator = Module1.dth((std.ii*)&profile->Changes);
            byte* node = (byte*)Module1.dtv(allocator, 1uL);
            Module1.dtc(allocator, (TuningItem*)(node + 16), (TuningItem*)item);
            // The list's first field is its head node. A node holds next at 0, prev at 8 and the
            // item at 16. The new node is linked between head's prev and head, and the count at
            // byte 8 of the list grows by one.
            byte* head = *(byte**)&profile->Changes;
            *(byte**)node = head;
            *(byte**)(node + 8) = *(byte**)(head + 8);
            **(byte***)(head + 8) = node;
            *(byte**)(head + 8) = node;
            *(ulong*)((byte*)&profile->Changes + 8) += 1;
        }
        return profile;
    }
}
