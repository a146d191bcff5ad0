/*
 * Lays out the C++ standard library's list and string objects in raw 64-bit byte offsets, along
 * with the SDK records built from them, and builds the process-wide COverclockingSdkWrapper under
 * a lock. A list is a head-node pointer plus a size, and its nodes form a ring through the head.
 * TakeListNodes detaches that ring for the tidy loops, and LinkListNode appends nodes for the copy
 * constructors. Strings keep up to 15 narrow or 7 wide chars inline and otherwise use a heap
 * buffer whose size CalculateGrowth picks. Copy constructors that start with memcpy then rebuild
 * each string and list so no buffer is shared, and the element destructors mostly release strings
 * from the last offset back.
 */
using System;
using NS_OverclockingSdkWrapper;

// The x64 build's members that its files call and the decompiler left out: a list node is next at 0, prev
// at 8 and its value at 16; a list is its head at 0 and its size at 8; a wstring holds 8 chars or their pointer,
// its size at 16 and its capacity at 24.
internal partial class Module1
{
    /// <summary>
    /// Guards sdkWrapper so that concurrent first calls build only one wrapper.
    /// </summary>
    private static readonly object sdkWrapperLock = new object();
    private static unsafe COverclockingSdkWrapper* sdkWrapper;

    // The process-wide COverclockingSdkWrapper, built on first call: its five libraries at 16..48.
    internal static unsafe COverclockingSdkWrapper* GetSdkWrapper()
    {
        lock (sdkWrapperLock)
        {
            if (sdkWrapper == null)
            {
                // All blocks are zeroed, so any slot or field not written here reads as zero. The
                // slots at 16 and 48 get bare 8-byte blocks, 24 gets the monitoring library, and
                // 32 and 40 get blocks the size of CTuningLibraryImpl and CServiceInfoLibraryImpl.
                byte* wrapper = (byte*)System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(COverclockingSdkWrapper));
                CMonitoringLibraryImpl* monitoring = (CMonitoringLibraryImpl*)System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(CMonitoringLibraryImpl));
                // Only the monitoring library is initialized here; the other blocks are left
                // zeroed.
                InitializeMonitoring(monitoring);
                *(void**)(wrapper + 16) = System.Runtime.InteropServices.NativeMemory.AllocZeroed(8);
                *(void**)(wrapper + 24) = monitoring;
                *(void**)(wrapper + 32) = System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(CTuningLibraryImpl));
                *(void**)(wrapper + 40) = System.Runtime.InteropServices.NativeMemory.AllocZeroed((nuint)sizeof(CServiceInfoLibraryImpl));
                *(void**)(wrapper + 48) = System.Runtime.InteropServices.NativeMemory.AllocZeroed(8);
                // The pointer is stored only after every slot is filled, and readers take the same
                // lock, so no caller gets a partly built wrapper.
                sdkWrapper = (COverclockingSdkWrapper*)wrapper;
            }

            return sdkWrapper;
        }
    }

    internal static unsafe void* memcpy(void* _Dst, void* _Src, ulong _Size)
    {
        // Buffer.MemoryCopy takes the source first and the destination second, the reverse of C's
        // order. Passing the copy size as the destination size means its size check passes for
        // every count.
        Buffer.MemoryCopy(_Src, _Dst, _Size, _Size);
        return _Dst;
    }

    internal static unsafe ulong wcslen(char* _Str)
    {
        // Scans for the terminating '\0' with no upper bound, so the input must be terminated. For
        // example, "ab" followed by '\0' stops after two steps and returns 2.
        char* end = _Str;
        while (*end != '\0')
        {
            end++;
        }

        return (ulong)(end - _Str);
    }

    internal static unsafe void era(void* _Ptr, ulong _Bytes)
    {
        delete(_Ptr, _Bytes);
    }

    // The first half of list::_Tidy(): the list keeps only its head, and its first old node is handed back.
    internal static unsafe byte* TakeListNodes(void* h)
    {
        // Example: head H with nodes A and B. A is returned, H's links point back to H, and the
        // size becomes 0. A and B keep their old links, so a caller can still walk A, then B, and
        // stop on reaching H. On an empty list the returned node is H itself, so such a walk does
        // nothing.
        byte* head = *(byte**)h;
        byte* node = *(byte**)head;
        *(byte**)head = head;
        *(byte**)(head + 8) = head;
        *(ulong*)((byte*)h + 8) = 0uL;
        return node;
    }

    // Links node before the head of the list at h (push_back's _Insert) and counts it.
    internal static unsafe void LinkListNode(void* h, void* node)
    {
        // Example on an empty list with head H: the node's next becomes H and its prev becomes H's
        // old prev (H itself). Then H.next becomes the node, then H.prev, giving a ring of H and
        // the node with size 1. H's old prev must be read before the fourth write replaces it.
        byte* head = *(byte**)h;
        *(byte**)node = head;
        *(byte**)((byte*)node + 8) = *(byte**)(head + 8);
        **(byte***)(head + 8) = (byte*)node;
        *(byte**)(head + 8) = (byte*)node;
        *(ulong*)((byte*)h + 8) += 1uL;
    }

    /// <summary>
    /// Zeroes the head pointer at 0 and the size at 8, leaving a list with no head node yet. dum,
    /// dvf, dvx, djt, djw and eni do the same for their own list types.
    /// </summary>
    internal static unsafe std.io* dts(std.io* h)
    {
        *(long*)h = 0L;
        *(ulong*)((byte*)h + 8) = 0uL;
        return h;
    }

    internal static unsafe std.ht* dum(std.ht* h)
    {
        *(long*)h = 0L;
        *(ulong*)((byte*)h + 8) = 0uL;
        return h;
    }

    internal static unsafe std.hy* dvf(std.hy* h)
    {
        *(long*)h = 0L;
        *(ulong*)((byte*)h + 8) = 0uL;
        return h;
    }

    internal static unsafe std.ic* dvx(std.ic* h)
    {
        *(long*)h = 0L;
        *(ulong*)((byte*)h + 8) = 0uL;
        return h;
    }

    internal static unsafe std.em* djt(std.em* h)
    {
        *(long*)h = 0L;
        *(ulong*)((byte*)h + 8) = 0uL;
        return h;
    }

    internal static unsafe std.fl* djw(std.fl* h)
    {
        *(long*)h = 0L;
        *(ulong*)((byte*)h + 8) = 0uL;
        return h;
    }

    internal static unsafe std.kk* eni(std.kk* h)
    {
        *(long*)h = 0L;
        *(ulong*)((byte*)h + 8) = 0uL;
        return h;
    }

    // _Buynode0: a node linked to _Next and _Prev, or to itself for a head node.
    internal static unsafe std.im* dtz(std.ii* h, long _Next, std.io* _Prev)
    {
        std.im* node = dtv(dth(h), 1uL);
        // A zero _Next marks a head node: both links point at the node itself, the empty ring.
        // Otherwise the node takes the given neighbours, and dtx receives its next slot at 0 and
        // prev slot at 8. dut, dvl, dwd, dii, dil and enp follow the same steps for their own node
        // types.
        if (_Next == 0L)
        {
            _Next = (long)node;
            _Prev = (std.io*)node;
        }

        dtx(dth(h), (std.im**)node, (std.im**)&_Next);
        dtx(dth(h), (std.im**)((byte*)node + 8), (std.im**)&_Prev);
        return node;
    }

    internal static unsafe std.hs* dut(std.hd* h, long _Next, std.ht* _Prev)
    {
        std.hs* node = dup(fyk(h), 1uL);
        if (_Next == 0L)
        {
            _Next = (long)node;
            _Prev = (std.ht*)node;
        }

        dur(fyk(h), (std.hs**)node, (std.hs**)&_Next);
        dur(fyk(h), (std.hs**)((byte*)node + 8), (std.hs**)&_Prev);
        return node;
    }

    internal static unsafe std.hx* dvl(std.hg* h, long _Next, std.hy* _Prev)
    {
        std.hx* node = dvh(fym(h), 1uL);
        if (_Next == 0L)
        {
            _Next = (long)node;
            _Prev = (std.hy*)node;
        }

        dvj(fym(h), (std.hx**)node, (std.hx**)&_Next);
        dvj(fym(h), (std.hx**)((byte*)node + 8), (std.hx**)&_Prev);
        return node;
    }

    internal static unsafe std.ib* dwd(std.hj* h, long _Next, std.ic* _Prev)
    {
        std.ib* node = dvz(dsn(h), 1uL);
        if (_Next == 0L)
        {
            _Next = (long)node;
            _Prev = (std.ic*)node;
        }

        dwb(dsn(h), (std.ib**)node, (std.ib**)&_Next);
        dwb(dsn(h), (std.ib**)((byte*)node + 8), (std.ib**)&_Prev);
        return node;
    }

    internal static unsafe std.el* dii(std.en* h, long _Next, long _Prev)
    {
        std.el* node = dim(dhc(h), 1uL);
        if (_Next == 0L)
        {
            _Next = (long)node;
            _Prev = (long)node;
        }

        djp(dhc(h), (std.el**)node, (std.el**)&_Next);
        djp(dhc(h), (std.el**)((byte*)node + 8), (std.el**)&_Prev);
        return node;
    }

    internal static unsafe std.fk* dil(std.eo* h, long _Next, long _Prev)
    {
        std.fk* node = dio(dic(h), 1uL);
        if (_Next == 0L)
        {
            _Next = (long)node;
            _Prev = (long)node;
        }

        djr(dic(h), (std.fk**)node, (std.fk**)&_Next);
        djr(dic(h), (std.fk**)((byte*)node + 8), (std.fk**)&_Prev);
        return node;
    }

    internal static unsafe std.kj* enp(std.ev* h, std.kj* _Next, std.kj* _Prev)
    {
        std.kj* node = enl(fzb(h), 1uL);
        if (_Next == null)
        {
            _Next = node;
            _Prev = node;
        }

        enn(fzb(h), (std.kj**)node, &_Next);
        enn(fzb(h), (std.kj**)((byte*)node + 8), &_Prev);
        return node;
    }

    internal static unsafe std.gx* edy(std.ha* h)
    {
        // 120 bytes is a node for one TuningValue: 16 bytes of links plus 104 bytes of value (a
        // double and three 32-byte wstrings). Both links point at the node itself, making this an
        // empty list's head node.
        byte* node = (byte*)epv(120uL);
        *(byte**)node = node;
        *(byte**)(node + 8) = node;
        return (std.gx*)node;
    }

    // _Freenode0 and _Freeheadnode: the links need no destruction, the node is deallocated.
    internal static unsafe void djg(std.fg* _Al, std.el* _Pnode)
    {
        dln(_Al, (std.el**)_Pnode);
        dln(_Al, (std.el**)((byte*)_Pnode + 8));
        din(_Al, _Pnode, 1uL);
    }

    internal static unsafe void djk(std.fq* _Al, std.fk* _Pnode)
    {
        dlo(_Al, (std.fk**)_Pnode);
        dlo(_Al, (std.fk**)((byte*)_Pnode + 8));
        dip(_Al, _Pnode, 1uL);
    }

    internal static unsafe void eoq(std.ew* _Al, std.kj* _Pnode)
    {
        eon(_Al, (std.kj**)_Pnode);
        eon(_Al, (std.kj**)((byte*)_Pnode + 8));
        eop(_Al, _Pnode, 1uL);
    }

    internal static unsafe void dyc(std.hj* h, std.ib* _Pnode)
    {
        dwc(dsn(h), _Pnode, 1uL);
    }

    internal static unsafe void egu(std.ha* h, std.gx* _Pnode)
    {
        ehe(fyz(h), _Pnode, 1uL);
    }

    // _Myhead, _Mysize and _Get_data of the lists (all at the start of the list).
    internal static unsafe std.el** fxg(std.en* h)
    {
        return (std.el**)fxh(h);
    }

    /// <summary>
    /// Each size getter adds 8 to the list's start, where the size follows the head pointer; dxm,
    /// dyf, dym and eoh do the same.
    /// </summary>
    internal static unsafe ulong* dwt(std.hd* h)
    {
        return (ulong*)((byte*)dwv(h) + 8);
    }

    internal static unsafe ulong* dxm(std.hg* h)
    {
        return (ulong*)((byte*)dxo(h) + 8);
    }

    internal static unsafe ulong* dyf(std.hj* h)
    {
        return (ulong*)((byte*)dyh(h) + 8);
    }

    internal static unsafe std.ic* dyh(std.hj* h)
    {
        return (std.ic*)h;
    }

    internal static unsafe std.ib** dyi(std.hj* h)
    {
        return (std.ib**)dyh(h);
    }

    internal static unsafe ulong* dym(std.ii* h)
    {
        return (ulong*)((byte*)dyo(h) + 8);
    }

    internal static unsafe std.io* dyo(std.ii* h)
    {
        return (std.io*)h;
    }

    internal static unsafe std.im** dyp(std.ii* h)
    {
        return (std.im**)dyo(h);
    }

    internal static unsafe ulong* eoh(std.ev* h)
    {
        return (ulong*)((byte*)eoj(h) + 8);
    }

    internal static unsafe std.hv* eec(std.hv* _Arg)
    {
        return _Arg;
    }

    // std::swap of a head pointer or a size.
    internal static unsafe void duh(std.im** _Left, std.im** _Right)
    {
        std.im* node = *_Left;
        *_Left = *_Right;
        *_Right = node;
    }

    internal static unsafe void dvb(std.hs** _Left, std.hs** _Right)
    {
        std.hs* node = *_Left;
        *_Left = *_Right;
        *_Right = node;
    }

    internal static unsafe void dvt(std.hx** _Left, std.hx** _Right)
    {
        std.hx* node = *_Left;
        *_Left = *_Right;
        *_Right = node;
    }

    internal static unsafe void dwl(std.ib** _Left, std.ib** _Right)
    {
        std.ib* node = *_Left;
        *_Left = *_Right;
        *_Right = node;
    }

    internal static unsafe void eny(std.kj** _Left, std.kj** _Right)
    {
        std.kj* node = *_Left;
        *_Left = *_Right;
        *_Right = node;
    }

    internal static unsafe void eob(ulong* _Left, ulong* _Right)
    {
        ulong size = *_Left;
        *_Left = *_Right;
        *_Right = size;
    }

    // list::_Tidy(): every node and its value go, the head stays for the caller to free.
    internal static unsafe void dxg(std.hb* h)
    {
        std.hc* al = fyk((std.hd*)h);
        byte* head = *(byte**)h;
        // TakeListNodes empties the list before any node is released. Each node's next link is
        // read before that node goes through dxd, since it cannot be read afterwards. The value at
        // node + 16 goes through dwz first. ehh, eht, eio, ejj and eos follow the same steps for
        // their own element types.
        for (byte* node = TakeListNodes(h), next; node != head; node = next)
        {
            next = *(byte**)node;
            dwz(al, (ImportResolutionItemList*)(node + 16));
            dxd(al, (std.hs*)node, 1uL);
        }
    }

    internal static unsafe void ehh(std.gv* h)
    {
        std.hv* al = fyz((std.ha*)h);
        byte* head = (byte*)*fyi((std.ha*)h);
        for (byte* node = TakeListNodes(h), next; node != head; node = next)
        {
            next = *(byte**)node;
            eha(al, (TuningValue*)(node + 16));
            ehe(al, (std.gx*)node, 1uL);
        }
    }

    internal static unsafe void eht(std.gp* h)
    {
        std.ja* al = (std.ja*)h;
        byte* head = (byte*)*dol((std.gu*)h);
        for (byte* node = TakeListNodes(h), next; node != head; node = next)
        {
            next = *(byte**)node;
            ehm(al, (TuningControlItem*)(node + 16));
            ehq(al, (std.gr*)node, 1uL);
        }
    }

    internal static unsafe void eio(std.jb* h)
    {
        std.jc* al = eie((std.jd*)h);
        byte* head = (byte*)*eic((std.jd*)h);
        for (byte* node = TakeListNodes(h), next; node != head; node = next)
        {
            next = *(byte**)node;
            eih(al, (TuningCategoryItem*)(node + 16));
            eil(al, (std.js*)node, 1uL);
        }
    }

    internal static unsafe void ejj(std.je* h)
    {
        std.jf* al = eiz((std.jg*)h);
        byte* head = (byte*)*eix((std.jg*)h);
        for (byte* node = TakeListNodes(h), next; node != head; node = next)
        {
            next = *(byte**)node;
            ejc(al, (SystemHardwareItem*)(node + 16));
            ejg(al, (std.jv*)node, 1uL);
        }
    }

    internal static unsafe void eos(std.ee* h)
    {
        std.ew* al = fzb((std.ev*)h);
        byte* head = (byte*)*eok((std.ev*)h);
        for (byte* node = TakeListNodes(h), next; node != head; node = next)
        {
            next = *(byte**)node;
            eol(al, (double*)(node + 16));
            eop(al, (std.kj*)node, 1uL);
        }
    }

    // const iterators: the node, adopted by the list.
    internal static unsafe std.aq* ecp(std.aq* h, std.gr* _Pnode, std.gs* _Plist)
    {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, _Plist);
        return h;
    }

    internal static unsafe std.ar* edk(std.ar* h, std.gx* _Pnode, std.gy* _Plist)
    {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, _Plist);
        return h;
    }

    internal static unsafe std.dv* dnj(std.dv* h)
    {
        *(long*)h = *(long*)*(long*)h;
        return h;
    }

    internal static unsafe std.dv* dev(std.dv* h)
    {
        *(long*)h = *(long*)(*(long*)h + 8);
        return h;
    }

    // string and wstring: _String_val(), _Tidy_init() and _Large_string_engaged().
    internal static unsafe std.kq* emi(std.kq* h)
    {
        emh((std.kq._Bxty*)h);
        *(ulong*)((byte*)h + 16) = 0uL;
        *(ulong*)((byte*)h + 24) = 0uL;
        return h;
    }

    internal static unsafe std.dh* eqi(std.dh* h)
    {
        eqh((std.dh._Bxty*)h);
        *(ulong*)((byte*)h + 16) = 0uL;
        *(ulong*)((byte*)h + 24) = 0uL;
        return h;
    }

    /// <summary>
    /// An empty narrow string: size 0, capacity 15 (the 16-byte inline buffer less one byte for the
    /// '\0') and '\0' as the first char.
    /// </summary>
    internal static unsafe void emo(std.km* h)
    {
        *(ulong*)((byte*)h + 16) = 0uL;
        *(ulong*)((byte*)h + 24) = 15uL;
        *(sbyte*)h = 0;
    }

    /// <summary>
    /// The wide form: 16 inline bytes hold 8 chars, one of them the '\0', so the capacity is 7. eqd
    /// and its callers treat a capacity of 8 or more as a heap buffer.
    /// </summary>
    internal static unsafe void eqo(std.wstring* h)
    {
        *(ulong*)((byte*)h + 16) = 0uL;
        *(ulong*)((byte*)h + 24) = 7uL;
        *(char*)h = '\0';
    }

    internal static unsafe bool enf(std.kq* h)
    {
        // A capacity of 16 or more means the chars live in a heap buffer. Up to 15 fits inline, so
        // 15 is inline and 31 is on the heap.
        return *(ulong*)((byte*)h + 24) >= 16uL;
    }

    // _Calculate_growth: the requested capacity, or half as much again as the old one, at most max.
    internal static ulong CalculateGrowth(ulong requested, ulong old, ulong max)
    {
        // The second test stands for old + old / 2 > max without computing that sum, which could
        // overflow. Example: requested 31, old 15 gives max(31, 22) = 31; requested 15, old 20
        // gives max(15, 30) = 30.
        if (requested > max || old > max - old / 2uL)
        {
            return max;
        }

        return Math.Max(requested, old + old / 2uL);
    }

    // string::assign(const char*, size_type)
    internal static unsafe std.km* ela(std.km* h, sbyte* _Ptr, ulong _Count)
    {
        // A count within capacity is copied into the current storage and terminated. A larger
        // count goes to ReallocateNarrowString, keeping none of the old chars.
        if (_Count > *(ulong*)((byte*)h + 24))
        {
            return ReallocateNarrowString(h, 0uL, _Ptr, _Count);
        }

        sbyte* data = elr((std.kq*)h);
        *(ulong*)((byte*)h + 16) = _Count;
        els(data, _Ptr, _Count);
        data[_Count] = 0;
        return h;
    }

    // string::append(const char*, size_type)
    internal static unsafe std.km* elp(std.km* h, sbyte* _Ptr, ulong _Count)
    {
        ulong size = *(ulong*)((byte*)h + 16);
        // capacity − size is the room left; it cannot underflow while size stays within capacity.
        // Example: size 10 and capacity 15 leave 5, so appending 6 reallocates with the 10 chars
        // kept.
        if (_Count > *(ulong*)((byte*)h + 24) - size)
        {
            return ReallocateNarrowString(h, size, _Ptr, _Count);
        }

        sbyte* data = elr((std.kq*)h);
        *(ulong*)((byte*)h + 16) = size + _Count;
        els(data + size, _Ptr, _Count);
        data[size + _Count] = 0;
        return h;
    }

    // string::append(const string&)
    internal static unsafe std.km* elp(std.km* h, std.km* _Right)
    {
        return elp(h, elr((std.kq*)_Right), *(ulong*)((byte*)_Right + 16));
    }

    // _Reallocate_for / _Reallocate_grow_by: a grown buffer with the string's first kept chars, then _Count chars of _Ptr.
    internal static unsafe std.km* ReallocateNarrowString(std.km* h, ulong kept, sbyte* _Ptr, ulong _Count)
    {
        ulong max = (ulong)epp();
        // Testing _Count against max − kept keeps kept + _Count from overflowing.
        if (_Count > max - kept)
        {
            throw new ArgumentOutOfRangeException(nameof(_Count), "string too long");
        }

        ulong capacity = *(ulong*)((byte*)h + 24);
        ulong size = kept + _Count;
        // Example: 10 chars kept plus 6 new makes 16. 16 | 15 = 31, and CalculateGrowth(31, 15,
        // max) = 31, so 32 bytes are allocated for 31 chars and the '\0'.
        ulong newCapacity = CalculateGrowth(size | 15uL, capacity, max);
        std.kn* al = fze((std.ko*)h);
        sbyte* buffer = ema(al, newCapacity + 1uL);
        emb(buffer, elr((std.kq*)h), kept);
        emb(buffer + kept, _Ptr, _Count);
        buffer[size] = 0;
        // The old chars are copied out before the buffer pointer overwrites bytes 0 to 7, which
        // for an inline string hold the chars themselves. A capacity under 16 means there is no
        // heap buffer to release; otherwise the old buffer goes back with capacity + 1 bytes, the
        // size it was allocated with.
        if (capacity >= 16uL)
        {
            enb(al, *(sbyte**)h, capacity + 1uL);
        }

        *(sbyte**)h = buffer;
        *(ulong*)((byte*)h + 16) = size;
        *(ulong*)((byte*)h + 24) = newCapacity;
        return h;
    }

    // wstring::assign(const wchar_t*, size_type)
    internal static unsafe std.wstring* eqd(std.wstring* h, char* _Ptr, ulong _Count)
    {
        ulong capacity = *(ulong*)((byte*)h + 24);
        if (_Count <= capacity)
        {
            char* data = fxc((std.dh*)h);
            *(ulong*)((byte*)h + 16) = _Count;
            epj(data, _Ptr, _Count);
            data[_Count] = '\0';
            return h;
        }

        ulong max = 0x7FFFFFFFFFFFFFFEuL;
        if (_Count > max)
        {
            throw new ArgumentOutOfRangeException(nameof(_Count), "string too long");
        }

        // Example: assigning 8 chars to an empty string of capacity 7. 8 | 7 = 15, and
        // CalculateGrowth(15, 7, max) = max(15, 10) = 15, so a buffer of 16 chars is allocated.
        ulong newCapacity = CalculateGrowth(_Count | 7uL, capacity, max);
        std.ku* al = fzj((std.dj*)h);
        char* buffer = epx(al, newCapacity + 1uL);
        epy(buffer, _Ptr, _Count);
        buffer[_Count] = '\0';
        // A capacity of 8 or more means the old chars were in a heap buffer, released with
        // capacity + 1 chars. The chars from _Ptr are already copied by then.
        if (capacity >= 8uL)
        {
            erb(al, *(char**)h, capacity + 1uL);
        }

        *(char**)h = buffer;
        *(ulong*)((byte*)h + 16) = _Count;
        *(ulong*)((byte*)h + 24) = newCapacity;
        return h;
    }

    // ~wstring: a heap buffer goes, the string is left empty.
    internal static unsafe void DestroyWideString64(std.wstring* h)
    {
        if (IsLargeString((std.dh*)h))
        {
            // The buffer is released with capacity + 1 chars, the count eqd allocated. eqo then
            // leaves the string empty and inline.
            erb(fzj((std.dj*)h), *(char**)h, *(ulong*)((byte*)h + 24) + 1uL);
        }

        eqo(h);
    }

    // wstring(const wstring&): _Tidy_init(), then assign the source's chars.
    internal static unsafe void CopyConstructWideString64(std.wstring* h, std.wstring* _Right)
    {
        // eqo must run first. h may hold bytes copied by memcpy from the source, as in dri and
        // eki, and eqd would otherwise read the source's pointer and capacity and write into, or
        // release, the source's buffer.
        eqo(h);
        eqd(h, fxc((std.dh*)_Right), *(ulong*)((byte*)_Right + 16));
    }

    // TuningValue: a double, then wstrings at 8, 40 and 72.
    internal static unsafe void egy(TuningValue* h)
    {
        // The three strings are destroyed from the last offset back, the reverse of
        // CopyConstructTuningValue64's order.
        DestroyWideString64((std.wstring*)((byte*)h + 72));
        DestroyWideString64((std.wstring*)((byte*)h + 40));
        DestroyWideString64((std.wstring*)((byte*)h + 8));
    }

    internal static unsafe void CopyConstructTuningValue64(TuningValue* h, TuningValue* _Right)
    {
        *(double*)h = *(double*)_Right;
        CopyConstructWideString64((std.wstring*)((byte*)h + 8), (std.wstring*)((byte*)_Right + 8));
        CopyConstructWideString64((std.wstring*)((byte*)h + 40), (std.wstring*)((byte*)_Right + 40));
        CopyConstructWideString64((std.wstring*)((byte*)h + 72), (std.wstring*)((byte*)_Right + 72));
    }

    // TuningCategoryItem: an int, then wstrings at 8 and 40.
    internal static unsafe void eif(TuningCategoryItem* h)
    {
        DestroyWideString64((std.wstring*)((byte*)h + 40));
        DestroyWideString64((std.wstring*)((byte*)h + 8));
    }

    internal static unsafe void eja(SystemHardwareItem* h)
    {
        DestroyWideString64((std.wstring*)((byte*)h + 96));
        DestroyWideString64((std.wstring*)((byte*)h + 64));
        DestroyWideString64((std.wstring*)((byte*)h + 32));
        DestroyWideString64((std.wstring*)h);
    }

    // TuningControlItem (1024 bytes, MoveAssignTuningControlItem's fields widened): wstrings, TuningValues and a list<TuningValue> at 944.
    internal static readonly int[] TuningControlItemStrings64 = { 16, 56, 88, 120, 152, 184, 216, 256, 304, 344, 376, 960, 992 };
    /// <summary>
    /// Together with TuningControlItemStrings64, these offsets are shared by ehk and dri, so
    /// destroying and copying visit the same 13 strings and 5 TuningValues. Mostly they are 104
    /// bytes apart, one TuningValue each, as in 408 + 104 = 512.
    /// </summary>
    internal static readonly int[] TuningControlItemValues64 = { 408, 512, 616, 720, 832 };

    internal static unsafe void ehk(TuningControlItem* h)
    {
        byte* item = (byte*)h;
        foreach (int offset in TuningControlItemStrings64)
        {
            DestroyWideString64((std.wstring*)(item + offset));
        }

        // The list at 944 goes through ehi, then its head node (the pointer at 944) is released
        // through ehe, so the list must not be used afterwards.
        ehi((std.gv*)(item + 944));
        ehe(fyz((std.ha*)(item + 944)), *(std.gx**)(item + 944), 1uL);
        foreach (int offset in TuningControlItemValues64)
        {
            egy((TuningValue*)(item + offset));
        }
    }

    // ImportResolutionItemList: a TuningControlItem, then TuningValues at 1024 and 1128.
    internal static unsafe ImportResolutionItemList* dri(ImportResolutionItemList* h, ImportResolutionItemList* _Right)
    {
        byte* item = (byte*)h;
        byte* source = (byte*)_Right;
        // The first 1024 bytes come over in one copy for the plain fields. That copy also brings
        // the source's string and list pointers, which the steps below overwrite without releasing
        // them.
        memcpy(item, source, 1024uL);
        foreach (int offset in TuningControlItemStrings64)
        {
            CopyConstructWideString64((std.wstring*)(item + offset), (std.wstring*)(source + offset));
        }

        foreach (int offset in TuningControlItemValues64)
        {
            CopyConstructTuningValue64((TuningValue*)(item + offset), (TuningValue*)(source + offset));
        }

        *(std.gx**)(item + 944) = edy((std.ha*)(item + 944));
        *(ulong*)(item + 952) = 0uL;
        // The list at 944 has already been given its own head from edy and size 0, replacing the
        // source's head left by the memcpy. Each source value is then copied into a new 120-byte
        // node and appended, keeping the order, so a source with two values ends with size 2.
        byte* head = *(byte**)(source + 944);
        for (byte* node = *(byte**)head; node != head; node = *(byte**)node)
        {
            byte* copy = (byte*)epv(120uL);
            CopyConstructTuningValue64((TuningValue*)(copy + 16), (TuningValue*)(node + 16));
            LinkListNode(item + 944, copy);
        }

        // The TuningValues at 1024 and 1128 lie beyond the memcpy and are copy-constructed
        // directly.
        CopyConstructTuningValue64((TuningValue*)(item + 1024), (TuningValue*)(source + 1024));
        CopyConstructTuningValue64((TuningValue*)(item + 1128), (TuningValue*)(source + 1128));
        return h;
    }

    internal static unsafe void dwx(ImportResolutionItemList* h)
    {
        // Destroys in the reverse of dri's order: the TuningValue at 1128, then the one at 1024,
        // then the TuningControlItem part.
        egz((TuningValue*)((byte*)h + 1128), 0u);
        egz((TuningValue*)((byte*)h + 1024), 0u);
        ehl((TuningControlItem*)h, 0u);
    }

    // IncompatibleImportResolutionItem: a TuningValue, then wstrings at 104 and 136.
    internal static unsafe IncompatibleImportResolutionItem* dsg(IncompatibleImportResolutionItem* h, IncompatibleImportResolutionItem* _Right)
    {
        CopyConstructTuningValue64((TuningValue*)h, (TuningValue*)_Right);
        CopyConstructWideString64((std.wstring*)((byte*)h + 104), (std.wstring*)((byte*)_Right + 104));
        CopyConstructWideString64((std.wstring*)((byte*)h + 136), (std.wstring*)((byte*)_Right + 136));
        return h;
    }

    internal static unsafe void dxq(IncompatibleImportResolutionItem* h)
    {
        // The reverse of dsg: the strings at 136 and 104, then the TuningValue at 0.
        DestroyWideString64((std.wstring*)((byte*)h + 136));
        DestroyWideString64((std.wstring*)((byte*)h + 104));
        egz((TuningValue*)h, 0u);
    }

    // TuningItem: its ControlId_t, a TuningValue at 8, a wstring at 112.
    internal static unsafe TuningItem* dtq(TuningItem* h, TuningItem* _Right)
    {
        *(int*)h = *(int*)_Right;
        CopyConstructTuningValue64((TuningValue*)((byte*)h + 8), (TuningValue*)((byte*)_Right + 8));
        CopyConstructWideString64((std.wstring*)((byte*)h + 112), (std.wstring*)((byte*)_Right + 112));
        return h;
    }

    // XtuTuningChangeList(const XtuTuningChangeList&): a list of copies of the source's TuningItems, and its int at 16.
    internal static unsafe XtuTuningChangeList* dtb(XtuTuningChangeList* h, XtuTuningChangeList* _Right)
    {
        // The copy starts from dtb(h). Each source TuningItem is then copied through dtq into a
        // node from dtv and appended, keeping the source's order; the int at 16 is copied last.
        dtb(h);
        byte* head = *(byte**)_Right;
        for (byte* node = *(byte**)head; node != head; node = *(byte**)node)
        {
            std.im* copy = dtv(dth((std.ii*)h), 1uL);
            dtq((TuningItem*)((byte*)copy + 16), (TuningItem*)(node + 16));
            LinkListNode(h, copy);
        }

        *(int*)((byte*)h + 16) = *(int*)((byte*)_Right + 16);
        return h;
    }

    // ClientSystemInfoItem: an int, then wstrings at 8, 40, 72, 104 and 136.
    internal static unsafe ClientSystemInfoItem* ejx(ClientSystemInfoItem* h, ClientSystemInfoItem* _Right)
    {
        *(int*)h = *(int*)_Right;
        // offset runs 8, 40, 72, 104 and 136: five strings 32 bytes apart, stopping below 168.
        for (int offset = 8; offset < 168; offset += 32)
        {
            CopyConstructWideString64((std.wstring*)((byte*)h + offset), (std.wstring*)((byte*)_Right + offset));
        }

        return h;
    }

    // ClientMonitor: four wstrings.
    internal static unsafe ClientMonitor* eoy(ClientMonitor* h, ClientMonitor* _Right)
    {
        // offset runs 0, 32, 64 and 96.
        for (int offset = 0; offset < 128; offset += 32)
        {
            CopyConstructWideString64((std.wstring*)((byte*)h + offset), (std.wstring*)((byte*)_Right + offset));
        }

        return h;
    }

    // ClientTuningControl (MoveAssignClientTuningControl's fields widened): an int, four doubles, a bool, a list<double> at 48, three bools, seven wstrings from 72, int, double, int.
    internal static unsafe ClientTuningControl* eki(ClientTuningControl* h, ClientTuningControl* _Right)
    {
        byte* control = (byte*)h;
        byte* source = (byte*)_Right;
        // The memcpy covers all 320 bytes, including the int, doubles and bools and the trailing
        // int, double and int. Only the list and the seven strings are rebuilt below.
        memcpy(control, source, 320uL);
        // LinkListNode links through whatever head sits at 48 of the copy, and the memcpy left the
        // source's head there. So ekh runs on that header before any node is linked.
        ekh((std.ee*)(control + 48));
        std.ew* al = fzb((std.ev*)(control + 48));
        byte* head = *(byte**)(source + 48);
        for (byte* node = *(byte**)head; node != head; node = *(byte**)node)
        {
            std.kj* copy = enl(al, 1uL);
            ekj(al, (double*)((byte*)copy + 16), (double*)(node + 16));
            LinkListNode(control + 48, copy);
        }

        // offset runs 72, 104, 136, 168, 200, 232 and 264: seven strings, stopping below 296.
        for (int offset = 72; offset < 296; offset += 32)
        {
            CopyConstructWideString64((std.wstring*)(control + offset), (std.wstring*)(source + offset));
        }

        return h;
    }

    // list<ClientTuningProposal>(const list&)
    internal static unsafe std.dy* dfh(std.dy* h, std.dy* _Right)
    {
        // dnc starts the copy from the source's allocator. Each node's 16-byte value is then
        // copied with memcpy and appended, so the source's order is kept.
        dnc((std.ef*)h, dhc((std.en*)_Right));
        byte* head = *(byte**)_Right;
        for (byte* node = *(byte**)head; node != head; node = *(byte**)node)
        {
            std.el* copy = dim(dhc((std.en*)h), 1uL);
            memcpy((byte*)copy + 16, node + 16, 16uL);
            LinkListNode(h, copy);
        }

        return h;
    }
}
