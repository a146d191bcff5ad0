/*
 * Converts Unix timestamps and forwards profile add, propose, export and import calls to the
 * profile library on the global overclocking library handle, returning neutral results when
 * IsProfileLibraryAvailable reports false. The rest of the file works directly on the 32-bit
 * memory layout of native node-based lists, where each list is two 32-bit words: a head node
 * pointer at offset 0 and a size count at offset 4. Constructors zero both words and then store a
 * head node obtained from the matching Buy...Node helper. Move-assignment passes the target to a
 * Clear helper and then swaps both words with the source. Allocation helpers turn an element count
 * into a byte size, capping counts whose size would overflow 32 bits.
 */
using NS_OverclockingSdkWrapper;
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Reads in_dt as whole seconds since the Unix epoch and returns a DateTime of kind Utc; for
    /// example 86400 gives midnight one day after the epoch. Values outside the range
    /// DateTimeOffset supports throw ArgumentOutOfRangeException from FromUnixTimeSeconds.
    /// </summary>
    internal static DateTime ConvertToDateTime(long in_dt)
    {
        return DateTimeOffset.FromUnixTimeSeconds(in_dt).UtcDateTime;
    }

    /// <summary>
    /// Dereferences profile and converts it and hashTag to managed objects before the call; self is
    /// never read. When the profile library is unavailable the call is skipped and nothing happens,
    /// with no error reported to the caller.
    /// </summary>
    internal static unsafe void ProfileLibraryAddProfile(CProfileLibraryImpl* self, XtuTuningProfile* profile, std.wstring* hashTag)
    {
        if (IsProfileLibraryAvailable()) IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.AddProfile(ToManagedProfile(*profile), ToManagedString(hashTag));
    }

    /// <summary>
    /// Short-circuits to false when the library is unavailable, so false can mean either
    /// "unavailable" or a false answer from ProposeProfile. The bool is marshalled as one byte (U1)
    /// to match a native one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProfileLibraryProposeProfile(CProfileLibraryImpl* self, std.wstring* profileName)
    {
        return IsProfileLibraryAvailable() && IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.ProposeProfile(ToManagedString(profileName));
    }

    /// <summary>
    /// When the library is unavailable this returns default(ExportState), the enum's zero value,
    /// without touching profileName or filepath.
    /// </summary>
    internal static unsafe ExportState ProfileLibraryExportDefaultProfile(CProfileLibraryImpl* self, std.wstring* profileName, std.wstring* filepath)
    {
        return !IsProfileLibraryAvailable() ? default(ExportState) : IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.ExportDefaultProfile(ToManagedString(profileName), ToManagedString(filepath));
    }

    /// <summary>
    /// Same availability rule as the export call: an unavailable library yields
    /// default(ExportState) and neither argument is converted.
    /// </summary>
    internal static unsafe ExportState ProfileLibraryImportProfile(CProfileLibraryImpl* self, std.wstring* profileId, std.wstring* filepath)
    {
        if (!IsProfileLibraryAvailable())
        {
            return default(ExportState);
        }
        // The path is held in a local because ImportProfile takes it by ref. Any value
        // ImportProfile writes back stays in this local and is not copied to the native filepath.
        string path = ToManagedString(filepath);
        return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.ImportProfile(ToManagedString(profileId), ref path);
    }

    /// <summary>
    /// Returns its argument unchanged; moving here is only a pointer pass-through, and the real
    /// transfer happens in MoveAssignImportList.
    /// </summary>
    internal static unsafe std.hb* MoveImportList(std.hb* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Always reports equal allocators, so callers never take a path that depends on the allocators
    /// differing.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ImportAllocatorsDiffer(std.hc* left, std.hc* right)
    {
        return false;
    }

    /// <summary>
    /// Intentionally empty: no iterator tracking is kept for this layout.
    /// </summary>
    internal static unsafe void ImportListOrphanIterators(std.hd* self)
    {
    }

    /// <summary>
    /// Both overloads are empty; allocators carry no state here, so there is nothing to exchange.
    /// </summary>
    internal static unsafe void SwapImportAllocators(std.hc* _Left, std.hc* _Right, std.aj tag)
    {
    }

    internal static unsafe void SwapImportAllocators(std.hc* _Left, std.hc* _Right)
    {
    }

    internal static unsafe void ImportListFreeProxy(std.hd* self)
    {
    }

    internal static unsafe void ImportListMoveAllocator(std.hd* self, std.hc* _Al)
    {
    }

    /// <summary>
    /// Move-assigns one list into another by clearing self and exchanging the head pointer and size
    /// words, so no nodes are copied.
    /// </summary>
    internal static unsafe std.hb* MoveAssignImportList(std.hb* self, std.hb* _Right)
    {
        // Guards self-assignment; without it the list would be cleared and then swapped with
        // itself, leaving it empty.
        if (self != _Right)
        {
            // Clearing first means the head pointer later handed to _Right is self's emptied head,
            // not its old elements.
            ClearImportList(self);
            ImportListMoveAllocator((std.hd*)self, (std.hc*)_Right);
            uint size;
            // Swaps the first 32-bit word (head node pointer) between the two objects; the int
            // casts assume 32-bit pointers.
            std.hs* node = (std.hs*)*(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)node;
            // Swaps the second word, the size count, so each head keeps the count that matches it;
            // _Right ends up with self's post-clear count.
            size = (uint)(*(int*)((ulong)self + 4));
            *(int*)((ulong)self + 4) = *(int*)((ulong)_Right + 4);
            *(int*)((ulong)_Right + 4) = (int)size;
        }
        // Returns self so calls can be chained, in the style of an assignment operator.
        return self;
    }

    internal static unsafe std.he* MoveIncompatibleList(std.he* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IncompatibleAllocatorsDiffer(std.hf* left, std.hf* right)
    {
        return false;
    }

    internal static unsafe void IncompatibleListOrphanIterators(std.hg* self)
    {
    }

    internal static unsafe void SwapIncompatibleAllocators(std.hf* _Left, std.hf* _Right, std.aj tag)
    {
    }

    internal static unsafe void SwapIncompatibleAllocators(std.hf* _Left, std.hf* _Right)
    {
    }

    internal static unsafe void IncompatibleListFreeProxy(std.hg* self)
    {
    }

    internal static unsafe void IncompatibleListMoveAllocator(std.hg* self, std.hf* _Al)
    {
    }

    /// <summary>
    /// Same clear-then-swap move as MoveAssignImportList, using the incompatible-item clear helper
    /// and node type.
    /// </summary>
    internal static unsafe std.he* MoveAssignIncompatibleList(std.he* self, std.he* _Right)
    {
        // Self-assignment guard; a list moved onto itself is left untouched.
        if (self != _Right)
        {
            ClearIncompatibleList(self);
            IncompatibleListMoveAllocator((std.hg*)self, (std.hf*)_Right);
            uint size;
            std.hx* node = (std.hx*)*(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)node;
            size = (uint)(*(int*)((ulong)self + 4));
            *(int*)((ulong)self + 4) = *(int*)((ulong)_Right + 4);
            *(int*)((ulong)_Right + 4) = (int)size;
        }
        return self;
    }

    internal static unsafe std.hh* MoveChangeList(std.hh* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ChangeAllocatorsDiffer(std.hi* left, std.hi* right)
    {
        return false;
    }

    internal static unsafe void ChangeListOrphanIterators(std.hj* self)
    {
    }

    internal static unsafe void SwapChangeAllocators(std.hi* _Left, std.hi* _Right, std.aj tag)
    {
    }

    internal static unsafe void SwapChangeAllocators(std.hi* _Left, std.hi* _Right)
    {
    }

    internal static unsafe void ChangeListFreeProxy(std.hj* self)
    {
    }

    internal static unsafe void ChangeListMoveAllocator(std.hj* self, std.hi* _Al)
    {
    }

    /// <summary>
    /// Same clear-then-swap move, applied to the change list layout through ClearChangeList.
    /// </summary>
    internal static unsafe std.hh* MoveAssignChangeList(std.hh* self, std.hh* _Right)
    {
        if (self != _Right)
        {
            ClearChangeList(self);
            ChangeListMoveAllocator((std.hj*)self, (std.hi*)_Right);
            uint size;
            std.ib* node = (std.ib*)*(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)node;
            size = (uint)(*(int*)((ulong)self + 4));
            *(int*)((ulong)self + 4) = *(int*)((ulong)_Right + 4);
            *(int*)((ulong)_Right + 4) = (int)size;
        }
        return self;
    }

    /// <summary>
    /// Moves each member of an ImportResolutionControlsList in declaration order, based on fixed
    /// offsets. Two 8-byte import lists sit at 0 and 8, an incompatible list at 16, a change list
    /// at 24, and a wide string at 32.
    /// </summary>
    internal static unsafe ImportResolutionControlsList* MoveAssignImportResolutionControlsList(ImportResolutionControlsList* self, ImportResolutionControlsList* other)
    {
        // Each list member takes 8 bytes (head pointer plus size), which is why the offsets step
        // by 8.
        MoveAssignImportList((std.hb*)self, (std.hb*)other);
        MoveAssignImportList((std.hb*)((ulong)self + 8), (std.hb*)((ulong)other + 8));
        MoveAssignIncompatibleList((std.he*)((ulong)self + 16), (std.he*)((ulong)other + 16));
        MoveAssignChangeList((std.hh*)((ulong)self + 24), (std.hh*)((ulong)other + 24));
        // The trailing wide string is moved last by its own helper, because it is not a two-word
        // list.
        MoveAssignWideString((std.wstring*)((ulong)self + 32), (std.wstring*)((ulong)other + 32));
        return self;
    }

    /// <summary>
    /// No-op constructor: the allocator has no fields to set, so the pointer is returned as is.
    /// </summary>
    internal static unsafe std.hc* ConstructImportAllocator(std.hc* self)
    {
        return self;
    }

    /// <summary>
    /// Zeroes the head and size words; the tag argument only selects this overload and is not read.
    /// </summary>
    internal static unsafe std.hk* ConstructImportPair(std.hk* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Builds an empty list value. Both words are zeroed first, then the head word is set to the
    /// node returned by BuyImportNode(self, 0, 0).
    /// </summary>
    internal static unsafe std.hd* ConstructImportListVal(std.hd* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyImportNode(self, 0, 0);
        return self;
    }

    internal static unsafe std.hl* ConstructImportListAlloc(std.hl* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyImportNode((std.hd*)self, 0, 0);
        return self;
    }

    /// <summary>
    /// Same construction as ConstructImportListVal, reached through the outer type by a pointer
    /// cast, so the head and size words are at the same offsets.
    /// </summary>
    internal static unsafe std.hb* ConstructImportList(std.hb* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyImportNode((std.hd*)self, 0, 0);
        return self;
    }

    internal static unsafe std.hf* ConstructIncompatibleAllocator(std.hf* self)
    {
        return self;
    }

    internal static unsafe std.hm* ConstructIncompatiblePair(std.hm* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    internal static unsafe std.hg* ConstructIncompatibleListVal(std.hg* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyIncompatibleNode(self, 0, 0);
        return self;
    }

    internal static unsafe std.hn* ConstructIncompatibleListAlloc(std.hn* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyIncompatibleNode((std.hg*)self, 0, 0);
        return self;
    }

    internal static unsafe std.he* ConstructIncompatibleList(std.he* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyIncompatibleNode((std.hg*)self, 0, 0);
        return self;
    }

    internal static unsafe std.hi* ConstructChangeAllocator(std.hi* self)
    {
        return self;
    }

    internal static unsafe std.ho* ConstructChangePair(std.ho* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    internal static unsafe std.hj* ConstructChangeListVal(std.hj* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyChangeNode(self, 0, 0);
        return self;
    }

    internal static unsafe std.hp* ConstructChangeListAlloc(std.hp* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyChangeNode((std.hj*)self, 0, 0);
        return self;
    }

    internal static unsafe std.hh* ConstructChangeList(std.hh* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyChangeNode((std.hj*)self, 0, 0);
        return self;
    }

    /// <summary>
    /// The allocator argument is ignored; the element at _Ptr is copy-constructed from value.
    /// </summary>
    internal static unsafe void ConstructImportItemList(std.hc* allocator, ImportResolutionItemList* _Ptr, ImportResolutionItemList* value)
    {
        CopyConstructImportResolutionItemList(_Ptr, value);
    }

    internal static unsafe ImportResolutionItemList* ForwardImportItemList(ImportResolutionItemList* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// 4549753 is the largest count whose size at 944 bytes per node still fits in 32 bits (4549753
    /// × 944 = 4294966832). The same limit is returned by ImportListMaxSize.
    /// </summary>
    internal static unsafe uint ImportAllocatorMaxSize(std.hc* allocator)
    {
        return 4549753u;
    }

    internal static unsafe std.hc* GetImportAllocatorFromPair(std.hk* self)
    {
        return (std.hc*)self;
    }

    internal static unsafe std.hc* GetImportAllocatorFromVal(std.hd* self)
    {
        return (std.hc*)self;
    }

    /// <summary>
    /// Matches the allocator limit, so the list never reports a larger capacity than the allocator
    /// can size.
    /// </summary>
    internal static unsafe uint ImportListMaxSize(std.hb* self)
    {
        return 4549753u;
    }

    internal static unsafe ImportResolutionItemList* ImportItemListAddress(ImportResolutionItemList* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// An iterator here is just one 32-bit node pointer; _Plist is accepted but not stored.
    /// </summary>
    internal static unsafe std.an* ConstructImportConstIterator(std.an* self, std.hs* _Pnode, std.ht* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.hu* ConstructImportIterator(std.hu* self, std.hs* _Pnode, std.ht* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Copies the head node pointer from the list's first word into result and returns result,
    /// giving an iterator at the head node.
    /// </summary>
    internal static unsafe std.hu* GetImportListHeadIterator(std.hb* self, std.hu* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.gv* MoveControlOptions(std.gv* _Val)
    {
        return _Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ControlOptionsAllocatorsDiffer(std.hv* left, std.hv* right)
    {
        return false;
    }

    internal static unsafe void ControlOptionsOrphanIterators(std.ha* self)
    {
    }

    internal static unsafe void SwapControlOptionsAllocators(std.hv* _Left, std.hv* _Right, std.aj tag)
    {
    }

    internal static unsafe void SwapControlOptionsAllocators(std.hv* _Left, std.hv* _Right)
    {
    }

    internal static unsafe void ControlOptionsFreeProxy(std.ha* self)
    {
    }

    internal static unsafe void ControlOptionsMoveAllocator(std.ha* self, std.hv* _Al)
    {
    }

    /// <summary>
    /// Clear-then-swap move for the control options list. The clear step goes through
    /// ClearTuningValueList and the swap exchanges head and size words.
    /// </summary>
    internal static unsafe std.gv* MoveAssignControlOptions(std.gv* self, std.gv* _Right)
    {
        if (self != _Right)
        {
            // Passing self to ClearTuningValueList before the swap means _Right receives self's
            // emptied head rather than its old elements.
            ClearTuningValueList(self);
            ControlOptionsMoveAllocator((std.ha*)self, (std.hv*)_Right);
            uint size;
            std.gx* node = (std.gx*)*(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = (int)node;
            size = (uint)(*(int*)((ulong)self + 4));
            *(int*)((ulong)self + 4) = *(int*)((ulong)_Right + 4);
            *(int*)((ulong)_Right + 4) = (int)size;
        }
        return self;
    }

    /// <summary>
    /// Moves a TuningControlItem field by field at fixed offsets. Plain ints, bytes and the double
    /// are copied, while wide strings, TuningValue members and the options list are moved through
    /// their own helpers, so ownership of their buffers transfers.
    /// </summary>
    internal static unsafe TuningControlItem* MoveAssignTuningControlItem(TuningControlItem* self, TuningControlItem* other)
    {
        *(int*)self = *(int*)other;
        *(int*)((ulong)self + 4) = *(int*)((ulong)other + 4);
        *(byte*)((ulong)self + 8) = *(byte*)((ulong)other + 8);
        *(byte*)((ulong)self + 9) = *(byte*)((ulong)other + 9);
        *(int*)((ulong)self + 12) = *(int*)((ulong)other + 12);
        // Wide strings occupy 24 bytes each, so the string run at 44, 68, 92, 116, 140 and 164
        // steps by 24.
        MoveAssignWideString((std.wstring*)((ulong)self + 16), (std.wstring*)((ulong)other + 16));
        *(int*)((ulong)self + 40) = *(int*)((ulong)other + 40);
        MoveAssignWideString((std.wstring*)((ulong)self + 44), (std.wstring*)((ulong)other + 44));
        MoveAssignWideString((std.wstring*)((ulong)self + 68), (std.wstring*)((ulong)other + 68));
        MoveAssignWideString((std.wstring*)((ulong)self + 92), (std.wstring*)((ulong)other + 92));
        MoveAssignWideString((std.wstring*)((ulong)self + 116), (std.wstring*)((ulong)other + 116));
        MoveAssignWideString((std.wstring*)((ulong)self + 140), (std.wstring*)((ulong)other + 140));
        MoveAssignWideString((std.wstring*)((ulong)self + 164), (std.wstring*)((ulong)other + 164));
        *(byte*)((ulong)self + 188) = *(byte*)((ulong)other + 188);
        *(byte*)((ulong)self + 189) = *(byte*)((ulong)other + 189);
        // Offset 190 is skipped after the two bytes at 188 and 189, so the string starts on the
        // 4-byte boundary at 192.
        MoveAssignWideString((std.wstring*)((ulong)self + 192), (std.wstring*)((ulong)other + 192));
        *(double*)((ulong)self + 216) = *(double*)((ulong)other + 216);
        *(byte*)((ulong)self + 224) = *(byte*)((ulong)other + 224);
        MoveAssignWideString((std.wstring*)((ulong)self + 228), (std.wstring*)((ulong)other + 228));
        *(byte*)((ulong)self + 252) = *(byte*)((ulong)other + 252);
        MoveAssignWideString((std.wstring*)((ulong)self + 256), (std.wstring*)((ulong)other + 256));
        MoveAssignWideString((std.wstring*)((ulong)self + 280), (std.wstring*)((ulong)other + 280));
        // TuningValue members are 80 bytes apart (304, 384, 464, 544) and are moved with
        // MoveAssignTuningValue rather than copied.
        MoveAssignTuningValue((TuningValue*)((ulong)self + 304), (TuningValue*)((ulong)other + 304));
        MoveAssignTuningValue((TuningValue*)((ulong)self + 384), (TuningValue*)((ulong)other + 384));
        MoveAssignTuningValue((TuningValue*)((ulong)self + 464), (TuningValue*)((ulong)other + 464));
        MoveAssignTuningValue((TuningValue*)((ulong)self + 544), (TuningValue*)((ulong)other + 544));
        *(byte*)((ulong)self + 624) = *(byte*)((ulong)other + 624);
        *(byte*)((ulong)self + 625) = *(byte*)((ulong)other + 625);
        // After the two bytes at 624 and 625, this TuningValue starts at 632, an 8-byte boundary.
        MoveAssignTuningValue((TuningValue*)((ulong)self + 632), (TuningValue*)((ulong)other + 632));
        *(byte*)((ulong)self + 712) = *(byte*)((ulong)other + 712);
        // The options list at 716 is an 8-byte head-and-size pair, so the next wide string begins
        // at 724.
        MoveAssignControlOptions((std.gv*)((ulong)self + 716), (std.gv*)((ulong)other + 716));
        // The final two wide strings at 724 and 748 end the layout.
        MoveAssignWideString((std.wstring*)((ulong)self + 724), (std.wstring*)((ulong)other + 724));
        MoveAssignWideString((std.wstring*)((ulong)self + 748), (std.wstring*)((ulong)other + 748));
        return self;
    }

    /// <summary>
    /// Copy-constructs an incompatible item at _Ptr from value; the allocator is not consulted.
    /// </summary>
    internal static unsafe void ConstructIncompatibleItem(std.hf* allocator, IncompatibleImportResolutionItem* _Ptr, IncompatibleImportResolutionItem* value)
    {
        CopyConstructIncompatibleImportResolutionItem(_Ptr, value);
    }

    internal static unsafe IncompatibleImportResolutionItem* ForwardIncompatibleItem(IncompatibleImportResolutionItem* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// 31580641 is the largest count whose size at 136 bytes per node fits in 32 bits (31580641 ×
    /// 136 = 4294967176).
    /// </summary>
    internal static unsafe uint IncompatibleAllocatorMaxSize(std.hf* allocator)
    {
        return 31580641u;
    }

    internal static unsafe std.hf* GetIncompatibleAllocatorFromPair(std.hm* self)
    {
        return (std.hf*)self;
    }

    internal static unsafe std.hf* GetIncompatibleAllocatorFromVal(std.hg* self)
    {
        return (std.hf*)self;
    }

    internal static unsafe uint IncompatibleListMaxSize(std.he* self)
    {
        return 31580641u;
    }

    internal static unsafe IncompatibleImportResolutionItem* IncompatibleItemAddress(IncompatibleImportResolutionItem* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores only the node pointer in the iterator; the list pointer argument is unused.
    /// </summary>
    internal static unsafe std.am* ConstructIncompatibleConstIterator(std.am* self, std.hx* _Pnode, std.hy* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.hz* ConstructIncompatibleIterator(std.hz* self, std.hx* _Pnode, std.hy* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.hz* GetIncompatibleListHeadIterator(std.he* self, std.hz* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe XtuTuningChangeList* ForwardChangeList(XtuTuningChangeList* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// 214748364 is the largest count at 20 bytes per node that fits in 32 bits (214748364 × 20 =
    /// 4294967280).
    /// </summary>
    internal static unsafe uint ChangeAllocatorMaxSize(std.hi* allocator)
    {
        return 214748364u;
    }

    internal static unsafe std.hi* GetChangeAllocatorFromPair(std.ho* self)
    {
        return (std.hi*)self;
    }

    internal static unsafe std.hi* GetChangeAllocatorFromVal(std.hj* self)
    {
        return (std.hi*)self;
    }

    internal static unsafe uint ChangeListMaxSize(std.hh* self)
    {
        return 214748364u;
    }

    internal static unsafe XtuTuningChangeList* ChangeListAddress(XtuTuningChangeList* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.al* ConstructChangeConstIterator(std.al* self, std.ib* _Pnode, std.ic* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.ie* ConstructChangeIterator(std.ie* self, std.ib* _Pnode, std.ic* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Returns an iterator holding the change list's head node pointer, read from its first word.
    /// </summary>
    internal static unsafe std.ie* GetChangeListHeadIterator(std.hh* self, std.ie* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.ig* ConstructTuningItemAllocator(std.ig* self)
    {
        return self;
    }

    internal static unsafe std.ih* ConstructTuningItemPair(std.ih* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Zeroes head and size, then installs a head node from BuyTuningItemNode, following the same
    /// order as the other list constructors.
    /// </summary>
    internal static unsafe std.ii* ConstructTuningItemVal(std.ii* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyTuningItemNode(self, 0, 0);
        return self;
    }

    internal static unsafe std.ij* ConstructTuningItemAlloc(std.ij* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyTuningItemNode((std.ii*)self, 0, 0);
        return self;
    }

    internal static unsafe std.ik* ConstructTuningItemList(std.ik* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyTuningItemNode((std.ii*)self, 0, 0);
        return self;
    }

    /// <summary>
    /// An XtuTuningChangeList is built with the tuning item node helper: its first two words are
    /// treated as a tuning item list's head and size.
    /// </summary>
    internal static unsafe XtuTuningChangeList* ConstructXtuTuningChangeList(XtuTuningChangeList* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyTuningItemNode((std.ii*)self, 0, 0);
        return self;
    }

    internal static unsafe void ConstructTuningItem(std.ig* allocator, TuningItem* _Ptr, TuningItem* value)
    {
        CopyConstructTuningItem(_Ptr, value);
    }

    internal static unsafe TuningItem* ForwardTuningItem(TuningItem* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// 35791394 is the largest count whose size at 120 bytes per node fits in 32 bits (35791394 ×
    /// 120 = 4294967280).
    /// </summary>
    internal static unsafe uint TuningItemAllocatorMaxSize(std.ig* allocator)
    {
        return 35791394u;
    }

    internal static unsafe std.ig* GetTuningItemAllocatorFromPair(std.ih* self)
    {
        return (std.ig*)self;
    }

    internal static unsafe std.ig* GetTuningItemAllocatorFromVal(std.ii* self)
    {
        return (std.ig*)self;
    }

    internal static unsafe uint TuningItemListMaxSize(std.ik* self)
    {
        return 35791394u;
    }

    internal static unsafe TuningItem* TuningItemAddress(TuningItem* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ao* ConstructTuningItemConstIterator(std.ao* self, std.im* _Pnode, std.io* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.ip* ConstructTuningItemIterator(std.ip* self, std.im* _Pnode, std.io* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.ip* GetTuningItemHeadIterator(std.ik* self, std.ip* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Zeroes both words of the list data, leaving a null head and a count of 0 with no head node
    /// allocated.
    /// </summary>
    internal static unsafe std.io* InitTuningItemData(std.io* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// The allocator argument _Val1 is not stored because allocators hold no state; only the two
    /// words are zeroed.
    /// </summary>
    internal static unsafe std.ih* ConstructTuningItemPairWithAllocator(std.ih* self, std._One_then_variadic_args_t tag, std.ig* _Val1)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Returns the byte size for _Count nodes of 120 bytes, or uint.MaxValue when the count exceeds
    /// the limit. For example, 3 gives 360, and 35791395 gives uint.MaxValue instead of a wrapped
    /// product.
    /// </summary>
    internal static uint TuningItemAllocationSize(uint _Count)
    {
        uint size = _Count * 120u;
        // The product is computed first and may wrap, but it is only returned when the count is
        // within the limit, so a wrapped value is never used.
        return 35791394u < _Count ? uint.MaxValue : size;
    }

    /// <summary>
    /// Allocates raw memory for _Count tuning item nodes of 120 bytes each. No constructors run;
    /// the caller must initialise the nodes.
    /// </summary>
    internal static unsafe std.im* AllocateTuningItemNodes(std.ig* allocator, uint _Count)
    {
        uint num = _Count * 120u;
        void* memory;
        // Counts over the limit skip this block and fall through with the size forced to
        // uint.MaxValue.
        if (35791394u >= _Count)
        {
            // Requests under 4096 bytes return straight from here. For example, 30 nodes need 3600
            // bytes; 35 nodes need 4200 and reach the call at the end, which also uses @new.
            if (num < 4096u)
            {
                // A zero count returns null without allocating, so callers must accept a null
                // result for empty requests.
                if (num != 0u)
                {
                    memory = @new(num);
                }
                else
                {
                    memory = null;
                }
                return (std.im*)memory;
            }
        }
        else
        {
            // Replaces the wrapped product so an over-limit count asks @new for uint.MaxValue
            // bytes rather than a small wrapped size.
            num = uint.MaxValue;
        }
        // Reached by requests of 4096 bytes or more and by capped over-limit counts.
        memory = @new(num);
        return (std.im*)memory;
    }

    internal static unsafe std.im** ForwardTuningItemNodePointer(std.im** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies one 32-bit pointer word from value into _Ptr; the allocator is unused.
    /// </summary>
    internal static unsafe void ConstructTuningItemNodePointer(std.ig* allocator, std.im** _Ptr, std.im** value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    internal static unsafe std.im* BuyTuningItemHead(std.ii* self)
    {
        return BuyTuningItemNode(self, 0, 0);
    }

    /// <summary>
    /// The _Al argument is ignored; construction matches ConstructTuningItemVal.
    /// </summary>
    internal static unsafe std.ii* ConstructTuningItemValWithAllocator(std.ii* self, std.ig* _Al)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyTuningItemNode(self, 0, 0);
        return self;
    }

    internal static unsafe std.ig* ForwardTuningItemAllocator(std.ig* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ij* ConstructTuningItemAllocWithAllocator(std.ij* self, std.ig* _Al)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyTuningItemNode((std.ii*)self, 0, 0);
        return self;
    }

    internal static unsafe std.ig* TuningItemAllocatorAddress(std.ig* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty: no proxy objects are kept, so there is nothing to swap.
    /// </summary>
    internal static unsafe void SwapTuningItemProxy(std.ii* self, std.ii* _Right)
    {
    }

    internal static unsafe std.im** MoveTuningItemNodePointer(std.im** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges two node pointers through 32-bit words. SwapTuningItemNodePointerValues below does
    /// exactly the same.
    /// </summary>
    internal static unsafe void SwapTuningItemNodePointers(std.im** _Left, std.im** _Right)
    {
        std.im* node = (std.im*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)node;
    }

    /// <summary>
    /// Identical to SwapTuningItemNodePointers; both swap the single 32-bit word behind each
    /// pointer.
    /// </summary>
    internal static unsafe void SwapTuningItemNodePointerValues(std.im** _Left, std.im** _Right)
    {
        std.im* node = (std.im*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)node;
    }

    /// <summary>
    /// Unlike move-assignment, neither side is cleared: both the head and size words are exchanged
    /// in full, so each list keeps its own elements under the other name. The tag argument is not
    /// read.
    /// </summary>
    internal static unsafe void SwapTuningItemLists(std.ik* self, std.ik* _Right, std.aj tag)
    {
        uint size;
        std.im* node = (std.im*)*(int*)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)node;
        size = (uint)(*(int*)((ulong)self + 4));
        *(int*)((ulong)self + 4) = *(int*)((ulong)_Right + 4);
        *(int*)((ulong)_Right + 4) = (int)size;
    }

    internal static unsafe std.ik* TuningItemListAddress(std.ik* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ht* InitImportListData(std.ht* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    internal static unsafe std.hk* ConstructImportPairWithAllocator(std.hk* self, std._One_then_variadic_args_t tag, std.hc* _Val1)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Byte size for _Count nodes of 944 bytes, or uint.MaxValue above 4549753; for example, 2
    /// nodes give 1888.
    /// </summary>
    internal static uint ImportNodeAllocationSize(uint _Count)
    {
        uint size = _Count * 944u;
        return 4549753u < _Count ? uint.MaxValue : size;
    }

    internal static unsafe std.hs* AllocateImportNodes(std.hc* allocator, uint _Count)
    {
        uint num = _Count * 944u;
        void* memory;
        if (4549753u >= _Count)
        {
            if (num < 4096u)
            {
                if (num != 0u)
                {
                    memory = @new(num);
                }
                else
                {
                    memory = null;
                }
                return (std.hs*)memory;
            }
        }
        else
        {
            num = uint.MaxValue;
        }
        memory = @new(num);
        return (std.hs*)memory;
    }

    internal static unsafe std.hs** ForwardImportNodePointer(std.hs** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the pointer held at value into _Ptr as a single 32-bit word.
    /// </summary>
    internal static unsafe void ConstructImportNodePointer(std.hc* allocator, std.hs** _Ptr, std.hs** value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    /// <summary>
    /// Gets a head node by calling BuyImportNode with both trailing arguments 0, the same call the
    /// constructors use.
    /// </summary>
    internal static unsafe std.hs* BuyImportListHead(std.hd* self)
    {
        return BuyImportNode(self, 0, 0);
    }

    internal static unsafe std.hd* ConstructImportListValWithAllocator(std.hd* self, std.hc* _Al)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyImportNode(self, 0, 0);
        return self;
    }

    internal static unsafe std.hc* ForwardImportAllocator(std.hc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hl* ConstructImportListAllocWithAllocator(std.hl* self, std.hc* _Al)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyImportNode((std.hd*)self, 0, 0);
        return self;
    }

    internal static unsafe std.hc* ImportAllocatorAddress(std.hc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty because no proxy is kept for this list.
    /// </summary>
    internal static unsafe void SwapImportListProxy(std.hd* self, std.hd* _Right)
    {
    }

    internal static unsafe std.hs** MoveImportNodePointer(std.hs** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapImportNodePointers(std.hs** _Left, std.hs** _Right)
    {
        std.hs* node = (std.hs*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)node;
    }

    internal static unsafe void SwapImportNodePointerValues(std.hs** _Left, std.hs** _Right)
    {
        std.hs* node = (std.hs*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)node;
    }

    /// <summary>
    /// Swaps head and size words between two import lists without clearing either one, so elements
    /// are exchanged rather than discarded.
    /// </summary>
    internal static unsafe void SwapImportLists(std.hb* self, std.hb* _Right, std.aj tag)
    {
        uint size;
        std.hs* node = (std.hs*)*(int*)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)node;
        size = (uint)(*(int*)((ulong)self + 4));
        *(int*)((ulong)self + 4) = *(int*)((ulong)_Right + 4);
        *(int*)((ulong)_Right + 4) = (int)size;
    }

    internal static unsafe std.hb* ImportListAddress(std.hb* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Leaves a null head and zero count; no head node is obtained here, unlike in the
    /// constructors.
    /// </summary>
    internal static unsafe std.hy* InitIncompatibleListData(std.hy* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    internal static unsafe std.hm* ConstructIncompatiblePairWithAllocator(std.hm* self, std._One_then_variadic_args_t tag, std.hf* _Val1)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    internal static unsafe std.hx* AllocateIncompatibleNodes(std.hf* allocator, uint _Count)
    {
        uint num = _Count * 136u;
        void* memory;
        // Counts above 31580641 bypass this block, and the size becomes uint.MaxValue.
        if (31580641u >= _Count)
        {
            if (num < 4096u)
            {
                if (num != 0u)
                {
                    memory = @new(num);
                }
                else
                {
                    memory = null;
                }
                return (std.hx*)memory;
            }
        }
        else
        {
            num = uint.MaxValue;
        }
        memory = @new(num);
        return (std.hx*)memory;
    }

    internal static unsafe std.hx** ForwardIncompatibleNodePointer(std.hx** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructIncompatibleNodePointer(std.hf* allocator, std.hx** _Ptr, std.hx** value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    /// <summary>
    /// Returns a fresh node from BuyIncompatibleNode(self, 0, 0) for use as a list head.
    /// </summary>
    internal static unsafe std.hx* BuyIncompatibleListHead(std.hg* self)
    {
        return BuyIncompatibleNode(self, 0, 0);
    }

    internal static unsafe std.hg* ConstructIncompatibleListValWithAllocator(std.hg* self, std.hf* _Al)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyIncompatibleNode(self, 0, 0);
        return self;
    }

    internal static unsafe std.hf* ForwardIncompatibleAllocator(std.hf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hn* ConstructIncompatibleListAllocWithAllocator(std.hn* self, std.hf* _Al)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        *(int*)self = (int)BuyIncompatibleNode((std.hg*)self, 0, 0);
        return self;
    }

    internal static unsafe std.hf* IncompatibleAllocatorAddress(std.hf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapIncompatibleListProxy(std.hg* self, std.hg* _Right)
    {
    }

    internal static unsafe std.hx** MoveIncompatibleNodePointer(std.hx** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapIncompatibleNodePointers(std.hx** _Left, std.hx** _Right)
    {
        std.hx* node = (std.hx*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)node;
    }

    internal static unsafe void SwapIncompatibleNodePointerValues(std.hx** _Left, std.hx** _Right)
    {
        std.hx* node = (std.hx*)*(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)node;
    }

    /// <summary>
    /// Full exchange of head and size between two incompatible lists, with no clearing.
    /// </summary>
    internal static unsafe void SwapIncompatibleLists(std.he* self, std.he* _Right, std.aj tag)
    {
        uint size;
        std.hx* node = (std.hx*)*(int*)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)node;
        size = (uint)(*(int*)((ulong)self + 4));
        *(int*)((ulong)self + 4) = *(int*)((ulong)_Right + 4);
        *(int*)((ulong)_Right + 4) = (int)size;
    }

    internal static unsafe std.he* IncompatibleListAddress(std.he* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes the head and size words of the change list data without allocating a head node.
    /// </summary>
    internal static unsafe std.ic* InitChangeListData(std.ic* self)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    internal static unsafe std.ho* ConstructChangePairWithAllocator(std.ho* self, std._One_then_variadic_args_t tag, std.hi* _Val1)
    {
        *(int*)self = 0;
        *(int*)((ulong)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Byte size for _Count change nodes of 20 bytes. For example, 10 nodes give 200, and any count
    /// above 214748364 gives uint.MaxValue.
    /// </summary>
    internal static uint ChangeNodeAllocationSize(uint _Count)
    {
        uint size = _Count * 20u;
        // The cap keeps a wrapped product from being returned: 214748365 × 20 would exceed 32
        // bits.
        return 214748364u < _Count ? uint.MaxValue : size;
    }

    internal static unsafe std.ib* AllocateChangeNodes(std.hi* allocator, uint _Count)
    {
        uint num = _Count * 20u;
        void* memory;
        // Counts over the limit skip the small path and ask @new for uint.MaxValue bytes.
        if (214748364u >= _Count)
        {
            if (num < 4096u)
            {
                if (num != 0u)
                {
                    memory = @new(num);
                }
                else
                {
                    memory = null;
                }
                return (std.ib*)memory;
            }
        }
        else
        {
            num = uint.MaxValue;
        }
        memory = @new(num);
        return (std.ib*)memory;
    }

    internal static unsafe std.ib** ForwardChangeNodePointer(std.ib** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes the 32-bit pointer word from value into _Ptr; the allocator is not used.
    /// </summary>
    internal static unsafe void ConstructChangeNodePointer(std.hi* allocator, std.ib** _Ptr, std.ib** value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    /// <summary>
    /// Supplies a head node through BuyChangeNode(self, 0, 0), the same call made by the change
    /// list constructors.
    /// </summary>
    internal static unsafe std.ib* BuyChangeListHead(std.hj* self)
    {
        return BuyChangeNode(self, 0, 0);
    }
}
