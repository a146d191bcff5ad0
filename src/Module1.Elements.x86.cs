/*
 * Reads and rebuilds the native SDK's C++ objects through raw byte offsets. One routine turns a
 * native tuning profile into the managed TuningProfile. The rest allocate, link, copy, move and
 * destroy the x86 layouts of its circular linked lists, wide and narrow strings, and the records
 * built from them. Each list has a head node, and in an empty list the head's next and prev point
 * at the head itself. Buy* routines create nodes, and the Clear* routines detach the nodes through
 * UnlinkListNodes before walking and freeing them. Record copy constructors and destructors are
 * built from the string and TuningValue helpers, and the destructors release fields in the reverse
 * of the order the copies build them.
 */
using NS_OverclockingSdkWrapper;

internal partial class Module1
{
    // The native profile as the SDK's managed profile: its name and the value of each TuningItem of its change
    // list (x64: a list node is next at 0, prev at 8, the item at 16; an item is its ControlId_t, then its TuningValue's double at 8).
    internal static unsafe IntelOverclockingSDK.TuningProfile ToManagedProfile(XtuTuningProfile profile)
    {
        // The name is converted first, so an empty change list, whose head's next is the head
        // itself, gives a profile with a name and no values.
        IntelOverclockingSDK.TuningProfile result = new IntelOverclockingSDK.TuningProfile(ToManagedString(&profile.Name));
        // Changes holds a pointer to the list's head node. The head carries no item and marks both
        // ends of the ring.
        byte* head = *(byte**)&profile.Changes;
        // The walk starts at the head's next and follows each node's next pointer at offset 0
        // until it comes back around to the head.
        for (byte* node = *(byte**)head; node != head; node = *(byte**)node)
        {
            // The id is read as a uint at node+16 and the value's double at node+24 (16 + 8).
            // Convert.ToDecimal throws OverflowException for NaN, infinity or a double outside
            // decimal's range, which ends the whole conversion. A repeated id is written through
            // the same indexer again.
            result.Values[*(uint*)(node + 16)] = System.Convert.ToDecimal(*(double*)(node + 24));
        }

        return result;
    }

    // The rest are the x86 build's STL members (pointers and sizes stored through *(int*)), as their callers are.
    internal static readonly int[] TuningControlItemStrings = { 16, 44, 68, 92, 116, 140, 164, 192, 228, 256, 280, 724, 748 };
    /// <summary>
    /// The first array holds the offsets of the 13 wstrings inside a TuningControlItem, and this
    /// one holds the offsets of its 5 TuningValues. The destructor and the copy constructor both
    /// loop over these arrays, so an offset changed here changes both.
    /// </summary>
    internal static readonly int[] TuningControlItemValues = { 304, 384, 464, 544, 632 };

    // list::_Buynode0: links a new node to next and prev, or to itself for a head node.
    internal static unsafe void* LinkNewNode(void* node, uint next, uint prev)
    {
        // A next of 0 marks a head node: both links then point at the node itself, which is the
        // empty ring.
        if (next == 0u)
        {
            next = (uint)node;
            prev = (uint)node;
        }

        *(int*)node = (int)next;
        *(int*)((byte*)node + 4) = (int)prev;
        // Only the new node's own links are written. A caller that inserts it must still point the
        // old tail's next and the head's prev at it, as CopyConstructTuningControlItem does.
        return node;
    }

    /// <summary>
    /// Each Buy*Node gets one node from its list's allocator and links it through LinkNewNode, so
    /// passing 0 for next gives a fresh head.
    /// </summary>
    internal static unsafe std.js* BuyCategoryNode(std.jd* h, uint next, uint prev)
    {
        return (std.js*)LinkNewNode(AllocateCategoryNodes((std.jc*)h, 1u), next, prev);
    }

    internal static unsafe std.jv* BuyHardwareNode(std.jg* h, uint next, uint prev)
    {
        return (std.jv*)LinkNewNode(AllocateHardwareNodes((std.jf*)h, 1u), next, prev);
    }

    internal static unsafe std.kj* BuyDoubleNode(std.ev* h, uint next, uint prev)
    {
        return (std.kj*)LinkNewNode(AllocateDoubleNodes((std.ew*)h, 1u), next, prev);
    }

    internal static unsafe std.hs* BuyImportNode(std.hd* h, uint next, uint prev)
    {
        return (std.hs*)LinkNewNode(AllocateImportNodes((std.hc*)h, 1u), next, prev);
    }

    internal static unsafe std.hx* BuyIncompatibleNode(std.hg* h, uint next, uint prev)
    {
        return (std.hx*)LinkNewNode(AllocateIncompatibleNodes((std.hf*)h, 1u), next, prev);
    }

    internal static unsafe std.ib* BuyChangeNode(std.hj* h, uint next, uint prev)
    {
        return (std.ib*)LinkNewNode(AllocateChangeNodes((std.hi*)h, 1u), next, prev);
    }

    internal static unsafe std.im* BuyTuningItemNode(std.ii* h, uint next, uint prev)
    {
        return (std.im*)LinkNewNode(AllocateTuningItemNodes((std.ig*)h, 1u), next, prev);
    }

    internal static unsafe int BuyProposalNode(std.en* h, int next, int prev)
    {
        // The node is a 24-byte block from @new. FreeProposalHead releases a head with the same 24
        // bytes.
        return (int)LinkNewNode(@new(24u), (uint)next, (uint)prev);
    }

    internal static unsafe int BuyProposalResultNode(std.eo* h, int next, int prev)
    {
        // Result nodes take 32 bytes, the size FreeProposalResultHead frees their head with.
        return (int)LinkNewNode(@new(32u), (uint)next, (uint)prev);
    }

    internal static unsafe void FreeProposalHead(std.en* h)
    {
        // The head pointer is read from the list's first word. Only that node is freed, not any
        // node still linked to it.
        delete((void*)*(int*)h, 24u);
    }

    internal static unsafe void FreeProposalResultHead(std.eo* h)
    {
        delete((void*)*(int*)h, 32u);
    }

    internal static unsafe void DoubleListMoveAllocator(std.ev* h, std.ew* _Al)
    {
    }

    // The first half of list::clear(): the list keeps only its head, and its first old node is handed back.
    internal static unsafe int UnlinkListNodes(void* h)
    {
        int head = *(int*)h;
        // The first real node is taken before the head is reset to point at itself. The detached
        // nodes keep their links, and the last one's next still leads back to the head, which is
        // where the callers' loops stop.
        int node = *(int*)head;
        *(int*)head = head;
        *(int*)(head + 4) = head;
        *(int*)((byte*)h + 4) = 0;
        // On an empty list this returns the head itself, and the callers' loops run zero times.
        return node;
    }

    internal static unsafe void ClearTuningValueList(std.gv* h)
    {
        // Walks the detached nodes until it reaches the head again; every Clear* routine below has
        // this shape.
        for (int node = UnlinkListNodes(h), next; node != *(int*)h; node = next)
        {
            // next is saved before the node is freed, since reading it afterwards would touch
            // released memory.
            next = *(int*)node;
            FreeTuningValueNodeAndValue((std.jo*)h, (std.gx*)node);
        }
    }

    internal static unsafe void ClearControlItemList(std.gp* h)
    {
        for (int node = UnlinkListNodes(h), next; node != *(int*)h; node = next)
        {
            next = *(int*)node;
            FreeControlItemNodeAndValue((std.jh*)h, (std.gr*)node);
        }
    }

    internal static unsafe void ClearCategoryList(std.jb* h)
    {
        for (int node = UnlinkListNodes(h), next; node != *(int*)h; node = next)
        {
            next = *(int*)node;
            FreeCategoryNodeAndValue((std.jj*)h, (std.js*)node);
        }
    }

    internal static unsafe void ClearHardwareList(std.je* h)
    {
        for (int node = UnlinkListNodes(h), next; node != *(int*)h; node = next)
        {
            next = *(int*)node;
            FreeHardwareNodeAndValue((std.jl*)h, (std.jv*)node);
        }
    }

    internal static unsafe void ClearDoubleList(std.ee* h)
    {
        for (int node = UnlinkListNodes(h), next; node != *(int*)h; node = next)
        {
            next = *(int*)node;
            FreeDoubleNode((std.ev*)h, (std.kj*)node);
        }
    }

    internal static unsafe void ClearImportList(std.hb* h)
    {
        for (int node = UnlinkListNodes(h), next; node != *(int*)h; node = next)
        {
            next = *(int*)node;
            // The item starts at node+8, after the next and prev links. Its TuningValues at 856
            // and 776 go first and the TuningControlItem at 0 goes last, the reverse of
            // CopyConstructImportResolutionItemList.
            DestructTuningValue((TuningValue*)(node + 8 + 856));
            DestructTuningValue((TuningValue*)(node + 8 + 776));
            DestructTuningControlItem((TuningControlItem*)(node + 8));
            // 944 bytes is the 8 link bytes plus the item: 856 + 80 for the last TuningValue gives
            // 936.
            delete((void*)node, 944u);
        }
    }

    internal static unsafe void ClearIncompatibleList(std.he* h)
    {
        for (int node = UnlinkListNodes(h), next; node != *(int*)h; node = next)
        {
            next = *(int*)node;
            // Fields go in the reverse of CopyConstructIncompatibleImportResolutionItem: the
            // wstrings at 104 and 80, then the TuningValue at 0.
            DestroyWideString((std.wstring*)(node + 8 + 104));
            DestroyWideString((std.wstring*)(node + 8 + 80));
            DestructTuningValue((TuningValue*)(node + 8));
            // 136 = 8 link bytes + 104 + 24 for the last wstring.
            delete((void*)node, 136u);
        }
    }

    // Each XtuTuningChangeList is a list<TuningItem> and an int: its items, then its head, go with it.
    internal static unsafe void ClearChangeList(std.hh* h)
    {
        for (int node = UnlinkListNodes(h), next; node != *(int*)h; node = next)
        {
            next = *(int*)node;
            // The inner list's head pointer sits at node+8 and its count at node+12. It is
            // detached and walked the same way as the outer list.
            for (int item = UnlinkListNodes((void*)(node + 8)), nextItem; item != *(int*)(node + 8); item = nextItem)
            {
                nextItem = *(int*)item;
                // A TuningItem sits at item+8, so its wstring at 88 and its TuningValue at 8 are
                // at item+96 and item+16. The ControlId_t at item+8 needs no cleanup.
                DestroyWideString((std.wstring*)(item + 8 + 88));
                DestructTuningValue((TuningValue*)(item + 8 + 8));
                // 120 = 8 link bytes + 88 + 24 for the wstring.
                delete((void*)item, 120u);
            }

            // The inner head is the same 120-byte node type. It is freed only after all its items,
            // while node+8 still holds its pointer.
            delete((void*)*(int*)(node + 8), 120u);
            // 20 bytes: the 8 link bytes, the inner head pointer and count, then the int at 16.
            delete((void*)node, 20u);
        }
    }

    // wstring: 16 bytes of buffer or its pointer, the size at 16, the capacity at 20; large from a capacity of 8.
    internal static unsafe void TidyInitWideString(std.wstring* h)
    {
        *(int*)((byte*)h + 16) = 0;
        *(int*)((byte*)h + 20) = 7;
        *(char*)h = '\0';
    }

    internal static unsafe void DestroyWideString(std.wstring* h)
    {
        // Capacity 7 is the small form, with the text in the 16 inline bytes. From 8 on, the first
        // word points to a heap buffer of capacity + 1 wchar_t; for example, capacity 15 frees 32
        // bytes.
        uint capacity = (uint)(*(int*)((byte*)h + 20));
        if (capacity >= 8u)
        {
            delete((void*)*(int*)h, (capacity + 1u) * 2u);
        }

        // The string is left empty and small, so destroying it a second time frees nothing.
        TidyInitWideString(h);
    }

    internal static unsafe void CopyConstructWideString(std.wstring* h, std.wstring* _Right)
    {
        uint size = (uint)(*(int*)((byte*)_Right + 16));
        // source is the heap buffer for a large string and the inline bytes otherwise.
        char* source = (uint)(*(int*)((byte*)_Right + 20)) >= 8u ? (char*)*(int*)_Right : (char*)_Right;
        // Up to 7 chars plus the terminator fit in the 8 inline wchar_t, so all 16 bytes are
        // copied as they stand.
        if (size < 8u)
        {
            memmove(h, source, 16u);
            *(int*)((byte*)h + 20) = 7;
        }
        else
        {
            // The capacity is rounded up to one below a multiple of 8. For size 10 that gives 15
            // and a 32-byte buffer, of which 22 bytes (10 chars and the terminator) are copied.
            uint capacity = size | 7u;
            void* buffer = @new((capacity + 1u) * 2u);
            memmove(buffer, source, (size + 1u) * 2u);
            *(int*)h = (int)buffer;
            *(int*)((byte*)h + 20) = (int)capacity;
        }

        *(int*)((byte*)h + 16) = (int)size;
    }

    // wstring::operator=(wstring&&)
    internal static unsafe std.wstring* MoveAssignWideString(std.wstring* h, std.wstring* _Right)
    {
        // Self-assignment is skipped, because destroying h first would also free _Right's buffer.
        if (h != _Right)
        {
            DestroyWideString(h);
            // The 24 raw bytes take over _Right's pointer or inline text, its size and its
            // capacity.
            memmove(h, _Right, 24u);
            // _Right is reset to empty so it no longer owns the buffer; otherwise both strings
            // would free it.
            TidyInitWideString(_Right);
        }

        return h;
    }

    // TuningValue: a double, then wstrings at 8, 32 and 56.
    internal static unsafe void DestructTuningValue(TuningValue* h)
    {
        // The strings go in the reverse of their construction; the double at 0 needs no cleanup.
        DestroyWideString((std.wstring*)((byte*)h + 56));
        DestroyWideString((std.wstring*)((byte*)h + 32));
        DestroyWideString((std.wstring*)((byte*)h + 8));
    }

    internal static unsafe void CopyConstructTuningValue(TuningValue* h, TuningValue* _Right)
    {
        *(double*)h = *(double*)_Right;
        // Each wstring gets its own copy, so the two TuningValues share no buffer.
        CopyConstructWideString((std.wstring*)((byte*)h + 8), (std.wstring*)((byte*)_Right + 8));
        CopyConstructWideString((std.wstring*)((byte*)h + 32), (std.wstring*)((byte*)_Right + 32));
        CopyConstructWideString((std.wstring*)((byte*)h + 56), (std.wstring*)((byte*)_Right + 56));
    }

    internal static unsafe TuningValue* MoveAssignTuningValue(TuningValue* h, TuningValue* _Right)
    {
        *(double*)h = *(double*)_Right;
        // After the moves, _Right keeps its double, but its three strings are empty.
        MoveAssignWideString((std.wstring*)((byte*)h + 8), (std.wstring*)((byte*)_Right + 8));
        MoveAssignWideString((std.wstring*)((byte*)h + 32), (std.wstring*)((byte*)_Right + 32));
        MoveAssignWideString((std.wstring*)((byte*)h + 56), (std.wstring*)((byte*)_Right + 56));
        return h;
    }

    // TuningControlItem (776 bytes, the fields MoveAssignTuningControlItem moves): wstrings, TuningValues and a list<TuningValue> at 716.
    internal static unsafe void DestructTuningControlItem(TuningControlItem* h)
    {
        byte* item = (byte*)h;
        // The order is the 13 wstrings, then the list at 716 (its nodes, then its head), then the
        // 5 TuningValues.
        foreach (int offset in TuningControlItemStrings)
        {
            DestroyWideString((std.wstring*)(item + offset));
        }

        // Clearing frees every node but leaves the head, which FreeTuningValueHead then releases.
        ClearTuningValueList((std.gv*)(item + 716));
        FreeTuningValueHead((std.ha*)(item + 716));
        foreach (int offset in TuningControlItemValues)
        {
            DestructTuningValue((TuningValue*)(item + offset));
        }
    }

    internal static unsafe void CopyConstructTuningControlItem(TuningControlItem* h, TuningControlItem* _Right)
    {
        byte* item = (byte*)h;
        byte* source = (byte*)_Right;
        // The raw 776-byte copy carries every plain field. Each string, value and the list would
        // otherwise share _Right's pointers, so they are all rebuilt below.
        memmove(item, source, 776u);
        foreach (int offset in TuningControlItemStrings)
        {
            CopyConstructWideString((std.wstring*)(item + offset), (std.wstring*)(source + offset));
        }

        foreach (int offset in TuningControlItemValues)
        {
            CopyConstructTuningValue((TuningValue*)(item + offset), (TuningValue*)(source + offset));
        }

        // A new 88-byte head (8 link bytes plus an 80-byte TuningValue slot) links to itself, and
        // the count at 720 starts at 0.
        int head = (int)LinkNewNode(@new(88u), 0u, 0u);
        *(int*)(item + 716) = head;
        *(int*)(item + 720) = 0;
        // The source list is walked from its head's next until the walk comes back to its head.
        for (int node = *(int*)*(int*)(source + 716); node != *(int*)(source + 716); node = *(int*)node)
        {
            // Each copy goes in at the tail: its next is the head and its prev is the current
            // tail, the head's prev. The old tail's next and then the head's prev are pointed at
            // it, and the count grows by one, so the copies keep the source's order.
            int copy = (int)LinkNewNode(@new(88u), (uint)head, (uint)(*(int*)(head + 4)));
            CopyConstructTuningValue((TuningValue*)(copy + 8), (TuningValue*)(node + 8));
            *(int*)*(int*)(head + 4) = copy;
            *(int*)(head + 4) = copy;
            *(int*)(item + 720) += 1;
        }
    }

    internal static unsafe void DestructSystemHardwareItem(SystemHardwareItem* h)
    {
        // The four wstrings at 0, 24, 48 and 72 go in reverse order. The item's own memory is not
        // freed here.
        DestroyWideString((std.wstring*)((byte*)h + 72));
        DestroyWideString((std.wstring*)((byte*)h + 48));
        DestroyWideString((std.wstring*)((byte*)h + 24));
        DestroyWideString((std.wstring*)h);
    }

    // TuningCategoryItem's deleting destructor: an int, then wstrings at 4 and 28.
    internal static unsafe void* DeleteTuningCategoryItem(TuningCategoryItem* h, uint A_0)
    {
        DestroyWideString((std.wstring*)((byte*)h + 28));
        DestroyWideString((std.wstring*)((byte*)h + 4));
        // Bit 0 of A_0 asks for the memory to be freed as well: 52 bytes, the int plus two 24-byte
        // wstrings. h is returned either way.
        if ((A_0 & 1u) != 0u)
        {
            delete((void*)h, 52u);
        }

        return (void*)h;
    }

    // ImportResolutionItemList: a TuningControlItem, then TuningValues at 776 and 856.
    internal static unsafe ImportResolutionItemList* CopyConstructImportResolutionItemList(ImportResolutionItemList* h, ImportResolutionItemList* _Right)
    {
        // The TuningControlItem copy fills the first 776 bytes, including its list, before the two
        // trailing TuningValues are copied.
        CopyConstructTuningControlItem((TuningControlItem*)h, (TuningControlItem*)_Right);
        CopyConstructTuningValue((TuningValue*)((byte*)h + 776), (TuningValue*)((byte*)_Right + 776));
        CopyConstructTuningValue((TuningValue*)((byte*)h + 856), (TuningValue*)((byte*)_Right + 856));
        return h;
    }

    // IncompatibleImportResolutionItem: a TuningValue, then wstrings at 80 and 104.
    internal static unsafe IncompatibleImportResolutionItem* CopyConstructIncompatibleImportResolutionItem(IncompatibleImportResolutionItem* h, IncompatibleImportResolutionItem* _Right)
    {
        CopyConstructTuningValue((TuningValue*)h, (TuningValue*)_Right);
        CopyConstructWideString((std.wstring*)((byte*)h + 80), (std.wstring*)((byte*)_Right + 80));
        CopyConstructWideString((std.wstring*)((byte*)h + 104), (std.wstring*)((byte*)_Right + 104));
        return h;
    }

    // TuningItem: its ControlId_t, a TuningValue at 8, a wstring at 88.
    internal static unsafe TuningItem* CopyConstructTuningItem(TuningItem* h, TuningItem* _Right)
    {
        *(int*)h = *(int*)_Right;
        // The ControlId_t at 0 is copied as a plain int, while the value and the wstring are deep
        // copies.
        CopyConstructTuningValue((TuningValue*)((byte*)h + 8), (TuningValue*)((byte*)_Right + 8));
        CopyConstructWideString((std.wstring*)((byte*)h + 88), (std.wstring*)((byte*)_Right + 88));
        return h;
    }

    // string::assign(const char*, size_type); the string is 16 bytes of buffer or its pointer, the size at 16, the capacity at 20.
    internal static unsafe std.km* AssignStringChars(std.km* h, sbyte* _Ptr, uint _Count)
    {
        // The capacity at 20 does not count the terminator, so a _Count equal to it still fits:
        // capacity 15 takes 15 chars, with the 0 at data[15].
        if (_Count > (uint)(*(int*)((byte*)h + 20)))
        {
            // A kept count of 0 means none of the old text survives.
            return ReallocateString(h, 0u, _Ptr, _Count);
        }

        sbyte* data = StringDataPtr((std.kq*)h);
        *(int*)((byte*)h + 16) = (int)_Count;
        MoveChars(data, _Ptr, _Count);
        data[_Count] = 0;
        return h;
    }

    // string::append(const char*, size_type)
    internal static unsafe std.km* AppendStringChars(std.km* h, sbyte* _Ptr, uint _Count)
    {
        uint size = StringLength(h);
        // Comparing against the free room (capacity - size) cannot wrap around the way size +
        // _Count could. With capacity 15, size 10 and _Count 6, only 5 chars are free, so the
        // string is reallocated.
        if (_Count > (uint)(*(int*)((byte*)h + 20)) - size)
        {
            return ReallocateString(h, size, _Ptr, _Count);
        }

        sbyte* data = StringDataPtr((std.kq*)h);
        *(int*)((byte*)h + 16) = (int)(size + _Count);
        // The new chars go right after the old ones, and the terminator follows at size + _Count.
        MoveChars(data + size, _Ptr, _Count);
        data[size + _Count] = 0;
        return h;
    }

    // _Reallocate_for / _Reallocate_grow_by: a grown buffer with the string's first kept chars, then _Count chars of _Ptr.
    internal static unsafe std.km* ReallocateString(std.km* h, uint kept, sbyte* _Ptr, uint _Count)
    {
        uint max = StringMaxSize(h);
        // The check is written as max - kept so that kept + _Count cannot overflow. A longer
        // result raises the length error with this message.
        if (_Count > max - kept)
        {
            fixed (byte* message = "string too long"u8)
            {
                throwLengthError((sbyte*)message);
            }
        }

        uint capacity = (uint)(*(int*)((byte*)h + 20));
        uint size = kept + _Count;
        // size | 15 rounds up to one below a multiple of 16; for example, size 20 gives 31.
        uint newCapacity = size | 15u;
        // If adding half the old capacity would pass max, the capacity goes straight to max.
        if (newCapacity > max || capacity > max - capacity / 2u)
        {
            newCapacity = max;
        }
        else if (newCapacity < capacity + capacity / 2u)
        {
            // Otherwise the capacity grows to at least 1.5 times the old one. For example, old
            // capacity 47 and size 48 give 63, which is raised to 47 + 23 = 70.
            newCapacity = capacity + capacity / 2u;
        }

        // The one byte beyond the capacity holds the terminator.
        sbyte* buffer = AllocateChars(CharAllocFromString((std.ko*)h), newCapacity + 1u);
        // The kept text and _Ptr are both copied before the old buffer is freed, so a _Ptr into
        // this same string still reads live memory.
        memmove(buffer, StringDataPtr((std.kq*)h), kept);
        memmove(buffer + kept, _Ptr, _Count);
        buffer[size] = 0;
        // Capacity 15 is the inline form. From 16 on, the old text was on the heap and is freed
        // with its capacity + 1 bytes.
        if (capacity >= 16u)
        {
            delete((void*)*(int*)h, capacity + 1u);
        }

        *(int*)h = (int)buffer;
        *(int*)((byte*)h + 16) = (int)size;
        *(int*)((byte*)h + 20) = (int)newCapacity;
        return h;
    }
}
