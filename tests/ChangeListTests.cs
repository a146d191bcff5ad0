/*
 * Copies a native change list, frees every node of the original by hand, and checks that the copy
 * still holds the count, the extra int field, a node's string and the tuning values. The walk
 * relies on this layout: the list's first pointer is a head sentinel, each node starts with its
 * next pointer, and its payload begins at offset 16.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NS_OverclockingSdkWrapper;
using Xunit;

public unsafe class ChangeListTests
{
    [Fact]
    public void CopiedChangeListOutlivesTheDestroyedOriginal()
    {
        XtuTuningProfile* profile = Host.NewProfile("Quiet", (1u, 42.0), (2u, -0.05));
        XtuTuningChangeList* original = &profile->Changes;
        byte* head = *(byte**)original;
        byte* first = *(byte**)head;
        string note = "Applies after a restart of the service";
        Host.ConstructString((std.wstring*)(first + 16 + 112), note);
        *(int*)((byte*)original + 16) = 7;
        XtuTuningChangeList* copy = (XtuTuningChangeList*)NativeMemory.Alloc((nuint)sizeof(XtuTuningChangeList));

        // The two-argument dtb copies original into copy; Host uses the one-argument form to build
        // an empty list.
        Module1.dtb(copy, original);
        std.ig* allocator = Module1.dth((std.ii*)original);
        // The list is circular, so the walk ends on returning to the head; next is read before the
        // node is freed.
        for (byte* node = first, next; node != head; node = next)
        {
            next = *(byte**)node;
            Module1.egz((TuningValue*)(node + 16 + 8), 0u);
            Module1.DestroyWideString64((std.wstring*)(node + 16 + 112));
            Module1.dty(allocator, (std.im*)node, 1uL);
        }
        Module1.dty(allocator, (std.im*)head, 1uL);

        Assert.Equal((2uL, 7), (*(ulong*)((byte*)copy + 8), *(int*)((byte*)copy + 16)));
        byte* copiedFirst = **(byte***)copy;
        Assert.Equal(note, Module1.convert_from_cpp_str((std.wstring*)(copiedFirst + 16 + 112)));
        XtuTuningProfile view = new XtuTuningProfile { Name = profile->Name, Changes = *copy };
        Assert.Equal(new Dictionary<uint, decimal> { [1] = 42m, [2] = -0.05m }, Module1.ToManagedProfile(view).Values);
    }
}
