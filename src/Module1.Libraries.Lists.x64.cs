/*
 * Binds the list member names the x64 code calls to helpers that hold their bodies under short
 * names. Most wrappers cast h and any other pointer to the helper's types, forward the call and
 * cast the result back. The iterator constructors return the h they were given. The Mysize
 * accessors compute their address directly as h+8, a 64-bit count. The two _Tidy routines pass
 * each element node of a list0 or list3 to the allocator helpers and leave the head in place.
 */
using System.Runtime.InteropServices;
using NS_OverclockingSdkWrapper;

// The list members Module1.Libraries.x64.cs calls under its own names: list0 is list<ClientTuningProposal>,
// list2 a list of those lists, list3 list<ClientTuningProposalResult>, list4 list<ClientMonitor>,
// list5 list<ClientSystemInfoItem>, list6 list<ClientTuningControl> and list7 list<double>, the same
// instantiations the other x64 files hold under their short names.
internal partial class Module1
{
    internal static unsafe std._List_val0* std__Compressed_pair0__Get_second(std._Compressed_pair0* h)
    {
        return (std._List_val0*)dgz((std.ff*)h);
    }

    internal static unsafe void std__Iterator_base0__Adopt(std._Iterator_base0* h, void* _Parent)
    {
        ekt(h, _Parent);
    }

    internal static unsafe std._List_val0* std__List_alloc0__Get_data(std._List_alloc0* h)
    {
        // This forwards to the const getter, so both getters return the same pointer.
        return std__List_alloc0__Get_data_Const(h);
    }

    internal static unsafe std._List_alloc0* std__List_alloc0_Ctor(std._List_alloc0* h)
    {
        // The constructor returns the object it was given, cast back to the allocator type.
        return (std._List_alloc0*)dhe((std.en*)h);
    }

    internal static unsafe void std__List_alloc0__Freeheadnode(std._List_alloc0* h, std._List_node0* _Pnode)
    {
        dhd((std.en*)h, (std.el*)_Pnode);
    }

    internal static unsafe std._List_node2** std__List_alloc2__Myhead(std._List_alloc2* h)
    {
        // This returns the address of the head pointer, not the head, so a caller can read or
        // replace it.
        return (std._List_node2**)dgx((std.ek*)h);
    }

    internal static unsafe ulong* std__List_alloc2__Mysize(std._List_alloc2* h)
    {
        // The count is a 64-bit value 8 bytes in, read and written through the returned pointer.
        return (ulong*)((byte*)h + 8);
    }

    internal static unsafe std._List_alloc3* std__List_alloc3_Ctor(std._List_alloc3* h)
    {
        return (std._List_alloc3*)dhl((std.eo*)h);
    }

    internal static unsafe void std__List_alloc3__Freeheadnode(std._List_alloc3* h, std._List_node3* _Pnode)
    {
        dhk((std.eo*)h, (std.fk*)_Pnode);
    }

    internal static unsafe std._List_node3** std__List_alloc3__Myhead(std._List_alloc3* h)
    {
        return (std._List_node3**)dhi((std.eo*)h);
    }

    internal static unsafe ulong* std__List_alloc3__Mysize(std._List_alloc3* h)
    {
        return (ulong*)((byte*)h + 8);
    }

    internal static unsafe std._List_node4** std__List_alloc4__Myhead(std._List_alloc4* h)
    {
        return (std._List_node4**)dhn((std.ep*)h);
    }

    internal static unsafe ulong* std__List_alloc4__Mysize(std._List_alloc4* h)
    {
        return (ulong*)((byte*)h + 8);
    }

    internal static unsafe std._List_val5* std__List_alloc5__Get_data(std._List_alloc5* h)
    {
        return (std._List_val5*)dht((std.fa*)h);
    }

    internal static unsafe std._List_node6** std__List_alloc6__Myhead(std._List_alloc6* h)
    {
        return (std._List_node6**)dhg((std.fj*)h);
    }

    internal static unsafe void std__List_alloc7__Alloc_proxy(std._List_alloc7* h)
    {
        dhr((std.ev*)h);
    }

    internal static unsafe void std__List_alloc7__Free_proxy(std._List_alloc7* h)
    {
        dhq((std.ev*)h);
    }

    internal static unsafe std._List_node7* std__List_alloc7__Buyheadnode(std._List_alloc7* h)
    {
        return (std._List_node7*)enq((std.ev*)h);
    }

    internal static unsafe void std__List_alloc7__Freeheadnode(std._List_alloc7* h, std._List_node7* _Pnode)
    {
        eoe((std.ev*)h, (std.kj*)_Pnode);
    }

    internal static unsafe std.allocator7* std__List_alloc7__Getal(std._List_alloc7* h)
    {
        return (std.allocator7*)fzb((std.ev*)h);
    }

    internal static unsafe std._List_node7** std__List_alloc7__Myhead(std._List_alloc7* h)
    {
        return (std._List_node7**)eok((std.ev*)h);
    }

    internal static unsafe std._List_unchecked_const_iterator0* std__List_unchecked_const_iterator0_Ctor(std._List_unchecked_const_iterator0* h, std._List_node0* _Pnode, std._List_val0* _Plist)
    {
        dha((std.dr*)h, (std.el*)_Pnode, (std.em*)_Plist);
        return h;
    }

    internal static unsafe std._List_unchecked_const_iterator5* std__List_unchecked_const_iterator5_Ctor(std._List_unchecked_const_iterator5* h, std._List_node5* _Pnode, std._List_val5* _Plist)
    {
        dhs((std.dp*)h, (std.ey*)_Pnode, (std.ez*)_Plist);
        return h;
    }

    internal static unsafe std._List_unchecked_iterator0* std__List_unchecked_iterator0_Ctor(std._List_unchecked_iterator0* h, std._List_node0* _Pnode, std._List_val0* _Plist)
    {
        // iterator0 is built by the const iterator's constructor on the same memory, through a
        // cast of h.
        std__List_unchecked_const_iterator0_Ctor((std._List_unchecked_const_iterator0*)h, _Pnode, _Plist);
        return h;
    }

    internal static unsafe std._List_unchecked_iterator2* std__List_unchecked_iterator2_Ctor(std._List_unchecked_iterator2* h, std._List_node2* _Pnode, std._List_val2* _Plist)
    {
        dgw((std.er*)h, (std.fd*)_Pnode, (std.fe*)_Plist);
        return h;
    }

    internal static unsafe std._List_unchecked_iterator3* std__List_unchecked_iterator3_Ctor(std._List_unchecked_iterator3* h, std._List_node3* _Pnode, std._List_val3* _Plist)
    {
        dhh((std.eu*)h, (std.fk*)_Pnode, (std.fl*)_Plist);
        return h;
    }

    internal static unsafe std._List_unchecked_iterator4* std__List_unchecked_iterator4_Ctor(std._List_unchecked_iterator4* h, std._List_node4* _Pnode, std._List_val4* _Plist)
    {
        dhm((std.ex*)h, (std.fm*)_Pnode, (std.fn*)_Plist);
        return h;
    }

    internal static unsafe std._List_unchecked_iterator6* std__List_unchecked_iterator6_Ctor(std._List_unchecked_iterator6* h, std._List_node6* _Pnode, std._List_val6* _Plist)
    {
        dhf((std.et*)h, (std.fh*)_Pnode, (std.fi*)_Plist);
        return h;
    }

    internal static unsafe void std__Pocca7(std.allocator7* _Left, std.allocator7* _Right)
    {
        dji((std.ew*)_Left, (std.ew*)_Right);
    }

    /// <summary>
    /// The result is marshaled as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool std_allocator7_NotEqual(std.allocator7* _Left, std.allocator7* _Right)
    {
        return djh((std.ew*)_Left, (std.ew*)_Right);
    }

    internal static unsafe std._List_val0* std_addressof0(std._List_val0* _Val)
    {
        return (std._List_val0*)diu((std.em*)_Val);
    }

    internal static unsafe std._List_val1* std_addressof1(std._List_val1* _Val)
    {
        // No helper is called for list1: the pointer passed in is returned as it is.
        return _Val;
    }

    // list::_Tidy(): every node goes (the elements need no destruction), the head stays for the allocator's destructor.
    internal static unsafe void std_list0__Tidy(std.list0* h)
    {
        // The allocator handle is taken once and used for every node.
        std.fg* al = dhc((std.en*)h);
        // The head is read before the nodes are taken, and the loop stops when the walk comes back
        // to it.
        byte* head = *(byte**)h;
        // Each node's next pointer is at offset 0. With 8-byte next and prev links, the element
        // starts at node+16.
        for (byte* node = TakeListNodes(h), next; node != head; node = next)
        {
            // next is read before the node is handed to din.
            next = *(byte**)node;
            // The element at node+16 goes to djf before the node itself goes to din with a count
            // of 1.
            djf(al, (ClientTuningProposal*)(node + 16));
            din(al, (std.el*)node, 1uL);
        }
    }

    /// <summary>
    /// This is the same walk as std_list0__Tidy, using dic, djn and dip for
    /// ClientTuningProposalResult nodes.
    /// </summary>
    internal static unsafe void std_list3__Tidy(std.list3* h)
    {
        std.fq* al = dic((std.eo*)h);
        byte* head = *(byte**)h;
        // As in list0, the loop runs until the walk returns to the head read above; on an empty
        // list it does not run.
        for (byte* node = TakeListNodes(h), next; node != head; node = next)
        {
            // next is saved before dip receives the node.
            next = *(byte**)node;
            djn(al, (ClientTuningProposalResult*)(node + 16));
            dip(al, (std.fk*)node, 1uL);
        }
    }
}
