/*
 * Raw-memory helpers for several node-based lists (control items, tuning values, categories,
 * hardware items and doubles) and for a small-buffer char string, all reading and writing 32-bit
 * words at fixed byte offsets. Each list object holds its head node pointer in its first word and
 * its element count in the second. Construction zeroes both words before a head node is bought.
 * Nodes carry their payload at offset 8 and are released with sized deletes. Byte-count helpers
 * clamp to uint.MaxValue instead of wrapping. A string keeps a 16-byte area that is either inline
 * text or a heap pointer, with its length at offset 16 and its capacity at 20; a few wrappers also
 * reach a global profile library.
 */
using System;

#pragma warning disable 109



internal partial class Module1
{
    /// <summary>
    /// Exchanges two list objects in constant time by swapping their first word (head node pointer)
    /// and their second word (element count at offset 4). No node is touched, so each node simply
    /// changes owner along with its head. The allocator tag argument is not read.
    /// </summary>
    internal static unsafe void SwapControlItemList(global::std.gp* h, global::std.gp* _Right, global::std.aj __unnamed001)
    {
        uint num;
        // The head is read as a 32-bit int, so this layout holds only where pointers are 4 bytes
        // wide.
        global::std.gr* gR = ((global::std.gr*)(*(int*)h));
        *(int*)h = *(int*)_Right;
        *(int*)_Right = ((int)(gR));
        // The count is swapped along with the head; swapping only one field would pair a head with
        // the other list's size.
        num = ((uint)(*(int*)((global::System.IntPtr)h + 4)));
        *(int*)((global::System.IntPtr)h + 4) = *(int*)((global::System.IntPtr)_Right + 4);
        *(int*)((global::System.IntPtr)_Right + 4) = ((int)(num));
    }

    internal static unsafe global::std.gp* AddressOfControlItemList(global::std.gp* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sets the head pointer and the count to zero, giving a list value with no head node yet;
    /// nothing is allocated.
    /// </summary>
    internal static unsafe global::std.jr* InitCategoryListVal(global::std.jr* h)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        return h;
    }

    /// <summary>
    /// Zeroes the same two words as InitCategoryListVal; the tag and the allocator argument _Val1
    /// are not read.
    /// </summary>
    internal static unsafe global::std.ji* InitCategoryListCompressedPair(global::std.ji* h, global::std._One_then_variadic_args_t __unnamed000, global::std.jc* _Val1)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        return h;
    }

    /// <summary>
    /// Computes the bytes needed for _Count category nodes at 60 bytes each. 71582788 is the
    /// largest count whose product fits in 32 bits: 71582788 × 60 = 4294967280, while 71582789 × 60
    /// = 4294967340 would wrap, so larger counts return uint.MaxValue instead of a wrapped small
    /// number.
    /// </summary>
    internal static uint GetCategoryNodeBytes(uint _Count)
    {
        // The product is computed first and may wrap; it is kept only when the count check below
        // passes.
        uint res = _Count * 60u;
        uint nuint0;
        if(71582788u >= _Count)
        {
            nuint0 = (uint)(res);
        }
        else
        {
            nuint0 = uint.MaxValue;
        }

        res = nuint0;
        return res;
    }

    internal static unsafe global::std.js* AllocateCategoryNodes(global::std.jc* h, uint _Count)
    {
        uint num = _Count * 60u;
        if(71582788u < _Count)
        {
            num = uint.MaxValue;
        }

        void* ptr;
        // Both branches below call @new the same way; only a zero size is handled differently.
        if(num >= 4096u)
        {
            ptr = @new(num);
        }
        else
        {
            if(num != 0u)
            {
                ptr = @new(num);
            }
            else
            {
                ptr = null;
            }
        }

        return ((global::std.js*)(ptr));
    }

    internal static unsafe global::std.js** PassCategoryNodePtr(global::std.js** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pointer value held in h into the slot _Ptr; the allocator argument is unused.
    /// </summary>
    internal static unsafe void ConstructCategoryNodePtr(global::std.jc* __unnamed000, global::std.js** _Ptr, global::std.js** h)
    {
        *(int*)_Ptr = *(int*)h;
    }

    /// <summary>
    /// Buys a node through BuyCategoryNode with both extra arguments 0 and returns it unchanged.
    /// </summary>
    internal static unsafe global::std.js* BuyCategoryHeadNode(global::std.jd* h)
    {
        return BuyCategoryNode(h, 0, 0);
    }

    /// <summary>
    /// Head and count are zeroed before the head node is bought, so the object reads as an empty,
    /// headless list until BuyCategoryNode returns; its result is then stored as the head at offset
    /// 0. The count stays 0 and _Al is not read.
    /// </summary>
    internal static unsafe global::std.jd* ConstructCategoryListVal(global::std.jd* h, global::std.jc* _Al)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        *(int*)h = ((int)(BuyCategoryNode(h, 0, 0)));
        return h;
    }

    internal static unsafe global::std.jc* AddressOfCategoryAllocator(global::std.jc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Applies the same steps as ConstructCategoryListVal to a jj object by treating it as a jd,
    /// which relies on both types starting with the head pointer and the count.
    /// </summary>
    internal static unsafe global::std.jj* ConstructCategoryListAlloc(global::std.jj* h, global::std.jc* _Al)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        *(int*)h = ((int)(BuyCategoryNode(((global::std.jd*)(h)), 0, 0)));
        return h;
    }

    internal static unsafe global::std.jc* ForwardCategoryAllocator(global::std.jc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Does nothing; the exchange of two category lists is done entirely by SwapCategoryList.
    /// </summary>
    internal static unsafe void SwapCategoryContainerProxy(global::std.jd* h, global::std.jd* _Right)
    {
    }

    internal static unsafe global::std.js** ForwardCategoryNodePtr(global::std.js** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the two node pointers through a temporary.
    /// </summary>
    internal static unsafe void SwapCategoryNodePtr(global::std.js** _Left, global::std.js** _Right)
    {
        global::std.js* jS = ((global::std.js*)(*(int*)_Left));
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = ((int)(jS));
    }

    /// <summary>
    /// Same body as SwapCategoryNodePtr.
    /// </summary>
    internal static unsafe void SwapCategoryNodePtrValues(global::std.js** _Left, global::std.js** _Right)
    {
        global::std.js* jS = ((global::std.js*)(*(int*)_Left));
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = ((int)(jS));
    }

    /// <summary>
    /// Same two-word exchange as SwapControlItemList, here for category lists: head at offset 0,
    /// count at offset 4.
    /// </summary>
    internal static unsafe void SwapCategoryList(global::std.jb* h, global::std.jb* _Right, global::std.aj __unnamed001)
    {
        uint num;
        global::std.js* jS = ((global::std.js*)(*(int*)h));
        *(int*)h = *(int*)_Right;
        *(int*)_Right = ((int)(jS));
        num = ((uint)(*(int*)((global::System.IntPtr)h + 4)));
        *(int*)((global::System.IntPtr)h + 4) = *(int*)((global::System.IntPtr)_Right + 4);
        *(int*)((global::System.IntPtr)_Right + 4) = ((int)(num));
    }

    internal static unsafe global::std.jb* AddressOfCategoryList(global::std.jb* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes head and count without buying a head node.
    /// </summary>
    internal static unsafe global::std.ju* InitHardwareListVal(global::std.ju* h)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        return h;
    }

    internal static unsafe global::std.jk* InitHardwareListCompressedPair(global::std.jk* h, global::std._One_then_variadic_args_t __unnamed000, global::std.jf* _Val1)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        return h;
    }

    /// <summary>
    /// Computes the bytes for 104-byte hardware nodes. 41297762 × 104 = 4294967248 fits in 32 bits,
    /// while 41297763 × 104 = 4294967352 does not, so counts above 41297762 clamp to uint.MaxValue.
    /// </summary>
    internal static uint GetHardwareNodeBytes(uint _Count)
    {
        uint res = _Count * 104u;
        uint nuint0;
        if(41297762u >= _Count)
        {
            nuint0 = (uint)(res);
        }
        else
        {
            nuint0 = uint.MaxValue;
        }

        res = nuint0;
        return res;
    }

    /// <summary>
    /// Hardware counterpart of AllocateCategoryNodes: 104 bytes per node, null for a zero count,
    /// and the clamped size for counts over 41297762.
    /// </summary>
    internal static unsafe global::std.jv* AllocateHardwareNodes(global::std.jf* h, uint _Count)
    {
        uint num = _Count * 104u;
        if(41297762u < _Count)
        {
            num = uint.MaxValue;
        }

        void* ptr;
        if(num >= 4096u)
        {
            ptr = @new(num);
        }
        else
        {
            if(num != 0u)
            {
                ptr = @new(num);
            }
            else
            {
                ptr = null;
            }
        }

        return ((global::std.jv*)(ptr));
    }

    internal static unsafe global::std.jv** PassHardwareNodePtr(global::std.jv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructHardwareNodePtr(global::std.jf* __unnamed000, global::std.jv** _Ptr, global::std.jv** h)
    {
        *(int*)_Ptr = *(int*)h;
    }

    internal static unsafe global::std.jv* BuyHardwareHeadNode(global::std.jg* h)
    {
        return BuyHardwareNode(h, 0, 0);
    }

    /// <summary>
    /// Zeroes head and count, then stores the head node from BuyHardwareNode at offset 0; the count
    /// remains 0 and _Al is not read.
    /// </summary>
    internal static unsafe global::std.jg* ConstructHardwareListVal(global::std.jg* h, global::std.jf* _Al)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        *(int*)h = ((int)(BuyHardwareNode(h, 0, 0)));
        return h;
    }

    internal static unsafe global::std.jf* AddressOfHardwareAllocator(global::std.jf* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same construction as ConstructHardwareListVal, viewing the jl object as a jg.
    /// </summary>
    internal static unsafe global::std.jl* ConstructHardwareListAlloc(global::std.jl* h, global::std.jf* _Al)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        *(int*)h = ((int)(BuyHardwareNode(((global::std.jg*)(h)), 0, 0)));
        return h;
    }

    internal static unsafe global::std.jf* ForwardHardwareAllocator(global::std.jf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapHardwareContainerProxy(global::std.jg* h, global::std.jg* _Right)
    {
    }

    internal static unsafe global::std.jv** ForwardHardwareNodePtr(global::std.jv** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges two hardware node pointers through a temporary.
    /// </summary>
    internal static unsafe void SwapHardwareNodePtr(global::std.jv** _Left, global::std.jv** _Right)
    {
        global::std.jv* jV = ((global::std.jv*)(*(int*)_Left));
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = ((int)(jV));
    }

    internal static unsafe void SwapHardwareNodePtrValues(global::std.jv** _Left, global::std.jv** _Right)
    {
        global::std.jv* jV = ((global::std.jv*)(*(int*)_Left));
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = ((int)(jV));
    }

    /// <summary>
    /// Constant-time swap of two hardware lists' head pointers and counts; the nodes themselves
    /// stay where they are.
    /// </summary>
    internal static unsafe void SwapHardwareList(global::std.je* h, global::std.je* _Right, global::std.aj __unnamed001)
    {
        uint num;
        global::std.jv* jV = ((global::std.jv*)(*(int*)h));
        *(int*)h = *(int*)_Right;
        *(int*)_Right = ((int)(jV));
        num = ((uint)(*(int*)((global::System.IntPtr)h + 4)));
        *(int*)((global::System.IntPtr)h + 4) = *(int*)((global::System.IntPtr)_Right + 4);
        *(int*)((global::System.IntPtr)_Right + 4) = ((int)(num));
    }

    internal static unsafe global::std.je* AddressOfHardwareList(global::std.je* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Frees one control-item node with a sized delete of 784 bytes. Only the node memory is
    /// released; FreeControlItemNodeAndValue also destructs the payload.
    /// </summary>
    internal static unsafe void FreeControlItemNode(global::std.gu* h, global::std.gr* _Pnode)
    {
        delete(_Pnode, 784u);
    }

    /// <summary>
    /// Frees the node whose address sits in the list's first word. The head pointer itself is left
    /// unchanged, so it must not be read as a live node afterwards.
    /// </summary>
    internal static unsafe void FreeControlItemHead(global::std.gu* h)
    {
        delete(((void*)(*(int*)h)), 784u);
    }

    /// <summary>
    /// Treats a jh as a gu, relying on the head pointer being its first word.
    /// </summary>
    internal static unsafe void FreeControlItemListHead(global::std.jh* h)
    {
        FreeControlItemHead(((global::std.gu*)(h)));
    }

    /// <summary>
    /// Returns the address of the element count, the second 32-bit word, so it can be read or
    /// updated in place.
    /// </summary>
    internal static unsafe uint* ControlItemListSize(global::std.gu* h)
    {
        return (uint*)((global::System.IntPtr)h + 4);
    }

    /// <summary>
    /// The list value sits at the start of the pair, so the pointer is only retyped.
    /// </summary>
    internal static unsafe global::std.gs* ControlItemListValFromPair(global::std.gt* h)
    {
        return (global::std.gs*)h;
    }

    internal static unsafe global::std.gs* ControlItemListValFromList(global::std.gu* h)
    {
        return ((global::std.gs*)(h));
    }

    /// <summary>
    /// Returns the address of the head-node pointer at offset 0.
    /// </summary>
    internal static unsafe global::std.gr** ControlItemListHead(global::std.gu* h)
    {
        return (global::std.gr**)h;
    }

    /// <summary>
    /// The allocator shares the object's start address, so a plain cast is enough.
    /// </summary>
    internal static unsafe global::std.ja* ControlItemAllocFromPair(global::std.gt* h)
    {
        return (global::std.ja*)h;
    }

    internal static unsafe global::std.ja* ControlItemAllocFromList(global::std.gu* h)
    {
        return ((global::std.ja*)(h));
    }

    /// <summary>
    /// A tuning-value node is 88 bytes: an 80-byte TuningValue at offset 8 plus the 8 bytes before
    /// it (8 + 80 = 88).
    /// </summary>
    internal static unsafe void FreeTuningValueNode(global::std.ha* h, global::std.gx* _Pnode)
    {
        delete(_Pnode, 88u);
    }

    /// <summary>
    /// Frees the head node found at offset 0 using the 88-byte node size.
    /// </summary>
    internal static unsafe void FreeTuningValueHead(global::std.ha* h)
    {
        delete(((void*)(*(int*)h)), 88u);
    }

    internal static unsafe void FreeTuningValueListHead(global::std.jo* h)
    {
        FreeTuningValueHead(((global::std.ha*)(h)));
    }

    /// <summary>
    /// Returns the address of the tuning-value count at offset 4.
    /// </summary>
    internal static unsafe uint* TuningValueListSize(global::std.ha* h)
    {
        return (uint*)((global::System.IntPtr)h + 4);
    }

    internal static unsafe global::std.gy* TuningValueListValFromPair(global::std.gz* h)
    {
        return (global::std.gy*)h;
    }

    internal static unsafe global::std.gy* TuningValueListValFromList(global::std.ha* h)
    {
        return ((global::std.gy*)(h));
    }

    internal static unsafe global::std.gx** TuningValueListHead(global::std.ha* h)
    {
        return (global::std.gx**)h;
    }

    internal static unsafe global::std.hv* TuningValueAllocFromPair(global::std.gz* h)
    {
        return (global::std.hv*)h;
    }

    internal static unsafe global::std.hv* TuningValueAllocFromList(global::std.ha* h)
    {
        return ((global::std.hv*)(h));
    }

    /// <summary>
    /// Destructs the TuningValue, then frees its 80 bytes only when bit 0 of A_0 is set. With A_0 =
    /// 0 the memory stays allocated, as it must for a value embedded in a node. h is returned
    /// either way.
    /// </summary>
    internal static unsafe void* DeleteTuningValue(global::NS_OverclockingSdkWrapper.TuningValue* h, uint A_0)
    {
        DestructTuningValue(h);
        if((A_0 & 1u) != 0u)
        {
            delete(h, 80u);
        }

        return ((void*)(h));
    }

    /// <summary>
    /// Destructs in place without freeing; the node holding the value is freed separately.
    /// </summary>
    internal static unsafe void DestroyTuningValue(global::std.hv* __unnamed000, global::NS_OverclockingSdkWrapper.TuningValue* _Ptr)
    {
        DestructTuningValue(_Ptr);
    }

    internal static unsafe global::NS_OverclockingSdkWrapper.TuningValue* AddressOfTuningValue(global::NS_OverclockingSdkWrapper.TuningValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Node pointers need no cleanup, so this is empty.
    /// </summary>
    internal static unsafe void DestroyTuningValueNodePtr(global::std.hv* __unnamed000, global::std.gx** _Ptr)
    {
    }

    internal static unsafe global::std.gx** AddressOfTuningValueNodePtr(global::std.gx** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Frees the 88-byte node memory only, without touching the TuningValue inside.
    /// </summary>
    internal static unsafe void DeallocateTuningValueNode(global::std.hv* _Al, global::std.gx* _Ptr)
    {
        delete(_Ptr, 88u);
    }

    /// <summary>
    /// The destructor runs before the delete because the TuningValue lives inside the node at
    /// offset 8; freeing first would leave it to be destructed in released memory.
    /// </summary>
    internal static unsafe void FreeTuningValueNodeAndValue(global::std.jo* h, global::std.gx* _Pnode)
    {
        DestructTuningValue(((global::NS_OverclockingSdkWrapper.TuningValue*)((global::System.IntPtr)_Pnode + 8)));
        delete(_Pnode, 88u);
    }

    /// <summary>
    /// Tears the list down by passing it to ClearTuningValueList.
    /// </summary>
    internal static unsafe void DestroyTuningValueList(global::std.gv* h)
    {
        ClearTuningValueList(h);
    }

    /// <summary>
    /// Destructs the TuningControlItem and frees 776 bytes when bit 0 of A_0 is set. 776 is the
    /// item's size inside a 784-byte node (784 − 8).
    /// </summary>
    internal static unsafe void* DeleteTuningControlItem(global::NS_OverclockingSdkWrapper.TuningControlItem* h, uint A_0)
    {
        DestructTuningControlItem(h);
        if((A_0 & 1u) != 0u)
        {
            delete(h, 776u);
        }

        return ((void*)(h));
    }

    /// <summary>
    /// Destructs the item without freeing it; the node's memory is released by another call.
    /// </summary>
    internal static unsafe void DestroyTuningControlItem(global::std.ja* __unnamed000, global::NS_OverclockingSdkWrapper.TuningControlItem* _Ptr)
    {
        DestructTuningControlItem(_Ptr);
    }

    internal static unsafe global::NS_OverclockingSdkWrapper.TuningControlItem* AddressOfTuningControlItem(global::NS_OverclockingSdkWrapper.TuningControlItem* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyControlItemNodePtr(global::std.ja* __unnamed000, global::std.gr** _Ptr)
    {
    }

    internal static unsafe global::std.gr** AddressOfControlItemNodePtr(global::std.gr** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Frees the 784-byte control-item node memory without destructing its payload.
    /// </summary>
    internal static unsafe void DeallocateControlItemNode(global::std.ja* _Al, global::std.gr* _Ptr)
    {
        delete(_Ptr, 784u);
    }

    /// <summary>
    /// Destructs the item at offset 8 first, then frees the 784-byte node it lives in.
    /// </summary>
    internal static unsafe void FreeControlItemNodeAndValue(global::std.jh* h, global::std.gr* _Pnode)
    {
        DestructTuningControlItem(((global::NS_OverclockingSdkWrapper.TuningControlItem*)((global::System.IntPtr)_Pnode + 8)));
        delete(_Pnode, 784u);
    }

    /// <summary>
    /// Tears the list down by passing it to ClearControlItemList.
    /// </summary>
    internal static unsafe void DestroyControlItemList(global::std.gp* h)
    {
        ClearControlItemList(h);
    }

    /// <summary>
    /// Category nodes are 60 bytes, matching GetCategoryNodeBytes.
    /// </summary>
    internal static unsafe void FreeCategoryNode(global::std.jd* h, global::std.js* _Pnode)
    {
        delete(_Pnode, 60u);
    }

    internal static unsafe void FreeCategoryHead(global::std.jd* h)
    {
        delete(((void*)(*(int*)h)), 60u);
    }

    internal static unsafe void FreeCategoryListHead(global::std.jj* h)
    {
        FreeCategoryHead(((global::std.jd*)(h)));
    }

    /// <summary>
    /// Returns the address of the category count at offset 4.
    /// </summary>
    internal static unsafe uint* CategoryListSize(global::std.jd* h)
    {
        return (uint*)((global::System.IntPtr)h + 4);
    }

    internal static unsafe global::std.jr* CategoryListValFromPair(global::std.ji* h)
    {
        return (global::std.jr*)h;
    }

    internal static unsafe global::std.jr* CategoryListValFromList(global::std.jd* h)
    {
        return ((global::std.jr*)(h));
    }

    internal static unsafe global::std.js** CategoryListHead(global::std.jd* h)
    {
        return (global::std.js**)h;
    }

    internal static unsafe global::std.jc* CategoryAllocFromPair(global::std.ji* h)
    {
        return (global::std.jc*)h;
    }

    internal static unsafe global::std.jc* CategoryAllocFromList(global::std.jd* h)
    {
        return ((global::std.jc*)(h));
    }

    /// <summary>
    /// Passes the item to DeleteTuningCategoryItem with flags 0, where the other lists use a
    /// destructor helper instead.
    /// </summary>
    internal static unsafe void DestroyTuningCategoryItem(global::std.jc* __unnamed000, global::NS_OverclockingSdkWrapper.TuningCategoryItem* _Ptr)
    {
        DeleteTuningCategoryItem(_Ptr, 0u);
    }

    internal static unsafe global::NS_OverclockingSdkWrapper.TuningCategoryItem* AddressOfTuningCategoryItem(global::NS_OverclockingSdkWrapper.TuningCategoryItem* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyCategoryNodePtr(global::std.jc* __unnamed000, global::std.js** _Ptr)
    {
    }

    internal static unsafe global::std.js** AddressOfCategoryNodePtr(global::std.js** _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocateCategoryNode(global::std.jc* _Al, global::std.js* _Ptr)
    {
        delete(_Ptr, 60u);
    }

    /// <summary>
    /// Runs DeleteTuningCategoryItem on the payload at offset 8 with flags 0, then frees the
    /// 60-byte node. This order keeps the payload's memory valid while it is torn down.
    /// </summary>
    internal static unsafe void FreeCategoryNodeAndValue(global::std.jj* h, global::std.js* _Pnode)
    {
        DeleteTuningCategoryItem(((global::NS_OverclockingSdkWrapper.TuningCategoryItem*)((global::System.IntPtr)_Pnode + 8)), 0u);
        delete(_Pnode, 60u);
    }

    /// <summary>
    /// Tears the list down by passing it to ClearCategoryList.
    /// </summary>
    internal static unsafe void DestroyCategoryList(global::std.jb* h)
    {
        ClearCategoryList(h);
    }

    /// <summary>
    /// Frees only the 104-byte node memory; the SystemHardwareItem inside is not destructed.
    /// </summary>
    internal static unsafe void FreeHardwareNode(global::std.jg* h, global::std.jv* _Pnode)
    {
        delete(_Pnode, 104u);
    }

    internal static unsafe void FreeHardwareHead(global::std.jg* h)
    {
        delete(((void*)(*(int*)h)), 104u);
    }

    internal static unsafe void FreeHardwareListHead(global::std.jl* h)
    {
        FreeHardwareHead(((global::std.jg*)(h)));
    }

    internal static unsafe uint* HardwareListSize(global::std.jg* h)
    {
        return (uint*)((global::System.IntPtr)h + 4);
    }

    internal static unsafe global::std.ju* HardwareListValFromPair(global::std.jk* h)
    {
        return (global::std.ju*)h;
    }

    internal static unsafe global::std.ju* HardwareListValFromList(global::std.jg* h)
    {
        return ((global::std.ju*)(h));
    }

    internal static unsafe global::std.jv** HardwareListHead(global::std.jg* h)
    {
        return (global::std.jv**)h;
    }

    internal static unsafe global::std.jf* HardwareAllocFromPair(global::std.jk* h)
    {
        return (global::std.jf*)h;
    }

    internal static unsafe global::std.jf* HardwareAllocFromList(global::std.jg* h)
    {
        return ((global::std.jf*)(h));
    }

    /// <summary>
    /// Follows the same bit-0 rule as DeleteTuningValue but frees 96 bytes; 96 + 8 = 104, the
    /// hardware node size.
    /// </summary>
    internal static unsafe void* DeleteSystemHardwareItem(global::NS_OverclockingSdkWrapper.SystemHardwareItem* h, uint A_0)
    {
        DestructSystemHardwareItem(h);
        if((A_0 & 1u) != 0u)
        {
            delete(h, 96u);
        }

        return ((void*)(h));
    }

    internal static unsafe void DestroySystemHardwareItem(global::std.jf* __unnamed000, global::NS_OverclockingSdkWrapper.SystemHardwareItem* _Ptr)
    {
        DestructSystemHardwareItem(_Ptr);
    }

    internal static unsafe global::NS_OverclockingSdkWrapper.SystemHardwareItem* AddressOfSystemHardwareItem(global::NS_OverclockingSdkWrapper.SystemHardwareItem* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyHardwareNodePtr(global::std.jf* __unnamed000, global::std.jv** _Ptr)
    {
    }

    internal static unsafe global::std.jv** AddressOfHardwareNodePtr(global::std.jv** _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocateHardwareNode(global::std.jf* _Al, global::std.jv* _Ptr)
    {
        delete(_Ptr, 104u);
    }

    /// <summary>
    /// Destructs the SystemHardwareItem at offset 8 before freeing the 104-byte node that contains
    /// it.
    /// </summary>
    internal static unsafe void FreeHardwareNodeAndValue(global::std.jl* h, global::std.jv* _Pnode)
    {
        DestructSystemHardwareItem(((global::NS_OverclockingSdkWrapper.SystemHardwareItem*)((global::System.IntPtr)_Pnode + 8)));
        delete(_Pnode, 104u);
    }

    internal static unsafe void DestroyHardwareList(global::std.je* h)
    {
        ClearHardwareList(h);
    }

    /// <summary>
    /// U1 marshals the result as a single byte. h is not read, because the answer comes from the
    /// global library handle. False is returned when that handle or its ProfileLib is missing,
    /// instead of calling through null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ProfileLibraryInitializeCheck(global::NS_OverclockingSdkWrapper.CProfileLibraryImpl* h)
    {
        if(IsProfileLibraryAvailable())
        {
            return global::NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.InitializeCheck();
        }

        return false;
    }

    /// <summary>
    /// U1 marshals the result as one byte. The method reports true only when both the global handle
    /// and its ProfileLib are non-null.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProfileLibraryAvailable()
    {
        // GetGlobalOcLibraryHandle is called twice. The && stops at a null handle, so ProfileLib
        // is read only on a non-null one.
        if(global::NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() != null && global::NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib != null)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Calls Initialize only when IsProfileLibraryAvailable reports a handle with a ProfileLib.
    /// Otherwise nothing happens and no error is raised; h is not read.
    /// </summary>
    internal static unsafe void ProfileLibraryInitialize(global::NS_OverclockingSdkWrapper.CProfileLibraryImpl* h)
    {
        if(IsProfileLibraryAvailable())
        {
            global::NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.Initialize();
        }
    }

    /// <summary>
    /// Always returns null: iterators here carry no container link.
    /// </summary>
    internal static unsafe global::std._Container_base0* GetIteratorContainer(global::std._Iterator_base0* h)
    {
        return null;
    }

    /// <summary>
    /// Computes the bytes for 136-byte records. 31580641 × 136 = 4294967176 still fits in 32 bits,
    /// while 31580642 × 136 = 4294967312 wraps, so larger counts clamp to uint.MaxValue.
    /// </summary>
    internal static uint GetRecordArrayBytes(uint _Count)
    {
        uint res = _Count * 136u;
        uint nuint0;
        if(31580641u >= _Count)
        {
            nuint0 = (uint)(res);
        }
        else
        {
            nuint0 = uint.MaxValue;
        }

        res = nuint0;
        return res;
    }

    /// <summary>
    /// Boxes the converted decimal. Convert.ToDecimal throws OverflowException for NaN, infinities
    /// and values beyond the decimal range.
    /// </summary>
    internal static global::System.ValueType ToDecimalValue(double in_d)
    {
        return System.Convert.ToDecimal(in_d);
    }

    internal static unsafe global::std.ew* SelectDoubleAllocator(global::std.ew* h)
    {
        return h;
    }

    /// <summary>
    /// Zeroes head and count. The allocator takes no bytes of its own, as the cast in
    /// DoubleAllocFromPair shows.
    /// </summary>
    internal static unsafe global::std.kg* InitDoubleListCompressedPair(global::std.kg* h, global::std._Zero_then_variadic_args_t A_0)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        return h;
    }

    /// <summary>
    /// Zeroes both words, then stores the head node from BuyDoubleNode at offset 0; the count stays
    /// 0.
    /// </summary>
    internal static unsafe global::std.ev* ConstructDoubleListVal(global::std.ev* h)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        *(int*)h = ((int)(BuyDoubleNode(h, 0, 0)));
        return h;
    }

    internal static unsafe global::std.kh* ConstructDoubleListAllocDefault(global::std.kh* h)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        *(int*)h = ((int)(BuyDoubleNode(((global::std.ev*)(h)), 0, 0)));
        return h;
    }

    /// <summary>
    /// Builds a whole double list the same way, viewing the ee object as an ev.
    /// </summary>
    internal static unsafe global::std.ee* ConstructDoubleList(global::std.ee* h)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        *(int*)h = ((int)(BuyDoubleNode(((global::std.ev*)(h)), 0, 0)));
        return h;
    }

    /// <summary>
    /// Copies the double value from h into _Ptr.
    /// </summary>
    internal static unsafe void ConstructDouble(global::std.ew* __unnamed000, double* _Ptr, double* h)
    {
        *_Ptr = *h;
    }

    internal static unsafe double* ForwardDouble(double* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// 268435455 is uint.MaxValue / 16 rounded down: the largest number of 16-byte nodes whose byte
    /// count fits in 32 bits.
    /// </summary>
    internal static unsafe uint DoubleAllocatorMaxSize(global::std.ew* A_0)
    {
        return 268435455u;
    }

    internal static unsafe global::std.ew* DoubleAllocFromPair(global::std.kg* h)
    {
        return (global::std.ew*)h;
    }

    internal static unsafe global::std.ew* DoubleAllocFromList(global::std.ev* h)
    {
        return ((global::std.ew*)(h));
    }

    /// <summary>
    /// Reports the same limit as DoubleAllocatorMaxSize; h is not read.
    /// </summary>
    internal static unsafe uint DoubleListMaxSize(global::std.ee* h)
    {
        return 268435455u;
    }

    internal static unsafe double* AddressOfDouble(double* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// No-op: iterators here record no owning container.
    /// </summary>
    internal static unsafe void AdoptIterator(global::std._Iterator_base0* h, void* A_0)
    {
    }

    /// <summary>
    /// Stores only the node pointer. _Plist is ignored, so the iterator is one word wide.
    /// </summary>
    internal static unsafe global::std.ai* ConstructUncheckedDoubleIterator(global::std.ai* h, global::std.kj* _Pnode, global::std.kk* _Plist)
    {
        *(int*)h = ((int)(_Pnode));
        return h;
    }

    internal static unsafe global::std.kl* ConstructDoubleIterator(global::std.kl* h, global::std.kj* _Pnode, global::std.kk* _Plist)
    {
        *(int*)h = ((int)(_Pnode));
        return h;
    }

    /// <summary>
    /// The end iterator is the head node: its pointer is copied from the list's first word into n,
    /// which is also returned.
    /// </summary>
    internal static unsafe global::std.kl* DoubleListEnd(global::std.ee* h, global::std.kl* n)
    {
        *(int*)n = *(int*)h;
        return n;
    }

    /// <summary>
    /// Counts bytes up to the terminating zero and assigns that many characters through
    /// AssignStringChars; the terminator is not counted. For "abc" the scan stops with os three
    /// bytes on, so num is 3. _Ptr must point at readable, zero-terminated memory.
    /// </summary>
    internal static unsafe global::std.km* ConstructFromCString(global::std.km* h, sbyte* _Ptr)
    {
        sbyte* os = _Ptr;
        // The first byte is tested before the loop, so an empty string gives length 0 instead of
        // stepping past its terminator.
        if(*_Ptr != 0)
        {
            do
            {
                os = os + 1;
            } while(*os != 0);
        }

        int num = ((int)(os - _Ptr));
        return AssignStringChars(h, _Ptr, ((uint)(num)));
    }

    internal static unsafe global::std.km* AddressOfString(global::std.km* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapCharAllocator(global::std.kn* _Left, global::std.kn* _Right, global::std.aj __unnamed002)
    {
    }

    internal static unsafe void SwapCharAllocator(global::std.kn* _Left, global::std.kn* _Right)
    {
    }

    internal static unsafe void AllocateStringProxy(global::std.ko* h, global::std.kn* _Al)
    {
    }

    internal static unsafe global::std.kn* GetCharAllocator(global::std.kn* h)
    {
        return h;
    }

    /// <summary>
    /// The length lives in the word at offset 16, after the 16-byte buffer-or-pointer area.
    /// </summary>
    internal static unsafe uint StringLength(global::std.km* h)
    {
        return (uint)(*(int*)((global::System.IntPtr)h + 16));
    }

    /// <summary>
    /// Takes _Right's characters from its inline buffer, or from the heap pointer stored at offset
    /// 0 once its capacity at offset 20 is 16 or more. It passes them with _Right's length from
    /// offset 16 to AppendStringChars on h.
    /// </summary>
    internal static unsafe global::std.km* AssignString(global::std.km* h, global::std.km* _Right)
    {
        sbyte* _Ptr = ((sbyte*)(_Right));
        if(16u <= ((uint)(*(int*)((global::System.IntPtr)_Right + 20))))
        {
            _Ptr = ((sbyte*)(*(int*)_Right));
        }

        return AppendStringChars(h, _Ptr, ((uint)(*(int*)((global::System.IntPtr)_Right + 16))));
    }

    internal static unsafe global::std.km* OperatorAssignString(global::std.km* h, global::std.km* _Right)
    {
        return AssignString(h, _Right);
    }

    /// <summary>
    /// Returns the character data. A capacity below 16 means the characters sit inline at offset 0;
    /// otherwise offset 0 holds a pointer to them. After TidyInitString (capacity 15) this is h
    /// itself.
    /// </summary>
    internal static unsafe sbyte* StringDataPtr(global::std.kq* h)
    {
        sbyte* _Ptr = ((sbyte*)(h));
        if(16u <= ((uint)(*(int*)((global::System.IntPtr)h + 20))))
        {
            _Ptr = ((sbyte*)(*(int*)h));
        }

        return _Ptr;
    }

    /// <summary>
    /// memmove is used so that overlapping source and destination ranges within one string copy
    /// correctly.
    /// </summary>
    internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return ((sbyte*)(memmove(((void*)(_First1)), ((void*)(_First2)), _Count)));
    }

    internal static unsafe uint CharAllocatorMaxSize(global::std.kn* A_0)
    {
        return uint.MaxValue;
    }

    internal static unsafe global::std.kn* CharAllocFromPair(global::std.kp* h)
    {
        return ((global::std.kn*)(h));
    }

    internal static unsafe global::std.kn* CharAllocFromString(global::std.ko* h)
    {
        return (global::std.kn*)h;
    }

    /// <summary>
    /// int.MaxValue bounds the string length even though CharAllocatorMaxSize allows uint.MaxValue.
    /// </summary>
    internal static unsafe uint StringMaxSize(global::std.km* h)
    {
        return 2147483647u;
    }

    /// <summary>
    /// Chars are one byte each, so the byte count equals the count and needs no overflow clamp.
    /// </summary>
    internal static uint CharArrayBytes(uint _Count)
    {
        return _Count;
    }

    internal static unsafe sbyte* AllocateChars(global::std.kn* h, uint _Count)
    {
        void* ptr;
        if(_Count >= 4096u)
        {
            ptr = @new(_Count);
        }
        else
        {
            if(_Count != 0u)
            {
                ptr = @new(_Count);
            }
            else
            {
                ptr = null;
            }
        }

        return ((sbyte*)(ptr));
    }

    internal static unsafe sbyte** ForwardCharPtr(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructCharPtr(global::std.kn* __unnamed000, sbyte** _Ptr, sbyte** h)
    {
        *(int*)_Ptr = *(int*)h;
    }

    /// <summary>
    /// Uses the same zero-terminated scan as ConstructFromCString: "" gives 0 and "ab" gives 2.
    /// </summary>
    internal static unsafe uint CharLength(sbyte* _First)
    {
        sbyte* os = _First;
        if(*_First != 0)
        {
            do
            {
                os = os + 1;
            } while(*os != 0);
        }

        return ((uint)(((int)(os - _First))));
    }

    /// <summary>
    /// Measures _Ptr up to its terminator and passes the characters, without the terminator, to
    /// AppendStringChars.
    /// </summary>
    internal static unsafe global::std.km* AssignCString(global::std.km* h, sbyte* _Ptr)
    {
        sbyte* os = _Ptr;
        if(*_Ptr != 0)
        {
            do
            {
                os = os + 1;
            } while(*os != 0);
        }

        int num = ((int)(os - _Ptr));
        return AppendStringChars(h, _Ptr, ((uint)(num)));
    }

    /// <summary>
    /// Same body as AssignCString.
    /// </summary>
    internal static unsafe global::std.km* OperatorAssignCString(global::std.km* h, sbyte* _Ptr)
    {
        sbyte* os = _Ptr;
        if(*_Ptr != 0)
        {
            do
            {
                os = os + 1;
            } while(*os != 0);
        }

        int num = ((int)(os - _Ptr));
        return AppendStringChars(h, _Ptr, ((uint)(num)));
    }

    internal static unsafe global::std.kq._Bxty* AddressOfStringBuffer(global::std.kq._Bxty* h)
    {
        return h;
    }

    internal static unsafe global::std.kn* AddressOfCharAllocator(global::std.kn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.kn* ForwardCharAllocator(global::std.kn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.kq* AddressOfStringVal(global::std.kq* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Resets the string to the empty inline state: length 0, capacity 15, and a zero first byte
    /// that serves as the terminator. Capacity 15 is below 16, so StringIsLarge reports false and
    /// StringDataPtr returns h. Nothing on the heap is freed here.
    /// </summary>
    internal static unsafe void TidyInitString(global::std.km* h)
    {
        *(int*)((global::System.IntPtr)h + 16) = 0;
        *(int*)((global::System.IntPtr)h + 20) = 15;
        *(sbyte*)h = ((sbyte)(0));
    }

    internal static unsafe global::std.km* ForwardString(global::std.km* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroy helpers for string parts are empty; heap storage is not released by them.
    /// </summary>
    internal static unsafe void DestroyStringBuffer(global::std.kq._Bxty* h)
    {
    }

    internal static unsafe void DestroyStringVal(global::std.kq* h)
    {
    }

    internal static unsafe void DestroyStringPair(global::std.kp* h)
    {
    }

    internal static unsafe void DestroyStringAlloc(global::std.ko* h)
    {
    }

    internal static unsafe void FreeStringProxy(global::std.ko* h)
    {
    }

    /// <summary>
    /// The string value starts at the pair's address, so the pointer is only retyped.
    /// </summary>
    internal static unsafe global::std.kq* StringValFromPair(global::std.kp* h)
    {
        return (global::std.kq*)h;
    }

    internal static unsafe global::std.kq* StringValFromString(global::std.ko* h)
    {
        return ((global::std.kq*)(h));
    }

    internal static unsafe global::std.kn* CharAllocFromPairConst(global::std.kp* h)
    {
        return (global::std.kn*)h;
    }

    internal static unsafe global::std.kn* CharAllocFromStringConst(global::std.ko* h)
    {
        return ((global::std.kn*)(h));
    }

    internal static unsafe void DestroyCharPtr(global::std.kn* __unnamed000, sbyte** _Ptr)
    {
    }

    internal static unsafe sbyte** AddressOfCharPtr(sbyte** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies one byte.
    /// </summary>
    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// U1 marshals the result as one byte. Large mode starts at capacity 16: capacity 15 reads as
    /// small, while 16 or 31 read as large, meaning offset 0 then holds a heap pointer rather than
    /// text.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringIsLarge(global::std.kq* h)
    {
        if(16u > ((uint)(*(int*)((global::System.IntPtr)h + 20))))
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    internal static unsafe sbyte* ForwardCharData(sbyte* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Applies the same inline-or-heap rule as StringDataPtr.
    /// </summary>
    internal static unsafe sbyte* StringDataPtrConst(global::std.kq* h)
    {
        sbyte* _Ptr = ((sbyte*)(h));
        if(16u <= ((uint)(*(int*)((global::System.IntPtr)h + 20))))
        {
            _Ptr = ((sbyte*)(*(int*)h));
        }

        return _Ptr;
    }

    internal static unsafe global::std.kq* StringValFromPairConst(global::std.kp* h)
    {
        return (global::std.kq*)h;
    }

    internal static unsafe global::std.kq* StringValFromStringConst(global::std.ko* h)
    {
        return ((global::std.kq*)(h));
    }

    /// <summary>
    /// Returns the zero-terminated text through the same inline-or-heap choice, reading the
    /// capacity at offset 20.
    /// </summary>
    internal static unsafe sbyte* StringCStr(global::std.km* h)
    {
        sbyte* _Ptr = ((sbyte*)(h));
        if(16u <= ((uint)(*(int*)((global::System.IntPtr)h + 20))))
        {
            _Ptr = ((sbyte*)(*(int*)h));
        }

        return _Ptr;
    }

    /// <summary>
    /// Zeroes head and count without buying a head node.
    /// </summary>
    internal static unsafe global::std.kk* InitDoubleListVal(global::std.kk* h)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        return h;
    }

    /// <summary>
    /// Zeroes the pair's two words; the tag and _Val1 are not read.
    /// </summary>
    internal static unsafe global::std.kg* InitDoubleListCompressedPairWithAlloc(global::std.kg* h, global::std._One_then_variadic_args_t __unnamed000, global::std.ew* _Val1)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        return h;
    }

    /// <summary>
    /// Computes the bytes for 16-byte nodes. 268435455 × 16 = 4294967280 fits, while 268435456 × 16
    /// = 2^32 wraps to 0, so counts above 268435455 become uint.MaxValue.
    /// </summary>
    internal static uint GetDoubleNodeBytes(uint _Count)
    {
        uint res = _Count * 16u;
        uint nuint0;
        if(268435455u >= _Count)
        {
            nuint0 = (uint)(res);
        }
        else
        {
            nuint0 = uint.MaxValue;
        }

        res = nuint0;
        return res;
    }

    /// <summary>
    /// Same allocation pattern with 16-byte nodes: null for a count of 0, and the clamped size
    /// above 268435455.
    /// </summary>
    internal static unsafe global::std.kj* AllocateDoubleNodes(global::std.ew* h, uint _Count)
    {
        uint num = _Count * 16u;
        if(268435455u < _Count)
        {
            num = uint.MaxValue;
        }

        void* ptr;
        if(num >= 4096u)
        {
            ptr = @new(num);
        }
        else
        {
            if(num != 0u)
            {
                ptr = @new(num);
            }
            else
            {
                ptr = null;
            }
        }

        return ((global::std.kj*)(ptr));
    }

    internal static unsafe global::std.kj** PassDoubleNodePtr(global::std.kj** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructDoubleNodePtr(global::std.ew* __unnamed000, global::std.kj** _Ptr, global::std.kj** h)
    {
        *(int*)_Ptr = *(int*)h;
    }

    internal static unsafe global::std.kj* BuyDoubleHeadNode(global::std.ev* h)
    {
        return BuyDoubleNode(h, 0, 0);
    }

    /// <summary>
    /// Zeroes head and count, then stores a head node bought through BuyDoubleNode; _Al is not
    /// read.
    /// </summary>
    internal static unsafe global::std.ev* ConstructDoubleListValWithAlloc(global::std.ev* h, global::std.ew* _Al)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        *(int*)h = ((int)(BuyDoubleNode(h, 0, 0)));
        return h;
    }

    internal static unsafe global::std.ew* AddressOfDoubleAllocator(global::std.ew* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.kh* ConstructDoubleListAlloc(global::std.kh* h, global::std.ew* _Al)
    {
        *(int*)h = 0;
        *(int*)((global::System.IntPtr)h + 4) = 0;
        *(int*)h = ((int)(BuyDoubleNode(((global::std.ev*)(h)), 0, 0)));
        return h;
    }

    internal static unsafe global::std.ew* ForwardDoubleAllocator(global::std.ew* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapContainerProxy(global::std._Container_base0* h, global::std._Container_base0* A_0)
    {
    }

    internal static unsafe void SwapDoubleContainerProxy(global::std.ev* h, global::std.ev* _Right)
    {
    }

    internal static unsafe global::std.kj** ForwardDoubleNodePtr(global::std.kj** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void SwapDoubleNodePtr(global::std.kj** _Left, global::std.kj** _Right)
    {
        global::std.kj* kJ = ((global::std.kj*)(*(int*)_Left));
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = ((int)(kJ));
    }

    internal static unsafe void SwapDoubleNodePtrValues(global::std.kj** _Left, global::std.kj** _Right)
    {
        global::std.kj* kJ = ((global::std.kj*)(*(int*)_Left));
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = ((int)(kJ));
    }

    internal static unsafe uint* ForwardSize(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Swaps two counts through a temporary; the values move as 32-bit ints with their bits
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapSize(uint* _Left, uint* _Right)
    {
        uint num = ((uint)(*(int*)_Left));
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = ((int)(num));
    }

    /// <summary>
    /// Swaps the head and count of two double lists; the nodes stay where they are.
    /// </summary>
    internal static unsafe void SwapDoubleList(global::std.ee* h, global::std.ee* _Right, global::std.aj __unnamed001)
    {
        uint num;
        global::std.kj* kJ = ((global::std.kj*)(*(int*)h));
        *(int*)h = *(int*)_Right;
        *(int*)_Right = ((int)(kJ));
        num = ((uint)(*(int*)((global::System.IntPtr)h + 4)));
        *(int*)((global::System.IntPtr)h + 4) = *(int*)((global::System.IntPtr)_Right + 4);
        *(int*)((global::System.IntPtr)_Right + 4) = ((int)(num));
    }

    internal static unsafe global::std.ee* AddressOfDoubleList(global::std.ee* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Frees a 16-byte double node. A double needs no destructor, so releasing the memory is all
    /// that is required.
    /// </summary>
    internal static unsafe void FreeDoubleNode(global::std.ev* h, global::std.kj* _Pnode)
    {
        delete(_Pnode, 16u);
    }

    /// <summary>
    /// Frees the head node at offset 0 using the 16-byte node size.
    /// </summary>
    internal static unsafe void FreeDoubleHead(global::std.ev* h)
    {
        delete(((void*)(*(int*)h)), 16u);
    }

    internal static unsafe void FreeDoubleListHead(global::std.kh* h)
    {
        FreeDoubleHead(((global::std.ev*)(h)));
    }

    /// <summary>
    /// Returns the address of the double list's count at offset 4.
    /// </summary>
    internal static unsafe uint* DoubleListSize(global::std.ev* h)
    {
        return (uint*)((global::System.IntPtr)h + 4);
    }

    internal static unsafe global::std.kk* DoubleListValFromPair(global::std.kg* h)
    {
        return (global::std.kk*)h;
    }

    internal static unsafe global::std.kk* DoubleListValFromList(global::std.ev* h)
    {
        return ((global::std.kk*)(h));
    }

    internal static unsafe global::std.kj** DoubleListHead(global::std.ev* h)
    {
        return (global::std.kj**)h;
    }

    internal static unsafe global::std.ew* DoubleAllocFromPairConst(global::std.kg* h)
    {
        return (global::std.ew*)h;
    }

    internal static unsafe global::std.ew* DoubleAllocFromListConst(global::std.ev* h)
    {
        return ((global::std.ew*)(h));
    }

    /// <summary>
    /// Doubles need no cleanup, so this is empty.
    /// </summary>
    internal static unsafe void DestroyDouble(global::std.ew* __unnamed000, double* _Ptr)
    {
    }
}
