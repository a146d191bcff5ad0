// The C++ standard library types the decompiled code names (MSVC's list, string and allocator
// instantiations under the decompiler's short names). The code handles them by pointer arithmetic,
// so each is an opaque value type, with fields only where the code reads them by name.
using System.Runtime.InteropServices;

namespace std
{
    // std::wstring (basic_string / _String_val<wchar_t>), x64: the buffer or its pointer at 0, _Mysize at 16, _Myres at 24.
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal unsafe struct wstring
    {
        /// <summary>
        /// MSVC's small-string rule: while _Myres is at most 7, up to 7 characters and the
        /// terminator sit inline in the first 16 bytes and these bits are text, so read _Ptr as a
        /// pointer only when _Myres exceeds 7.
        /// </summary>
        [FieldOffset(0)] internal char* _Ptr;
        /// <summary>
        /// Capacity in characters, not counting the terminator; the size at offset 16 has no field
        /// here, so it has to be read by offset.
        /// </summary>
        [FieldOffset(24)] internal ulong _Myres;
    }

    /// <summary>
    /// Laid out as wstring: 32 bytes, _Ptr at 0 and _Myres at 24.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal unsafe struct dh
    {
        [FieldOffset(0)] internal char* _Ptr;
        [FieldOffset(24)] internal ulong _Myres;

        internal struct _Bxty { }
    }

    /// <summary>
    /// Holds only a nested type and no field, so sizeof(kq) is 1.
    /// </summary>
    internal struct kq
    {
        internal struct _Bxty { }
    }

    /// <summary>
    /// MSVC uses these two as container and iterator bases when iterator debugging is off; they are
    /// empty natively as well.
    /// </summary>
    internal struct _Container_base0 { }
    internal struct _Iterator_base0 { }
    /// <summary>
    /// MSVC tag types that pick a _Compressed_pair constructor; they carry no data.
    /// </summary>
    internal struct _One_then_variadic_args_t { }
    internal struct _Zero_then_variadic_args_t { }
    /// <summary>
    /// None of the structs from here on declares a field, so each has sizeof 1 in C#, and pointer
    /// arithmetic on one steps by a single byte.
    /// </summary>
    internal struct ai { }
    internal struct aj { }
    internal struct al { }
    internal struct am { }
    internal struct an { }
    internal struct ao { }
    internal struct di { }
    internal struct dj { }
    internal struct dv { }
    internal struct dw { }
    internal struct dy { }
    internal struct dz { }
    internal struct ea { }
    internal struct eb { }
    internal struct ed { }
    internal struct ee { }
    internal struct ef { }
    internal struct eg { }
    internal struct en { }
    internal struct eo { }
    internal struct ev { }
    internal struct ew { }
    internal struct gp { }
    internal struct gr { }
    internal struct gs { }
    internal struct gt { }
    internal struct gu { }
    internal struct gv { }
    internal struct gx { }
    internal struct gy { }
    internal struct gz { }
    internal struct ha { }
    internal struct hb { }
    internal struct hc { }
    internal struct hd { }
    internal struct he { }
    internal struct hf { }
    internal struct hg { }
    internal struct hh { }
    internal struct hi { }
    internal struct hj { }
    internal struct hk { }
    internal struct hl { }
    internal struct hm { }
    internal struct hn { }
    internal struct ho { }
    internal struct hp { }
    internal struct hs { }
    internal struct ht { }
    internal struct hu { }
    internal struct hv { }
    internal struct hx { }
    internal struct hy { }
    internal struct hz { }
    internal struct ib { }
    internal struct ic { }
    internal struct ie { }
    internal struct ig { }
    internal struct ih { }
    internal struct ii { }
    internal struct ij { }
    internal struct ik { }
    internal struct im { }
    internal struct io { }
    internal struct ip { }
    internal struct ja { }
    internal struct jb { }
    internal struct jc { }
    internal struct jd { }
    internal struct je { }
    internal struct jf { }
    internal struct jg { }
    internal struct jh { }
    internal struct ji { }
    internal struct jj { }
    internal struct jk { }
    internal struct jl { }
    internal struct jo { }
    internal struct jr { }
    internal struct js { }
    internal struct ju { }
    internal struct jv { }
    internal struct kg { }
    internal struct kh { }
    internal struct kj { }
    internal struct kk { }
    internal struct kl { }
    internal struct km { }
    internal struct kn { }
    internal struct ko { }
    internal struct kp { }
    internal struct ky { }
}
