/*
 * Provides pointer-level helpers for native-layout objects held in unmanaged memory by the
 * overclocking SDK wrapper. Most methods only reinterpret one address as another type, or return
 * an argument unchanged, so they yield exactly the pointer they were given. The item routines for
 * TuningValue, TuningControlItem, TuningCategoryItem and SystemHardwareItem run a per-type routine
 * and free a fixed-size block only when bit 0 of their flag is set. Size helpers multiply a count
 * by an element size and saturate to ulong.MaxValue instead of wrapping, before epv allocates.
 * Other helpers copy narrow and wide characters, convert native strings and numbers to managed
 * values, guard profile-library calls behind a global-handle check, and build HRESULT codes.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Views h as std.gz* and returns whatever dot yields for that address. fyi reuses this result,
    /// so the two helpers always agree on the address.
    /// </summary>
    internal unsafe static std.gy* fyh(std.ha* h)
    {
        std.gy* n = dot((std.gz*)h);
        return n;
    }
    /// <summary>
    /// Reads no memory. It only retypes fyh's result so that callers can treat that address as a
    /// slot holding one pointer.
    /// </summary>
    internal unsafe static std.gx** fyi(std.ha* h)
    {
        std.gx** n = (std.gx**)fyh(h);
        return n;
    }
    /// <summary>
    /// Pure reinterpretation: the result is h's own address under another type. fyz reaches the
    /// same address by casting to std.gz* first.
    /// </summary>
    internal unsafe static std.hv* fyy(std.gz* h)
    {
        std.hv* n = (std.hv*)h;
        return n;
    }
    internal unsafe static std.hv* fyz(std.ha* h)
    {
        std.hv* n = fyy((std.gz*)h);
        return n;
    }
    /// <summary>
    /// Runs egy on the object, then frees the 104-byte block only when bit 0 of A_0 is set. With
    /// A_0 = 0, as eha passes, only egy runs and the memory stays allocated. The original address
    /// is returned either way, so after a freeing call the pointer must not be dereferenced.
    /// </summary>
    internal unsafe static void* egz(NS_OverclockingSdkWrapper.TuningValue* h, uint A_0)
    {
        egy(h);
        if ((A_0 & 1u) != 0u)
        {
            delete(h, 104uL);
        }
        void* n = h;
        return n;
    }
    /// <summary>
    /// Runs the per-object routine in place through egz with flag 0, so the TuningValue's storage
    /// is not released here.
    /// </summary>
    internal unsafe static void eha(std.hv* __unnamed000, NS_OverclockingSdkWrapper.TuningValue* _Ptr)
    {
        egz(_Ptr, 0u);
    }
    /// <summary>
    /// Returns its argument unchanged. ehd, ehn, ehp, eii, eik, ejd and ejf follow the same pattern
    /// for their own pointer types.
    /// </summary>
    internal unsafe static NS_OverclockingSdkWrapper.TuningValue* ehb(NS_OverclockingSdkWrapper.TuningValue* _Val)
    {
        NS_OverclockingSdkWrapper.TuningValue* h = _Val;
        return h;
    }
    /// <summary>
    /// Empty body, so nothing happens to the slot at _Ptr. ehc, eho, eij and eje share this shape.
    /// </summary>
    internal unsafe static void ehc(std.hv* __unnamed000, std.gx** _Ptr)
    {

    }
    internal unsafe static std.gx** ehd(std.gx** _Val)
    {
        std.gx** h = _Val;
        return h;
    }
    /// <summary>
    /// Releases _Count elements of 120 bytes each through era. For example, _Count = 3 gives era
    /// 360 bytes.
    /// </summary>
    internal unsafe static void ehe(std.hv* __unnamed000, std.gx* _Ptr, ulong _Count)
    {
        era(_Ptr, _Count * 120uL);
    }
    internal unsafe static void ehi(std.gv* h)
    {
        ehh(h);
    }
    /// <summary>
    /// Uses the same run-then-optionally-free scheme as egz, here for TuningControlItem. ehk runs
    /// first, and the 1024-byte block is released only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* ehl(NS_OverclockingSdkWrapper.TuningControlItem* h, uint A_0)
    {
        ehk(h);
        if ((A_0 & 1u) != 0u)
        {
            delete(h, 1024uL);
        }
        void* n = h;
        return n;
    }
    /// <summary>
    /// Calls ehl with flag 0, so the item's memory stays allocated after ehk runs.
    /// </summary>
    internal unsafe static void ehm(std.ja* __unnamed000, NS_OverclockingSdkWrapper.TuningControlItem* _Ptr)
    {
        ehl(_Ptr, 0u);
    }
    internal unsafe static NS_OverclockingSdkWrapper.TuningControlItem* ehn(NS_OverclockingSdkWrapper.TuningControlItem* _Val)
    {
        NS_OverclockingSdkWrapper.TuningControlItem* h = _Val;
        return h;
    }
    internal unsafe static void eho(std.ja* __unnamed000, std.gr** _Ptr)
    {

    }
    internal unsafe static std.gr** ehp(std.gr** _Val)
    {
        std.gr** h = _Val;
        return h;
    }
    /// <summary>
    /// Releases _Count blocks of 1040 bytes each. Two elements pass 2080 bytes to era.
    /// </summary>
    internal unsafe static void ehq(std.ja* __unnamed000, std.gr* _Ptr, ulong _Count)
    {
        era(_Ptr, _Count * 1040uL);
    }
    internal unsafe static void ehu(std.gp* h)
    {
        eht(h);
    }
    /// <summary>
    /// Passes the node together with eie's view of h to DeallocateCategoryNode. eie returns h's own
    /// address, so no offset is applied.
    /// </summary>
    internal unsafe static void ehw(std.jd* h, std.js* _Pnode)
    {
        DeallocateCategoryNode(eie(h), _Pnode);
    }
    /// <summary>
    /// Reads the first 8 bytes of h, which is the slot eic exposes, as a std.js* and hands that
    /// node to ehw. eic and eie both resolve to h's own address, only typed differently.
    /// </summary>
    internal unsafe static void ehx(std.jd* h)
    {
        ehw(h, (std.js*)*(long*)eic(h));
    }
    /// <summary>
    /// Reaches ehx by casting only, so a std.jj* is handled exactly like the std.jd* at the same
    /// address.
    /// </summary>
    internal unsafe static void ehy(std.jj* h)
    {
        ehx((std.jd*)h);
    }
    /// <summary>
    /// eia, eib, eid and eie are cast chains that perform no arithmetic. Each returns the address
    /// it received.
    /// </summary>
    internal unsafe static std.jr* eia(std.ji* h)
    {
        std.jr* n = (std.jr*)h;
        return n;
    }
    internal unsafe static std.jr* eib(std.jd* h)
    {
        std.jr* n = eia((std.ji*)h);
        return n;
    }
    internal unsafe static std.js** eic(std.jd* h)
    {
        std.js** n = (std.js**)eib(h);
        return n;
    }
    internal unsafe static std.jc* eid(std.ji* h)
    {
        std.jc* n = (std.jc*)h;
        return n;
    }
    internal unsafe static std.jc* eie(std.jd* h)
    {
        std.jc* n = eid((std.ji*)h);
        return n;
    }
    /// <summary>
    /// Runs eif, then frees the 72-byte TuningCategoryItem block only when bit 0 of A_0 is set.
    /// Either way it returns the original address.
    /// </summary>
    internal unsafe static void* eig(NS_OverclockingSdkWrapper.TuningCategoryItem* h, uint A_0)
    {
        eif(h);
        if ((A_0 & 1u) != 0u)
        {
            delete(h, 72uL);
        }
        void* n = h;
        return n;
    }
    /// <summary>
    /// Uses flag 0, so only eif runs and nothing is freed.
    /// </summary>
    internal unsafe static void eih(std.jc* __unnamed000, NS_OverclockingSdkWrapper.TuningCategoryItem* _Ptr)
    {
        eig(_Ptr, 0u);
    }
    internal unsafe static NS_OverclockingSdkWrapper.TuningCategoryItem* eii(NS_OverclockingSdkWrapper.TuningCategoryItem* _Val)
    {
        NS_OverclockingSdkWrapper.TuningCategoryItem* h = _Val;
        return h;
    }
    internal unsafe static void eij(std.jc* __unnamed000, std.js** _Ptr)
    {

    }
    internal unsafe static std.js** eik(std.js** _Val)
    {
        std.js** h = _Val;
        return h;
    }
    /// <summary>
    /// Releases _Count blocks of 88 bytes each. Four elements pass 352 bytes to era.
    /// </summary>
    internal unsafe static void eil(std.jc* __unnamed000, std.js* _Ptr, ulong _Count)
    {
        era(_Ptr, _Count * 88uL);
    }
    internal unsafe static void eip(std.jb* h)
    {
        eio(h);
    }
    /// <summary>
    /// Passes the node together with eiz's view of h to DeallocateHardwareNode. eiz returns h's own
    /// address.
    /// </summary>
    internal unsafe static void eir(std.jg* h, std.jv* _Pnode)
    {
        DeallocateHardwareNode(eiz(h), _Pnode);
    }
    /// <summary>
    /// Takes the first 8 bytes at h, exposed by eix, as the std.jv* node and forwards it to eir.
    /// This mirrors ehx on the category side.
    /// </summary>
    internal unsafe static void eis(std.jg* h)
    {
        eir(h, (std.jv*)*(long*)eix(h));
    }
    internal unsafe static void eit(std.jl* h)
    {
        eis((std.jg*)h);
    }
    internal unsafe static std.ju* eiv(std.jk* h)
    {
        std.ju* n = (std.ju*)h;
        return n;
    }
    internal unsafe static std.ju* eiw(std.jg* h)
    {
        std.ju* n = eiv((std.jk*)h);
        return n;
    }
    /// <summary>
    /// eiv, eiw, eix, eiy and eiz only retype the same address, like their category counterparts
    /// above.
    /// </summary>
    internal unsafe static std.jv** eix(std.jg* h)
    {
        std.jv** n = (std.jv**)eiw(h);
        return n;
    }
    internal unsafe static std.jf* eiy(std.jk* h)
    {
        std.jf* n = (std.jf*)h;
        return n;
    }
    internal unsafe static std.jf* eiz(std.jg* h)
    {
        std.jf* n = eiy((std.jk*)h);
        return n;
    }
    /// <summary>
    /// Runs eja, then frees the 128-byte SystemHardwareItem block only when bit 0 of A_0 is set.
    /// </summary>
    internal unsafe static void* ejb(NS_OverclockingSdkWrapper.SystemHardwareItem* h, uint A_0)
    {
        eja(h);
        if ((A_0 & 1u) != 0u)
        {
            delete(h, 128uL);
        }
        void* n = h;
        return n;
    }
    /// <summary>
    /// Uses flag 0, so eja runs and the block remains allocated.
    /// </summary>
    internal unsafe static void ejc(std.jf* __unnamed000, NS_OverclockingSdkWrapper.SystemHardwareItem* _Ptr)
    {
        ejb(_Ptr, 0u);
    }
    internal unsafe static NS_OverclockingSdkWrapper.SystemHardwareItem* ejd(NS_OverclockingSdkWrapper.SystemHardwareItem* _Val)
    {
        NS_OverclockingSdkWrapper.SystemHardwareItem* h = _Val;
        return h;
    }
    internal unsafe static void eje(std.jf* __unnamed000, std.jv** _Ptr)
    {

    }
    internal unsafe static std.jv** ejf(std.jv** _Val)
    {
        std.jv** h = _Val;
        return h;
    }
    /// <summary>
    /// Releases _Count blocks of 144 bytes each, the same element size that ejs multiplies by. Two
    /// elements pass 288 bytes.
    /// </summary>
    internal unsafe static void ejg(std.jf* __unnamed000, std.jv* _Ptr, ulong _Count)
    {
        era(_Ptr, _Count * 144uL);
    }
    internal unsafe static void ejk(std.je* h)
    {
        ejj(h);
    }
    /// <summary>
    /// Returns false without touching the profile library when ProfileLibrary_InitCheck fails.
    /// Otherwise the answer comes from ProfileLib.InitializeCheck on the global handle, which is
    /// fetched again after the check. The return attribute marshals the bool as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ProfileLibrary_CProfileLibraryImpl_InitializeCheck(NS_OverclockingSdkWrapper.CProfileLibraryImpl* h)
    {
        if (ProfileLibrary_InitCheck())
        {
            return NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.InitializeCheck();
        }
        return false;
    }
    /// <summary>
    /// Both the global handle and its ProfileLib must be non-null. The &amp;&amp; short-circuits,
    /// so ProfileLib is read only once a handle exists, and GetGlobalOcLibraryHandle is called
    /// separately for each operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ProfileLibrary_InitCheck()
    {
        return null != NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle() && null != NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib;
    }
    /// <summary>
    /// Silently does nothing when the global handle or its ProfileLib is missing, so callers get no
    /// signal that initialization was skipped.
    /// </summary>
    internal unsafe static void ProfileLibrary_CProfileLibraryImpl_Initialize(NS_OverclockingSdkWrapper.CProfileLibraryImpl* h)
    {
        if (ProfileLibrary_InitCheck())
        {
            NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.Initialize();
        }
    }
    /// <summary>
    /// Always returns null, whatever h points to.
    /// </summary>
    internal unsafe static std._Container_base0* ejr(std._Iterator_base0* h)
    {
        std._Container_base0* n = null;
        return n;
    }
    /// <summary>
    /// Computes the byte size for _Count elements of 144 bytes, saturating on overflow.
    /// 128102389400760775 × 144 = 18446744073709551600 still fits in 64 bits, while one more
    /// element would wrap, so any larger count yields ulong.MaxValue. The unchecked product is
    /// computed first and then replaced.
    /// </summary>
    internal static ulong ejs(ulong _Count)
    {
        ulong h, n;
        h = _Count * 144uL;
        if (128102389400760775uL < _Count)
        {
            h = ulong.MaxValue;
        }
        n = h;
        return n;
    }
    /// <summary>
    /// Same saturation for 184-byte elements. 100254043878856258 × 184 = 18446744073709551472, and
    /// adding another 184 would exceed ulong.MaxValue.
    /// </summary>
    internal static ulong ejt(ulong _Count)
    {
        ulong h, n;
        h = _Count * 184uL;
        if (100254043878856258uL < _Count)
        {
            h = ulong.MaxValue;
        }
        n = h;
        return n;
    }
    /// <summary>
    /// Same saturation for 40-byte elements. 461168601842738790 × 40 = 18446744073709551600, so any
    /// count above that bound becomes ulong.MaxValue.
    /// </summary>
    internal static ulong eju(ulong _Count)
    {
        ulong h, n;
        h = _Count * 40uL;
        if (461168601842738790uL < _Count)
        {
            h = ulong.MaxValue;
        }
        n = h;
        return n;
    }
    /// <summary>
    /// Copies the wide characters at GetStringPointer(in_str) into a new managed string. The
    /// String(char*) constructor stops at the first null character, so an embedded null cuts the
    /// result short.
    /// </summary>
    internal unsafe static string convert_from_cpp_str(std.wstring* in_str)
    {
        return new System.String(GetStringPointer(in_str));
    }
    /// <summary>
    /// Boxes the value as a decimal. Convert.ToDecimal throws OverflowException for NaN, infinities
    /// and magnitudes outside decimal's range.
    /// </summary>
    internal static System.ValueType convert_from_double(double in_d)
    {
        return System.Convert.ToDecimal(in_d);
    }
    internal unsafe static std.ew* ekd(std.ew* h)
    {
        return h;
    }
    /// <summary>
    /// Passes h through ekd, which returns it unchanged, then runs eni on the same address viewed
    /// as std.kk*.
    /// </summary>
    internal unsafe static std.kg* eke(std.kg* h, std._Zero_then_variadic_args_t A_0)
    {
        ekd((std.ew*)h);
        eni((std.kk*)h);
        return h;
    }
    /// <summary>
    /// After eke sets up h, the first pointer-sized field of h is overwritten with enq(h), which is
    /// enp's result for two null arguments. ekg and ekh reach this step purely by casting.
    /// </summary>
    internal unsafe static std.ev* ekf(std.ev* h)
    {
        std._Zero_then_variadic_args_t n;
        eke((std.kg*)h, n);
        *(long*)eok(h) = (long)enq(h);
        return h;
    }
    internal unsafe static std.kh* ekg(std.kh* h)
    {
        ekf((std.ev*)h);
        return h;
    }
    internal unsafe static std.ee* ekh(std.ee* h)
    {
        ekg((std.kh*)h);
        return h;
    }
    internal unsafe static void ekj(std.ew* __unnamed000, double* _Ptr, double* h)
    {
        *(double*)@new(8uL, _Ptr) = *ekl(h);
    }
    internal unsafe static double* ekl(double* _Arg)
    {
        double* h = _Arg;
        return h;
    }
    /// <summary>
    /// Constant limit equal to the largest count enk accepts before saturating, since
    /// 768614336404564650 × 24 = 18446744073709551600.
    /// </summary>
    internal unsafe static ulong ekm(std.ew* A_0)
    {
        ulong h = 768614336404564650uL;
        return h;
    }
    internal unsafe static std.ew* ekn(std.kg* h)
    {
        std.ew* n = (std.ew*)h;
        return n;
    }
    internal unsafe static std.ew* eko(std.ev* h)
    {
        std.ew* n = ekn((std.kg*)h);
        return n;
    }
    /// <summary>
    /// Reaches ekm through two casts of h, so it always returns the same constant.
    /// </summary>
    internal unsafe static ulong ekp(std.ee* h)
    {
        ulong n = ekm(eko((std.ev*)h));
        return n;
    }
    internal unsafe static double* eks(double* _Arg)
    {
        double* h = _Arg;
        return h;
    }
    internal unsafe static void ekt(std._Iterator_base0* h, void* A_0)
    {

    }
    /// <summary>
    /// Stores the node pointer in the first 8 bytes of h. The list pointer goes to ekt, whose body
    /// is empty, so only the node pointer is kept.
    /// </summary>
    internal unsafe static std.aj* eku(std.aj* h, std.kj* _Pnode, std.kk* _Plist)
    {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, _Plist);
        return h;
    }
    internal unsafe static std.kl* ekv(std.kl* h, std.kj* _Pnode, std.kk* _Plist)
    {
        eku((std.aj*)h, _Pnode, _Plist);
        return h;
    }
    /// <summary>
    /// Fills the caller-supplied n from the node pointer stored in h's first field, with a null
    /// list pointer, and returns n itself rather than new storage.
    /// </summary>
    internal unsafe static std.kl* ekw(std.ee* h, std.kl* n)
    {
        ekv(n, (std.kj*)*(long*)eok((std.ev*)h), null);
        std.kl* p = n;
        return p;
    }
    /// <summary>
    /// Measures _Ptr with CharLength through emg, passes the length through eqe unchanged, and
    /// delegates to the three-argument ela overload.
    /// </summary>
    internal unsafe static std.km* ela(std.km* h, sbyte* _Ptr)
    {
        std.km* n = ela(h, _Ptr, eqe(emg(_Ptr)));
        return n;
    }
    internal unsafe static std.km* elc(std.km* _Val)
    {
        std.km* h = _Val;
        return h;
    }
    /// <summary>
    /// This overload only passes _Right through emm, which returns it unchanged. The two-argument
    /// form below supplies a default std.ak to select it.
    /// </summary>
    internal unsafe static void eld(std.kn* _Left, std.kn* _Right, std.ak __unnamed002)
    {
        emm(_Right);
    }
    internal unsafe static void eld(std.kn* _Left, std.kn* _Right)
    {
        std.ak h;
        eld(_Left, _Right, h);
    }
    /// <summary>
    /// Applies eld to fze's view of h, which is h's own address, and to _Al.
    /// </summary>
    internal unsafe static void ele(std.ko* h, std.kn* _Al)
    {
        eld(fze(h), _Al);
    }
    internal unsafe static std.kn* elh(std.kn* h)
    {
        return h;
    }
    internal unsafe static std.kp* eli(std.kp* h, std._Zero_then_variadic_args_t A_0)
    {
        elh((std.kn*)h);
        emi((std.kq*)h);
        return h;
    }
    internal unsafe static std.ko* elj(std.ko* h)
    {
        std._Zero_then_variadic_args_t n;
        eli((std.kp*)h, n);
        return h;
    }
    /// <summary>
    /// Copies _Old_size + 1 bytes, so one byte beyond the counted size travels too. An old size of
    /// 5 copies 6 bytes. Because memcpy is used, the old and new buffers must not overlap.
    /// </summary>
    internal unsafe static void elk(std.v.__l11.bl* h, sbyte* _New_ptr, sbyte* _Old_ptr, ulong _Old_size)
    {
        emb(_New_ptr, _Old_ptr, _Old_size + 1uL);
    }
    internal unsafe static std.km* elq(std.km* h, std.km* _Right)
    {
        std.km* n = elp(h, _Right);
        return n;
    }
    /// <summary>
    /// Starts from h's own address. When enf(h) is true, it instead reads h's first 8 bytes as a
    /// pointer and returns that target through eng, which returns its argument unchanged. fzc
    /// repeats this exact choice.
    /// </summary>
    internal unsafe static sbyte* elr(std.kq* h)
    {
        sbyte* n = (sbyte*)(h);
        if (enf(h))
        {
            n = eng((sbyte*)*(long*)h);
        }
        sbyte* p = n;
        return p;
    }
    /// <summary>
    /// memmove handles overlapping ranges, unlike the memcpy used by emb. It returns the
    /// destination pointer.
    /// </summary>
    internal unsafe static sbyte* els(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        sbyte* h = (sbyte*)memmove(_First1, _First2, _Count);
        return h;
    }
    /// <summary>
    /// Always returns ulong.MaxValue, independent of the argument.
    /// </summary>
    internal unsafe static ulong elu(std.kn* A_0)
    {
        ulong h = ulong.MaxValue;
        return h;
    }
    internal unsafe static std.kn* elv(std.kp* h)
    {
        std.kn* n = (std.kn*)h;
        return n;
    }
    internal unsafe static std.kn* elw(std.ko* h)
    {
        std.kn* n = elv((std.kp*)h);
        return n;
    }
    internal static ulong elz(ulong _Count)
    {
        ulong h = _Count;
        return h;
    }
    /// <summary>
    /// Requests _Count bytes through epv, because elz returns the count unchanged. A count of 0
    /// therefore yields null.
    /// </summary>
    internal unsafe static sbyte* ema(std.kn* h, ulong _Count)
    {
        sbyte* n = (sbyte*)(epv(elz(_Count)));
        return n;
    }
    internal unsafe static sbyte* emb(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        sbyte* h = (sbyte*)memcpy(_First1, _First2, _Count);
        return h;
    }
    internal unsafe static sbyte** emd(sbyte** _Arg)
    {
        sbyte** h = _Arg;
        return h;
    }
    internal unsafe static void eme(std.kn* __unnamed000, sbyte** _Ptr, sbyte** h)
    {
        *(long*)@new(8uL, _Ptr) = *(long*)emd(h);
    }
    internal unsafe static ulong emg(sbyte* _First)
    {
        ulong h = CharLength(_First);
        return h;
    }
    /// <summary>
    /// Measures _Ptr with CharLength and forwards it with that length to the three-argument elp.
    /// elq with a string argument reaches here too.
    /// </summary>
    internal unsafe static std.km* elp(std.km* h, sbyte* _Ptr)
    {
        std.km* n = elp(h, _Ptr, eqe(emg(_Ptr)));
        return n;
    }
    internal unsafe static std.km* elq(std.km* h, sbyte* _Ptr)
    {
        std.km* n = elp(h, _Ptr);
        return n;
    }
    internal unsafe static std.kq._Bxty* emh(std.kq._Bxty* h)
    {
        return h;
    }
    /// <summary>
    /// Passes _Val1 through emk unchanged, then runs emi on h viewed as std.kq*. eml builds on this
    /// for a std.ko*.
    /// </summary>
    internal unsafe static std.kp* emj(std.kp* h, std._One_then_variadic_args_t __unnamed000, std.kn* _Val1)
    {
        emk(_Val1);
        emi((std.kq*)h);
        return h;
    }
    internal unsafe static std.kn* emk(std.kn* _Arg)
    {
        std.kn* h = _Arg;
        return h;
    }
    internal unsafe static std.ko* eml(std.ko* h, std.kn* _Al)
    {
        std._One_then_variadic_args_t n;
        emj((std.kp*)h, n, emk(_Al));
        return h;
    }
    internal unsafe static std.kn* emm(std.kn* _Arg)
    {
        std.kn* h = _Arg;
        return h;
    }
    internal unsafe static std.kq* emn(std.kq* _Val)
    {
        std.kq* h = _Val;
        return h;
    }
    /// <summary>
    /// Copies the first 32 bytes of _Right into h with memcpy, then hands _Right to emo. The std.ak
    /// parameter only selects this overload. Any change in how many bytes make up the object must
    /// update this count.
    /// </summary>
    internal unsafe static void emp(std.km* h, std.km* _Right, std.ak __unnamed001)
    {
        byte* n, p;
        std.kq* t = emy((std.ko*)_Right);
        p = (byte*)(emn(emy((std.ko*)h)));
        n = (byte*)(emn(t));
        memcpy(p, n, 32uL);
        emo(_Right);
    }
    internal unsafe static std.km* emq(std.km* _Arg)
    {
        std.km* h = _Arg;
        return h;
    }
    /// <summary>
    /// Empty body. emv, emu and emt only recast and forward here, so that whole chain performs no
    /// work.
    /// </summary>
    internal unsafe static void ems(std.kq._Bxty* h)
    {

    }
    internal unsafe static void emt(std.kq* h)
    {
        ems((std.kq._Bxty*)h);
    }
    internal unsafe static void emu(std.kp* h)
    {
        emt((std.kq*)h);
    }
    internal unsafe static void emv(std.ko* h)
    {
        emu((std.kp*)h);
    }
    /// <summary>
    /// Forwards h's std.kq view to eqv, whose body is empty.
    /// </summary>
    internal unsafe static void emw(std.ko* h)
    {
        eqv((std._Container_base0*)emy(h));
    }
    internal unsafe static std.kq* emx(std.kp* h)
    {
        std.kq* n = (std.kq*)h;
        return n;
    }
    internal unsafe static std.kq* emy(std.ko* h)
    {
        std.kq* n = emx((std.kp*)h);
        return n;
    }
    /// <summary>
    /// fzd and fze return h's own address typed as std.kn*, which ele uses.
    /// </summary>
    internal unsafe static std.kn* fzd(std.kp* h)
    {
        std.kn* n = (std.kn*)h;
        return n;
    }
    internal unsafe static std.kn* fze(std.ko* h)
    {
        std.kn* n = fzd((std.kp*)h);
        return n;
    }
    internal unsafe static void emz(std.kn* __unnamed000, sbyte** _Ptr)
    {

    }
    internal unsafe static sbyte** ena(sbyte** _Val)
    {
        sbyte** h = _Val;
        return h;
    }
    internal unsafe static void enb(std.kn* h, sbyte* _Ptr, ulong _Count)
    {
        era(_Ptr, _Count);
    }
    internal unsafe static void enc(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }
    internal unsafe static sbyte* eng(sbyte* _Ptr)
    {
        sbyte* h = _Ptr;
        return h;
    }
    /// <summary>
    /// Same inline-or-pointer choice as elr: h's own address, unless enf(h) is true, in which case
    /// the pointer stored in h's first 8 bytes is used.
    /// </summary>
    internal unsafe static sbyte* fzc(std.kq* h)
    {
        sbyte* n = (sbyte*)(h);
        if (enf(h))
        {
            n = eng((sbyte*)*(long*)h);
        }
        sbyte* p = n;
        return p;
    }
    internal unsafe static std.kq* fzg(std.kp* h)
    {
        std.kq* n = (std.kq*)h;
        return n;
    }
    internal unsafe static std.kq* fzh(std.ko* h)
    {
        std.kq* n = fzg((std.kp*)h);
        return n;
    }
    /// <summary>
    /// Casts a std.km* down to std.kq* through fzh and applies fzc, giving the address where the
    /// characters start.
    /// </summary>
    internal unsafe static sbyte* enh(std.km* h)
    {
        sbyte* n = fzc(fzh((std.ko*)h));
        return n;
    }
    internal unsafe static std.kg* enj(std.kg* h, std._One_then_variadic_args_t __unnamed000, std.ew* _Val1)
    {
        ens(_Val1);
        eni((std.kk*)h);
        return h;
    }
    /// <summary>
    /// Computes the byte size for _Count 24-byte elements. Counts above 768614336404564650 saturate
    /// to ulong.MaxValue, because 768614336404564650 × 24 = 18446744073709551600 is the last
    /// product that fits.
    /// </summary>
    internal static ulong enk(ulong _Count)
    {
        ulong h, n;
        h = _Count * 24uL;
        if (768614336404564650uL < _Count)
        {
            h = ulong.MaxValue;
        }
        n = h;
        return n;
    }
    internal unsafe static std.kj* enl(std.ew* h, ulong _Count)
    {
        std.kj* n = (std.kj*)(epv(enk(_Count)));
        return n;
    }
    internal unsafe static std.kj** enm(std.kj** _Arg)
    {
        std.kj** h = _Arg;
        return h;
    }
    internal unsafe static void enn(std.ew* __unnamed000, std.kj** _Ptr, std.kj** h)
    {
        *(long*)@new(8uL, _Ptr) = *(long*)enm(h);
    }
    /// <summary>
    /// Releases _Count 24-byte blocks. Five elements pass 120 bytes to era. eop does the same.
    /// </summary>
    internal unsafe static void eno(std.ew* h, std.kj* _Ptr, ulong _Count)
    {
        era(_Ptr, _Count * 24uL);
    }
    internal unsafe static std.kj* enq(std.ev* h)
    {
        std.kj* n = enp(h, null, null);
        return n;
    }
    /// <summary>
    /// Works like ekf, but starts from _Al through enj instead of eke. The first field is then set
    /// to enq(h) again.
    /// </summary>
    internal unsafe static std.ev* enr(std.ev* h, std.ew* _Al)
    {
        std._One_then_variadic_args_t n;
        enj((std.kg*)h, n, ens(_Al));
        *(long*)eok(h) = (long)enq(h);
        return h;
    }
    internal unsafe static std.ew* ens(std.ew* _Arg)
    {
        std.ew* h = _Arg;
        return h;
    }
    internal unsafe static std.kh* ent(std.kh* h, std.ew* _Al)
    {
        enr((std.ev*)h, ens(_Al));
        return h;
    }
    internal unsafe static std.ew* enu(std.ew* _Arg)
    {
        std.ew* h = _Arg;
        return h;
    }
    internal unsafe static void env(std._Container_base0* h, std._Container_base0* A_0)
    {

    }
    /// <summary>
    /// Casts both objects to their std.kk views and calls env, whose body is empty.
    /// </summary>
    internal unsafe static void enw(std.ev* h, std.ev* _Right)
    {
        env((std._Container_base0*)eoj(h), (std._Container_base0*)eoj(_Right));
    }
    internal unsafe static std.kj** enx(std.kj** _Arg)
    {
        std.kj** h = _Arg;
        return h;
    }
    internal unsafe static void enz(std.kj** _Left, std.kj** _Right)
    {
        eny(_Left, _Right);
    }
    internal unsafe static ulong* eoa(ulong* _Arg)
    {
        ulong* h = _Arg;
        return h;
    }
    /// <summary>
    /// Runs three steps in order: enw on the two base views, which reaches only the empty env; enz
    /// on the first-field slots from eok; then eob on the slots returned by eoh.
    /// </summary>
    internal unsafe static void eoc(std.ee* h, std.ee* _Right, std.ak __unnamed001)
    {
        enw((std.ev*)h, (std.ev*)_Right);
        enz(eok((std.ev*)h), eok((std.ev*)_Right));
        eob(eoh((std.ev*)h), eoh((std.ev*)_Right));
    }
    internal unsafe static std.ee* eod(std.ee* _Arg)
    {
        std.ee* h = _Arg;
        return h;
    }
    internal unsafe static void eoe(std.ev* h, std.kj* _Pnode)
    {
        eoq(fzb(h), _Pnode);
    }
    /// <summary>
    /// Reads the first field of h as a std.kj* and passes it, with fzb's view of h, to eoq through
    /// eoe.
    /// </summary>
    internal unsafe static void eof(std.ev* h)
    {
        eoe(h, (std.kj*)*(long*)eok(h));
    }
    internal unsafe static void eog(std.kh* h)
    {
        eof((std.ev*)h);
    }
    internal unsafe static std.kk* eoi(std.kg* h)
    {
        std.kk* n = (std.kk*)h;
        return n;
    }
    internal unsafe static std.kk* eoj(std.ev* h)
    {
        std.kk* n = eoi((std.kg*)h);
        return n;
    }
    /// <summary>
    /// The first-field slot used by ekf, enr, ekw and eof is h's own address, typed as std.kj**.
    /// </summary>
    internal unsafe static std.kj** eok(std.ev* h)
    {
        std.kj** n = (std.kj**)eoj(h);
        return n;
    }
    internal unsafe static std.ew* fza(std.kg* h)
    {
        std.ew* n = (std.ew*)h;
        return n;
    }
    internal unsafe static std.ew* fzb(std.ev* h)
    {
        std.ew* n = fza((std.kg*)h);
        return n;
    }
    internal unsafe static void eol(std.ew* __unnamed000, double* _Ptr)
    {

    }
    internal unsafe static double* eom(double* _Val)
    {
        double* h = _Val;
        return h;
    }
    internal unsafe static void eon(std.ew* __unnamed000, std.kj** _Ptr)
    {

    }
    internal unsafe static std.kj** eoo(std.kj** _Val)
    {
        std.kj** h = _Val;
        return h;
    }
    internal unsafe static void eop(std.ew* __unnamed000, std.kj* _Ptr, ulong _Count)
    {
        era(_Ptr, _Count * 24uL);
    }
    internal unsafe static void eot(std.ee* h)
    {
        eos(h);
    }
    internal static double convert_from_ValueType(System.ValueType in_d)
    {
        if (in_d != null)
        {
            return System.Convert.ToDouble(in_d);
        }
        return 0.0;
    }
    internal unsafe static std.wstring* epa(std.wstring* _Val)
    {
        std.wstring* h = _Val;
        return h;
    }
    /// <summary>
    /// Only passes _Right through eqm, which returns it unchanged. The two-argument overload
    /// supplies a default std.ak.
    /// </summary>
    internal unsafe static void epb(std.ku* _Left, std.ku* _Right, std.ak __unnamed002)
    {
        eqm(_Right);
    }
    internal unsafe static void epb(std.ku* _Left, std.ku* _Right)
    {
        std.ak h;
        epb(_Left, _Right, h);
    }
    internal unsafe static void epc(std.dj* h, std.ku* _Al)
    {
        epb(fzj(h), _Al);
    }
    internal unsafe static std.ku* epg(std.ku* h)
    {
        return h;
    }
    /// <summary>
    /// Passes h through epg, which returns it unchanged, then runs eqi on the std.dh view of the
    /// same address.
    /// </summary>
    internal unsafe static std.di* eph(std.di* h, std._Zero_then_variadic_args_t A_0)
    {
        epg((std.ku*)h);
        eqi((std.dh*)h);
        return h;
    }
    internal unsafe static std.dj* epi(std.dj* h)
    {
        std._Zero_then_variadic_args_t n;
        eph((std.di*)h, n);
        return h;
    }
    /// <summary>
    /// Wide-character counterpart of elr. IsLargeString decides whether the characters sit inline
    /// at h or behind the pointer stored in h's first 8 bytes, and that pointer goes through
    /// UnfancyPointer.
    /// </summary>
    internal unsafe static char* fxc(std.dh* h)
    {
        char* n = (char*)(h);
        if (IsLargeString(h))
        {
            n = UnfancyPointer((char*)*(long*)h);
        }
        char* p = n;
        return p;
    }
    /// <summary>
    /// _N counts 16-bit characters and is doubled into a byte count, so N = 3 moves 6 bytes.
    /// memmove tolerates overlapping ranges.
    /// </summary>
    internal unsafe static char* wmemmove(char* _S1, char* _S2, ulong _N)
    {
        char* h = (char*)memmove(_S1, _S2, _N * 2uL);
        return h;
    }
    internal unsafe static char* epj(char* _First1, char* _First2, ulong _Count)
    {
        char* h = wmemmove(_First1, _First2, _Count);
        return h;
    }
    /// <summary>
    /// Constant limit of long.MaxValue. epw saturates for any count above this same value.
    /// </summary>
    internal unsafe static ulong epl(std.ku* A_0)
    {
        ulong h = 9223372036854775807uL;
        return h;
    }
    internal unsafe static std.ku* epm(std.di* h)
    {
        std.ku* n = (std.ku*)h;
        return n;
    }
    internal unsafe static std.ku* epn(std.dj* h)
    {
        std.ku* n = epm((std.di*)h);
        return n;
    }
    /// <summary>
    /// Returns the pointer whose target holds the smaller value, comparing as unsigned. On a tie it
    /// returns _Left. Example: *_Left = 5 and *_Right = 3 gives _Right.
    /// </summary>
    internal unsafe static ulong* epo(ulong* _Left, ulong* _Right)
    {
        ulong* n;
        if ((ulong)(*(long*)_Right) < (ulong)(*(long*)_Left))
        {
            n = _Right;
        }
        else
        {
            n = _Left;
        }
        ulong* h = n;
        return h;
    }
    internal static long epp()
    {
        long h = long.MaxValue;
        return h;
    }
    /// <summary>
    /// Returns the pointer to the larger value, compared as unsigned, and _Left on a tie. Example:
    /// *_Left = 5 and *_Right = 3 gives _Left.
    /// </summary>
    internal unsafe static ulong* epr(ulong* _Left, ulong* _Right)
    {
        ulong* n;
        if ((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right))
        {
            n = _Right;
        }
        else
        {
            n = _Left;
        }
        ulong* h = n;
        return h;
    }
    internal unsafe static void* epu(ulong _Bytes)
    {
        void* h = @new(_Bytes);
        return h;
    }
    /// <summary>
    /// Any nonzero size goes to epu, whether it is at least 4096 bytes or smaller. Only a size of 0
    /// returns null without allocating.
    /// </summary>
    internal unsafe static void* epv(ulong _Bytes)
    {
        void* h;
        if (_Bytes >= 4096uL)
        {
            h = epu(_Bytes);
        }
        else if (_Bytes != 0uL)
        {
            h = epu(_Bytes);
        }
        else
        {
            h = null;
        }
        return h;
    }
    /// <summary>
    /// Byte size for _Count 16-bit characters. long.MaxValue × 2 = 18446744073709551614 still fits
    /// in 64 bits, so only larger counts saturate to ulong.MaxValue.
    /// </summary>
    internal static ulong epw(ulong _Count)
    {
        ulong h, n;
        h = _Count * 2uL;
        if (9223372036854775807uL < _Count)
        {
            h = ulong.MaxValue;
        }
        n = h;
        return n;
    }
    /// <summary>
    /// Allocates room for _Count wide characters through epw and epv. A count of 0 gives null.
    /// </summary>
    internal unsafe static char* epx(std.ku* h, ulong _Count)
    {
        char* n = (char*)(epv(epw(_Count)));
        return n;
    }
    /// <summary>
    /// The int literal widens to ulong, so the byte count is exactly twice _N. Overlapping ranges
    /// need wmemmove instead.
    /// </summary>
    internal unsafe static char* wmemcpy(char* _S1, char* _S2, ulong _N)
    {
        char* h = (char*)memcpy(_S1, _S2, _N * 2);
        return h;
    }
    internal unsafe static char* epy(char* _First1, char* _First2, ulong _Count)
    {
        char* h = wmemcpy(_First1, _First2, _Count);
        return h;
    }
    /// <summary>
    /// Placement form that allocates nothing and returns _Where. The stores in ekj, eme, enn and
    /// eqb therefore land directly in the slot they pass.
    /// </summary>
    internal unsafe static void* @new(ulong _Size, void* _Where)
    {
        void* h = _Where;
        return h;
    }
    internal unsafe static char** eqa(char** _Arg)
    {
        char** h = _Arg;
        return h;
    }
    /// <summary>
    /// Copies the char* held at h into the slot _Ptr as a single 8-byte store.
    /// </summary>
    internal unsafe static void eqb(std.ku* __unnamed000, char** _Ptr, char** h)
    {
        *(long*)@new(8uL, _Ptr) = *(long*)eqa(h);
    }
    internal static ulong eqe(ulong _Len)
    {
        ulong h = _Len;
        return h;
    }
    /// <summary>
    /// wcslen counts the 16-bit characters before the first null character.
    /// </summary>
    internal unsafe static ulong eqf(char* _First)
    {
        ulong h = wcslen(_First);
        return h;
    }
    /// <summary>
    /// Measures _Ptr with wcslen and forwards it, with the unchanged length, to the three-argument
    /// eqd.
    /// </summary>
    internal unsafe static std.wstring* eqd(std.wstring* h, char* _Ptr)
    {
        std.wstring* n = eqd(h, _Ptr, eqe(eqf(_Ptr)));
        return n;
    }
    internal unsafe static std.dh._Bxty* eqh(std.dh._Bxty* h)
    {
        return h;
    }
    internal unsafe static std.di* eqj(std.di* h, std._One_then_variadic_args_t __unnamed000, std.ku* _Val1)
    {
        eqk(_Val1);
        eqi((std.dh*)h);
        return h;
    }
    internal unsafe static std.ku* eqk(std.ku* _Arg)
    {
        std.ku* h = _Arg;
        return h;
    }
    /// <summary>
    /// Passes _Al through eqk unchanged, then runs eqi on h viewed as std.dh* through eqj.
    /// </summary>
    internal unsafe static std.dj* eql(std.dj* h, std.ku* _Al)
    {
        std._One_then_variadic_args_t n;
        eqj((std.di*)h, n, eqk(_Al));
        return h;
    }
    internal unsafe static std.ku* eqm(std.ku* _Arg)
    {
        std.ku* h = _Arg;
        return h;
    }
    internal unsafe static std.dh* eqn(std.dh* _Val)
    {
        std.dh* h = _Val;
        return h;
    }
    /// <summary>
    /// Wide-string version of emp: copies the first 32 bytes of _Right into h, then passes _Right
    /// to eqo.
    /// </summary>
    internal unsafe static void eqp(std.wstring* h, std.wstring* _Right, std.ak __unnamed001)
    {
        byte* n, p;
        std.dh* t = fxe((std.dj*)_Right);
        p = (byte*)(eqn(fxe((std.dj*)h)));
        n = (byte*)(eqn(t));
        memcpy(p, n, 32uL);
        eqo(_Right);
    }
    internal unsafe static std.wstring* eqq(std.wstring* _Arg)
    {
        std.wstring* h = _Arg;
        return h;
    }
    internal unsafe static void eqr(std.dh._Bxty* h)
    {

    }
    /// <summary>
    /// eqt, eqs and equ only recast and forward to eqr, whose body is empty.
    /// </summary>
    internal unsafe static void eqs(std.dh* h)
    {
        eqr((std.dh._Bxty*)h);
    }
    internal unsafe static void eqt(std.di* h)
    {
        eqs((std.dh*)h);
    }
    internal unsafe static void equ(std.dj* h)
    {
        eqt((std.di*)h);
    }
    internal unsafe static void eqv(std._Container_base0* h)
    {

    }
    /// <summary>
    /// Forwards h's std.dh view to eqv, whose body is empty.
    /// </summary>
    internal unsafe static void eqw(std.dj* h)
    {
        eqv((std._Container_base0*)fxe(h));
    }
    internal unsafe static std.dh* fxd(std.di* h)
    {
        std.dh* n = (std.dh*)h;
        return n;
    }
    internal unsafe static std.dh* fxe(std.dj* h)
    {
        std.dh* n = fxd((std.di*)h);
        return n;
    }
    internal unsafe static std.ku* fzi(std.di* h)
    {
        std.ku* n = (std.ku*)h;
        return n;
    }
    internal unsafe static std.ku* fzj(std.dj* h)
    {
        std.ku* n = fzi((std.di*)h);
        return n;
    }
    internal unsafe static void eqx(std.ku* __unnamed000, char** _Ptr)
    {

    }
    internal unsafe static char** eqy(char** _Val)
    {
        char** h = _Val;
        return h;
    }
    /// <summary>
    /// Releases _Count characters at 2 bytes each, so 10 characters pass 20 bytes to era.
    /// </summary>
    internal unsafe static void erb(std.ku* h, char* _Ptr, ulong _Count)
    {
        era(_Ptr, _Count * 2uL);
    }
    /// <summary>
    /// Copies one 16-bit character from _Right to _Left. enc is the single-byte counterpart.
    /// </summary>
    internal unsafe static void erc(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }
    /// <summary>
    /// Returns GetSdkWrapper's result as an IOverclockingSdkWrapper pointer, with no conversion
    /// beyond the cast.
    /// </summary>
    internal unsafe static NS_OverclockingSdkWrapper.IOverclockingSdkWrapper* GetInterface()
    {
        return (NS_OverclockingSdkWrapper.IOverclockingSdkWrapper*)GetSdkWrapper();
    }
    /// <summary>
    /// Values that read as zero or negative when taken as int pass through unchanged, so 0 stays 0
    /// and a value whose top bit is set is returned as is. Otherwise the low 16 bits are kept,
    /// 0x70000 is OR-ed in, and the top bit is set. For example, 534 (0x216) becomes 0x80070216.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        if ((int)x <= 0)
        {
            return (int)x;
        }
        return (int)((x & 0xFFFFU | 458752u) | 0x80000000u);
    }
    /// <summary>
    /// Multiplies in 64 bits so the product cannot wrap. If it exceeds uint.MaxValue, it returns
    /// HRESULT_FROM_WIN32(534) and leaves *piResult unchanged. For example, 65536 × 65536 =
    /// 4294967296 fails, while 65535 × 65537 = 4294967295 is stored and returns 0.
    /// </summary>
    internal unsafe static int AtlMultiply(uint* piResult, uint iLeft, uint iRight)
    {
        ulong hMult = (ulong)iLeft * iRight;
        if (hMult > uint.MaxValue)
        {
            return HRESULT_FROM_WIN32(534u);
        }
        *piResult = (uint)hMult;
        return 0;
    }
    /// <summary>
    /// Calls RaiseException with an argument count of 0 and a null argument array, so only the code
    /// and flags reach the handler.
    /// </summary>
    internal unsafe static void AtlRaiseException(uint dwExceptionCode, uint dwExceptionFlags)
    {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }
}
