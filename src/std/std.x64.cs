// The C++ standard library types the x64 files name beside those of std.cs.

namespace std
{
    /// <summary>
    /// v nests __l11, which nests bl; none of the three declares a field, so each is 1 byte in C#.
    /// </summary>
    internal struct v
    {
        internal struct __l11
        {
            internal struct bl { }
        }
    }

    /// <summary>
    /// As in std.cs, every struct from here to the end declares no field and has sizeof 1, so it
    /// serves only as a pointer target or as a type in a signature.
    /// </summary>
    internal struct ak { }
    internal struct ap { }
    internal struct aq { }
    internal struct ar { }
    internal struct bk { }
    internal struct dp { }
    internal struct dq { }
    internal struct dr { }
    internal struct ds { }
    internal struct dt { }
    internal struct du { }
    internal struct dx { }
    internal struct ec { }
    internal struct ei { }
    internal struct ek { }
    internal struct el { }
    internal struct em { }
    internal struct ep { }
    internal struct er { }
    internal struct es { }
    internal struct et { }
    internal struct eu { }
    internal struct ex { }
    internal struct ey { }
    internal struct ez { }
    internal struct fa { }
    internal struct fd { }
    internal struct fe { }
    internal struct ff { }
    internal struct fg { }
    internal struct fh { }
    internal struct fi { }
    internal struct fj { }
    internal struct fk { }
    internal struct fl { }
    internal struct fm { }
    internal struct fn { }
    internal struct fo { }
    internal struct fp { }
    internal struct fq { }
    internal struct fr { }
    internal struct fs { }
    internal struct ft { }
    internal struct fx { }
    internal struct fz { }
    internal struct gb { }
    internal struct gd { }
    internal struct gi { }
    internal struct gq { }
    internal struct gw { }
    internal struct ku { }

    // The same list instantiations under the names of Module1.Libraries.x64.cs (list0..list7 and their parts).
    internal struct _Compressed_pair0 { }
    /// <summary>
    /// In MSVC's list, the compressed pair joins the node allocator to the _List_val that holds the
    /// head pointer and the element count.
    /// </summary>
    internal struct _Compressed_pair1 { }
    internal struct _List_alloc0 { }
    internal struct _List_alloc1 { }
    internal struct _List_alloc2 { }
    internal struct _List_alloc3 { }
    internal struct _List_alloc4 { }
    internal struct _List_alloc5 { }
    internal struct _List_alloc6 { }
    internal struct _List_alloc7 { }
    internal struct _List_buy0 { }
    internal struct _List_buy3 { }
    internal struct _List_const_iterator0 { }
    internal struct _List_const_iterator1 { }
    /// <summary>
    /// A native list node holds next and previous pointers and then the value; these C# forms
    /// declare none of that.
    /// </summary>
    internal struct _List_node0 { }
    internal struct _List_node1 { }
    internal struct _List_node2 { }
    internal struct _List_node3 { }
    internal struct _List_node4 { }
    internal struct _List_node5 { }
    internal struct _List_node6 { }
    internal struct _List_node7 { }
    internal struct _List_unchecked_const_iterator0 { }
    internal struct _List_unchecked_const_iterator1 { }
    internal struct _List_unchecked_const_iterator5 { }
    internal struct _List_unchecked_iterator0 { }
    internal struct _List_unchecked_iterator2 { }
    internal struct _List_unchecked_iterator3 { }
    internal struct _List_unchecked_iterator4 { }
    internal struct _List_unchecked_iterator5 { }
    internal struct _List_unchecked_iterator6 { }
    /// <summary>
    /// Natively a _List_val is the head node pointer followed by the count, 16 bytes on x64, the
    /// pair XtuTuningChangeList starts with.
    /// </summary>
    internal struct _List_val0 { }
    internal struct _List_val1 { }
    internal struct _List_val2 { }
    internal struct _List_val3 { }
    internal struct _List_val4 { }
    internal struct _List_val5 { }
    internal struct _List_val6 { }
    internal struct allocator7 { }
    /// <summary>
    /// A native std::list is 16 bytes on x64 and a std::vector 24, which sizeof on these field-less
    /// forms does not give.
    /// </summary>
    internal struct list0 { }
    internal struct list1 { }
    internal struct list2 { }
    internal struct list3 { }
    internal struct list4 { }
    internal struct list5 { }
    internal struct list6 { }
    internal struct vector0 { }
}
