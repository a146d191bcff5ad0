/*
 * Bridges native profile-library calls into the managed overclocking library, and supplies the
 * native-layout container helpers that build, size and free list nodes for import-resolution
 * items, incompatible items, tuning change lists and tuning items. Each ProfileLibrary_ entry
 * point first calls ProfileLibrary_InitCheck and returns a failure value when it does not pass. It
 * then converts the native wide strings with convert_from_cpp_str and forwards to the ProfileLib
 * object of the global handle. The pointer helpers mostly come in parallel families. Constructor
 * chains cast one pointer down through wrapper types and end by storing a node pointer in the
 * object's first eight bytes. Allocation helpers turn an element count into a byte count before
 * calling epv, and release helpers call era with the same per-element size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NS_OverclockingSdkWrapper;
using std;

internal partial class Module1 {
    /// <summary>
    /// The native object pointer h is never read; the managed library is reached only through the
    /// global handle. When the init check fails the call returns without doing anything. Otherwise
    /// profile is dereferenced, so it must point to a valid XtuTuningProfile. The hash tag is
    /// converted to a managed string before the call.
    /// </summary>
    internal static unsafe void ProfileLibrary_CProfileLibraryImpl_AddProfile(CProfileLibraryImpl* h, XtuTuningProfile* profile, std.wstring* hashTag) {
        if (ProfileLibrary_InitCheck()) {
            IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.AddProfile(ToManagedProfile(*profile), convert_from_cpp_str(hashTag));
        }
    }
    /// <summary>
    /// Returns false both when the init check fails and when ProposeProfile returns false, so a
    /// caller cannot tell the two cases apart from the result alone.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProfileLibrary_CProfileLibraryImpl_ProposeProfile(CProfileLibraryImpl* h, std.wstring* profileName) {
        if (!ProfileLibrary_InitCheck()) {
            return false;
        }
        return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.ProposeProfile(convert_from_cpp_str(profileName));
    }
    /// <summary>
    /// Both native strings are converted and passed in order, name then path, and the managed
    /// ExportState is returned unchanged. Failed is used only when the init check fails before any
    /// conversion.
    /// </summary>
    internal static unsafe ExportState ProfileLibrary_CProfileLibraryImpl_ExportDefaultProfile(CProfileLibraryImpl* h, std.wstring* profileName, std.wstring* filepath) {
        if (!ProfileLibrary_InitCheck()) {
            return ExportState.Failed;
        }
        return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.ExportDefaultProfile(convert_from_cpp_str(profileName),
            convert_from_cpp_str(filepath));
    }
    /// <summary>
    /// Converts the id and the path, then passes the path by ref to ImportProfile and returns its
    /// ExportState.
    /// </summary>
    internal static unsafe ExportState ProfileLibrary_CProfileLibraryImpl_ImportProfile(CProfileLibraryImpl* h, std.wstring* profileId, std.wstring* filepath) {
        if (!ProfileLibrary_InitCheck()) {
            return ExportState.Failed;
        }
        // p is a local copy, so if ImportProfile rewrites the path, the new value stays in p and
        // never reaches the caller's filepath wstring.
        string p = convert_from_cpp_str(filepath);
        return IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.ImportProfile(convert_from_cpp_str(profileId), ref p);
    }
    /// <summary>
    /// Returns its argument unchanged, which gives callers a typed pass-through.
    /// </summary>
    internal static unsafe std.hb* dpi(std.hb* _Val) {
        std.hb* h = _Val;
        return h;
    }
    /// <summary>
    /// Ignores both arguments and returns false. Callers such as dpn use this result to decide
    /// whether to run their guarded steps.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpj(std.hc* A_0, std.hc* A_1) {
        bool h = false;
        return h;
    }
    internal static unsafe void dpk(std.hd* h) {
    }
    /// <summary>
    /// Only _Right is used, and it is only passed through duy; _Left and the std.ak tag have no
    /// effect.
    /// </summary>
    internal static unsafe void dpl(std.hc* _Left, std.hc* _Right, std.ak __unnamed002) {
        duy(_Right);
    }
    /// <summary>
    /// Forwards to the three-argument overload with a default std.ak value as the tag argument.
    /// </summary>
    internal static unsafe void dpl(std.hc* _Left, std.hc* _Right) {
        std.ak h;
        dpl(_Left, _Right, h);
    }
    internal static unsafe void dpm(std.hd* h) {
    }
    /// <summary>
    /// Follows a guarded pattern. If dpj reports true, dpk runs and the node stored in the object's
    /// first eight bytes is freed through dwq. dpl then runs unconditionally. Afterwards a fresh
    /// node from duu is stored and dpm is called.
    /// </summary>
    internal static unsafe void dpn(std.hd* h, std.hc* _Al) {
        bool n;
        byte num;
        // dpj returns false here, so n ends up false and only the dpl call below takes effect.
        if (dpj(fyk(h), _Al)) {
            num = 1;
        } else {
            num = 0;
        }
        n = num != 0;
        if (n) {
            dpk(h);
            dwq(h, (std.hs*)*(long*)dww(h));
        }
        // dpl runs between the release and the re-store, so when n is true the old node is freed
        // before the new one replaces the pointer.
        dpl(fyk(h), _Al);
        if (n) {
            *(long*)dww(h) = (long)duu(h);
            dpm(h);
        }
    }
    internal static unsafe std.he* dpp(std.he* _Val) {
        std.he* h = _Val;
        return h;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpq(std.hf* A_0, std.hf* A_1) {
        bool h = false;
        return h;
    }
    internal static unsafe void dpr(std.hg* h) {
    }
    internal static unsafe void dps(std.hf* _Left, std.hf* _Right, std.ak __unnamed002) {
        dvq(_Right);
    }
    internal static unsafe void dps(std.hf* _Left, std.hf* _Right) {
        std.ak h;
        dps(_Left, _Right, h);
    }
    internal static unsafe void dpt(std.hg* h) {
    }
    /// <summary>
    /// Same sequence as dpn, applied to the hx-node family. The check comes from dpq, the free from
    /// dxj, the re-store from dvm, and the hooks are dpr and dpt.
    /// </summary>
    internal static unsafe void dpu(std.hg* h, std.hf* _Al) {
        bool n;
        byte num;
        if (dpq(fym(h), _Al)) {
            num = 1;
        } else {
            num = 0;
        }
        n = num != 0;
        if (n) {
            dpr(h);
            dxj(h, (std.hx*)*(long*)dxp(h));
        }
        dps(fym(h), _Al);
        if (n) {
            *(long*)dxp(h) = (long)dvm(h);
            dpt(h);
        }
    }
    internal static unsafe std.hh* dpw(std.hh* _Val) {
        std.hh* h = _Val;
        return h;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpx(std.hi* A_0, std.hi* A_1) {
        bool h = false;
        return h;
    }
    internal static unsafe void dpy(std.hj* h) {
    }
    internal static unsafe void dpz(std.hi* _Left, std.hi* _Right, std.ak __unnamed002) {
        dwi(_Right);
    }
    internal static unsafe void dpz(std.hi* _Left, std.hi* _Right) {
        std.ak h;
        dpz(_Left, _Right, h);
    }
    internal static unsafe void dqa(std.hj* h) {
    }
    /// <summary>
    /// Same sequence as dpn, applied to the ib-node family. The check comes from dpx, the free from
    /// dyc, the re-store from dwe, and the hooks are dpy and dqa.
    /// </summary>
    internal static unsafe void dqb(std.hj* h, std.hi* _Al) {
        bool n;
        byte num;
        if (dpx(dsn(h), _Al)) {
            num = 1;
        } else {
            num = 0;
        }
        n = num != 0;
        if (n) {
            dpy(h);
            dyc(h, (std.ib*)*(long*)dyi(h));
        }
        dpz(dsn(h), _Al);
        if (n) {
            *(long*)dyi(h) = (long)dwe(h);
            dqa(h);
        }
    }
    internal static unsafe std.hc* dqe(std.hc* h) {
        return h;
    }
    /// <summary>
    /// Runs dqe, which returns h unchanged, and then dum on the same address viewed as std.ht. The
    /// variadic-tag argument is not read.
    /// </summary>
    internal static unsafe hk* dqf(hk* h, std._Zero_then_variadic_args_t A_0) {
        dqe((std.hc*)h);
        dum((std.ht*)h);
        return h;
    }
    /// <summary>
    /// Base initialization comes first through dqf. Then the pointer returned by duu is written
    /// into the first eight bytes of h, since dww resolves to h itself. A later dwr or dwq frees
    /// exactly this stored node.
    /// </summary>
    internal static unsafe hd* dqg(hd* h) {
        std._Zero_then_variadic_args_t n;
        dqf((std.hk*)h, n);
        *(long*)dww(h) = (long)duu(h);
        return h;
    }
    internal static unsafe std.hl* dqh(std.hl* h) {
        dqg((std.hd*)h);
        return h;
    }
    /// <summary>
    /// Outermost constructor in the chain dqi → dqh → dqg → dqf. Each step only casts h and returns
    /// it, so all of them work on the same address.
    /// </summary>
    internal static unsafe std.hb* dqi(std.hb* h) {
        dqh((std.hl*)h);
        return h;
    }
    internal static unsafe std.hf* dqj(std.hf* h) {
        return h;
    }
    internal static unsafe hm* dqk(hm* h, std._Zero_then_variadic_args_t A_0) {
        dqj((std.hf*)h);
        dvf((hy*)h);
        return h;
    }
    internal static unsafe hg* dql(hg* h) {
        std._Zero_then_variadic_args_t n;
        dqk((std.hm*)h, n);
        *(long*)dxp(h) = (long)dvm(h);
        return h;
    }
    internal static unsafe std.hn* dqm(std.hn* h) {
        dql((std.hg*)h);
        return h;
    }
    /// <summary>
    /// Constructor chain for the hx family, dqn → dqm → dql → dqk. dql ends by storing dvm(h) at
    /// offset zero through dxp.
    /// </summary>
    internal static unsafe std.he* dqn(std.he* h) {
        dqm((std.hn*)h);
        return h;
    }
    internal static unsafe std.hi* dqo(std.hi* h) {
        return h;
    }
    internal static unsafe ho* dqp(ho* h, std._Zero_then_variadic_args_t A_0) {
        dqo((std.hi*)h);
        dvx((ic*)h);
        return h;
    }
    internal static unsafe hj* dqq(hj* h) {
        std._Zero_then_variadic_args_t n;
        dqp((std.ho*)h, n);
        *(long*)dyi(h) = (long)dwe(h);
        return h;
    }
    internal static unsafe std.hp* dqr(std.hp* h) {
        dqq((std.hj*)h);
        return h;
    }
    /// <summary>
    /// Constructor chain for the ib family, dqs → dqr → dqq → dqp. dqq ends by storing dwe(h) into
    /// the slot that dyi returns.
    /// </summary>
    internal static unsafe std.hh* dqs(std.hh* h) {
        dqr((std.hp*)h);
        return h;
    }
    internal static unsafe void dqu(std.hc* __unnamed000, ImportResolutionItemList* _Ptr, ImportResolutionItemList* h) {
        dri((ImportResolutionItemList*) @new(0x4D0uL, (void*)_Ptr), dqw(h));
    }
    internal static unsafe ImportResolutionItemList* dqw(ImportResolutionItemList* _Arg) {
        ImportResolutionItemList* h = _Arg;
        return h;
    }
    /// <summary>
    /// Ignores its argument and returns a fixed value. duo uses the same value as its upper bound
    /// on element counts.
    /// </summary>
    internal static unsafe ulong dqx(std.hc* A_0) {
        ulong h = 14781044930857012uL;
        return h;
    }
    internal static unsafe std.hc* dqy(hk* h) {
        std.hc* n = (std.hc*)h;
        return n;
    }
    internal static unsafe std.hc* dqz(hd* h) {
        std.hc* n = dqy((std.hk*)h);
        return n;
    }
    /// <summary>
    /// Reaches dqx by casting h through dqz and dqy. The result is that fixed value whatever the
    /// state of h.
    /// </summary>
    internal static unsafe ulong dra(std.hb* h) {
        ulong n = dqx(dqz((std.hd*)h));
        return n;
    }
    internal static unsafe ImportResolutionItemList* drd(ImportResolutionItemList* _Arg) {
        ImportResolutionItemList* h = _Arg;
        return h;
    }
    /// <summary>
    /// Writes _Pnode into the first eight bytes of the iterator at h, then hands the iterator and
    /// _Plist to ekt.
    /// </summary>
    internal static unsafe ao* dre(ao* h, hs* _Pnode, ht* _Plist) {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, (void*)_Plist);
        return h;
    }
    internal static unsafe hu* drf(hu* h, hs* _Pnode, ht* _Plist) {
        dre((std.ao*)h, _Pnode, _Plist);
        return h;
    }
    /// <summary>
    /// Reads the node pointer stored at offset zero of h and builds the iterator n from it with a
    /// null list pointer. It returns n rather than h.
    /// </summary>
    internal static unsafe std.hu* drg(std.hb* h, std.hu* n) {
        drf(n, (std.hs*)*(long*)dww((std.hd*)h), (ht*)null);
        std.hu* p = n;
        return p;
    }
    internal static unsafe gv* drj(gv* _Val) {
        gv* h = _Val;
        return h;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool drk(hv* A_0, hv* A_1) {
        bool h = false;
        return h;
    }
    internal static unsafe void drl(ha* h) {
    }
    internal static unsafe void drm(std.hv* _Left, std.hv* _Right, std.ak __unnamed002) {
        eec(_Right);
    }
    internal static unsafe void drm(std.hv* _Left, std.hv* _Right) {
        std.ak h;
        drm(_Left, _Right, h);
    }
    internal static unsafe void drn(ha* h) {
    }
    /// <summary>
    /// Same guarded sequence as dpn for the gx-node family. drk returns false, so only drm takes
    /// effect.
    /// </summary>
    internal static unsafe void dro(ha* h, std.hv* _Al) {
        bool n;
        byte num;
        if (drk(fyz(h), _Al)) {
            num = 1;
        } else {
            num = 0;
        }
        n = num != 0;
        if (n) {
            drl(h);
            egu(h, (std.gx*)*(long*)fyi(h));
        }
        drm(fyz(h), _Al);
        if (n) {
            *(long*)fyi(h) = (long)edy(h);
            drn(h);
        }
    }
    internal static unsafe void drs(std.hf* __unnamed000, IncompatibleImportResolutionItem* _Ptr,
        IncompatibleImportResolutionItem* h) {
        dsg((IncompatibleImportResolutionItem*) @new(0xA8uL, (void*)_Ptr), dru(h));
    }
    internal static unsafe IncompatibleImportResolutionItem* dru(IncompatibleImportResolutionItem* _Arg) {
        IncompatibleImportResolutionItem* h = _Arg;
        return h;
    }
    /// <summary>
    /// Returns a fixed value no matter what it is passed. dry reaches it through drx and drw.
    /// </summary>
    internal static unsafe ulong drv(std.hf* A_0) {
        ulong h = 100254043878856258uL;
        return h;
    }
    internal static unsafe std.hf* drw(std.hm* h) {
        std.hf* n = (std.hf*)h;
        return n;
    }
    internal static unsafe std.hf* drx(std.hg* h) {
        std.hf* n = drw((std.hm*)h);
        return n;
    }
    internal static unsafe ulong dry(std.he* h) {
        ulong n = drv(drx((std.hg*)h));
        return n;
    }
    internal static unsafe IncompatibleImportResolutionItem* dsb(IncompatibleImportResolutionItem* _Arg) {
        IncompatibleImportResolutionItem* h = _Arg;
        return h;
    }
    internal static unsafe an* dsc(an* h, hx* _Pnode, hy* _Plist) {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, (void*)_Plist);
        return h;
    }
    internal static unsafe hz* dsd(hz* h, hx* _Pnode, hy* _Plist) {
        dsc((std.an*)h, _Pnode, _Plist);
        return h;
    }
    internal static unsafe std.hz* dse(std.he* h, std.hz* n) {
        dsd(n, (std.hx*)*(long*)dxp((std.hg*)h), (hy*)null);
        std.hz* p = n;
        return p;
    }
    internal static unsafe void dsi(std.hi* __unnamed000, XtuTuningChangeList* _Ptr, XtuTuningChangeList* h) {
        dtb((XtuTuningChangeList*) @new(0x18uL, (void*)_Ptr), dsk(h));
    }
    internal static unsafe XtuTuningChangeList* dsk(XtuTuningChangeList* _Arg) {
        XtuTuningChangeList* h = _Arg;
        return h;
    }
    /// <summary>
    /// Returns a fixed value regardless of its argument. dso reaches it through dsn and dsm.
    /// </summary>
    internal static unsafe ulong dsl(std.hi* A_0) {
        ulong h = 461168601842738790uL;
        return h;
    }
    internal static unsafe std.hi* dsm(ho* h) {
        std.hi* n = (std.hi*)h;
        return n;
    }
    internal static unsafe std.hi* dsn(hj* h) {
        std.hi* n = dsm((std.ho*)h);
        return n;
    }
    internal static unsafe ulong dso(std.hh* h) {
        ulong n = dsl(dsn((std.hj*)h));
        return n;
    }
    internal static unsafe XtuTuningChangeList* dsr(XtuTuningChangeList* _Arg) {
        XtuTuningChangeList* h = _Arg;
        return h;
    }
    internal static unsafe am* dss(am* h, ib* _Pnode, ic* _Plist) {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, (void*)_Plist);
        return h;
    }
    internal static unsafe std.ie* dst(std.ie* h, std.ib* _Pnode, std.ic* _Plist) {
        dss((std.am*)h, _Pnode, _Plist);
        return h;
    }
    /// <summary>
    /// Reads the pointer in the slot that dyi returns and uses it to build iterator n with a null
    /// list pointer, then returns n.
    /// </summary>
    internal static unsafe ie* dsu(std.hh* h, ie* n) {
        dst(n, (std.ib*)*(long*)dyi((std.hj*)h), (ic*)null);
        ie* p = n;
        return p;
    }
    internal static unsafe ig* dsw(ig* h) {
        return h;
    }
    internal static unsafe ih* dsx(ih* h, std._Zero_then_variadic_args_t A_0) {
        dsw((std.ig*)h);
        dts((io*)h);
        return h;
    }
    internal static unsafe ii* dsy(ii* h) {
        std._Zero_then_variadic_args_t n;
        dsx((std.ih*)h, n);
        *(long*)dyp(h) = (long)dua(h);
        return h;
    }
    internal static unsafe ij* dsz(ij* h) {
        dsy((std.ii*)h);
        return h;
    }
    internal static unsafe ik* dta(ik* h) {
        dsz((std.ij*)h);
        return h;
    }
    internal static unsafe XtuTuningChangeList* dtb(XtuTuningChangeList* h) {
        dta((std.ik*)h);
        return h;
    }
    internal static unsafe void dtc(ig* __unnamed000, TuningItem* _Ptr, TuningItem* h) {
        dtq((TuningItem*) @new(0x90uL, (void*)_Ptr), dte(h));
    }
    internal static unsafe TuningItem* dte(TuningItem* _Arg) {
        TuningItem* h = _Arg;
        return h;
    }
    /// <summary>
    /// Returns the fixed value that dtu compares counts against. dti reaches it through dth and
    /// dtg.
    /// </summary>
    internal static unsafe ulong dtf(ig* A_0) {
        ulong h = 115292150460684697uL;
        return h;
    }
    internal static unsafe ig* dtg(ih* h) {
        ig* n = (std.ig*)h;
        return n;
    }
    internal static unsafe ig* dth(ii* h) {
        ig* n = dtg((std.ih*)h);
        return n;
    }
    internal static unsafe ulong dti(ik* h) {
        ulong n = dtf(dth((std.ii*)h));
        return n;
    }
    internal static unsafe TuningItem* dtl(TuningItem* _Arg) {
        TuningItem* h = _Arg;
        return h;
    }
    internal static unsafe ap* dtm(ap* h, im* _Pnode, io* _Plist) {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, (void*)_Plist);
        return h;
    }
    internal static unsafe ip* dtn(ip* h, im* _Pnode, io* _Plist) {
        dtm((std.ap*)h, _Pnode, _Plist);
        return h;
    }
    internal static unsafe ip* dto(std.ik* h, ip* n) {
        dtn(n, (std.im*)*(long*)dyp((std.ii*)h), (io*)null);
        ip* p = n;
        return p;
    }
    internal static unsafe ih* dtt(ih* h, std._One_then_variadic_args_t __unnamed000, ig* _Val1) {
        duc(_Val1);
        dts((io*)h);
        return h;
    }
    /// <summary>
    /// Converts an element count to a byte count at 0xA0 bytes per element. A count above the fixed
    /// limit gives ulong.MaxValue instead of a product that wraps around.
    /// </summary>
    internal static ulong dtu(ulong _Count) {
        ulong h, n;
        ulong h2 = 115292150460684697uL;
        // Example: a count of 3 gives 3 × 0xA0 = 480 bytes, and since 3 is below the limit the
        // product is returned as is.
        h = _Count * 0xA0;
        // The limit is checked after the multiplication, so for large counts the wrapped product
        // is computed first and then replaced by ulong.MaxValue.
        if (115292150460684697uL < _Count) {
            h = ulong.MaxValue;
        }
        n = h;
        return n;
    }
    /// <summary>
    /// Passes the byte count from dtu to epv, so an oversized count reaches epv as ulong.MaxValue.
    /// </summary>
    internal static unsafe im* dtv(ig* h, ulong _Count) {
        im* n = (im*) epv(dtu(_Count));
        return n;
    }
    internal static unsafe im** dtw(im** _Arg) {
        im** h = _Arg;
        return h;
    }
    internal static unsafe void dtx(ig* __unnamed000, im** _Ptr, im** h) {
        *(long*) @new(0x08uL, (void*)_Ptr) = *(long*)dtw(h);
    }
    /// <summary>
    /// Passes _Count × 0xA0 bytes to era, the same per-element size that dtu uses. The count must
    /// match the one used at allocation for the sizes to agree.
    /// </summary>
    internal static unsafe void dty(ig* h, im* _Ptr, ulong _Count) {
        era((void*)_Ptr, _Count * 0xA0);
    }
    internal static unsafe im* dua(ii* h) {
        im* n = dtz(h, 0L, (io*)null);
        return n;
    }
    /// <summary>
    /// Sets up the base with dtt using _Al, then stores the node returned by dua into the slot that
    /// dyp returns.
    /// </summary>
    internal static unsafe ii* dub(ii* h, std.ig* _Al) {
        std._One_then_variadic_args_t n;
        dtt((std.ih*)h, n, duc(_Al));
        *(long*)dyp(h) = (long)dua(h);
        return h;
    }
    internal static unsafe std.ig* duc(std.ig* _Arg) {
        std.ig* h = _Arg;
        return h;
    }
    internal static unsafe ij* dud(ij* h, std.ig* _Al) {
        dub((std.ii*)h, duc(_Al));
        return h;
    }
    internal static unsafe std.ig* due(std.ig* _Arg) {
        std.ig* h = _Arg;
        return h;
    }
    internal static unsafe void duf(ii* h, ii* _Right) {
        env((std._Container_base0*)dyo(h), (std._Container_base0*)dyo(_Right));
    }
    internal static unsafe im** dug(im** _Arg) {
        im** h = _Arg;
        return h;
    }
    internal static unsafe void dui(im** _Left, im** _Right) {
        duh(_Left, _Right);
    }
    /// <summary>
    /// Works on three parts in a fixed order: the container parts through duf and env, the node
    /// slots through dui, and the parts returned by dym through eob.
    /// </summary>
    internal static unsafe void duj(std.ik* h, std.ik* _Right, std.ak __unnamed001) {
        duf((std.ii*)h, (std.ii*)_Right);
        dui(dyp((std.ii*)h), dyp((std.ii*)_Right));
        eob(dym((std.ii*)h), dym((std.ii*)_Right));
    }
    internal static unsafe ik* duk(ik* _Arg) {
        ik* h = _Arg;
        return h;
    }
    /// <summary>
    /// Passes _Val1 through duw and discards the result, then calls dum on h.
    /// </summary>
    internal static unsafe hk* dun(hk* h, std._One_then_variadic_args_t __unnamed000, std.hc* _Val1) {
        duw(_Val1);
        dum((std.ht*)h);
        return h;
    }
    /// <summary>
    /// Converts a count to bytes at 0x4E0 bytes per element. For example, 2 gives 2496 bytes, while
    /// any count above the fixed limit gives ulong.MaxValue.
    /// </summary>
    internal static ulong duo(ulong _Count) {
        ulong h, n;
        ulong h2 = 14781044930857012uL;
        h = _Count * 0x4E0;
        if (14781044930857012uL < _Count) {
            h = ulong.MaxValue;
        }
        n = h;
        return n;
    }
    /// <summary>
    /// Calls epv with the byte count from duo, so the size of a node block follows the 0x4E0
    /// element size.
    /// </summary>
    internal static unsafe hs* dup(std.hc* h, ulong _Count) {
        hs* n = (hs*) epv(duo(_Count));
        return n;
    }
    internal static unsafe hs** duq(hs** _Arg) {
        hs** h = _Arg;
        return h;
    }
    internal static unsafe void dur(std.hc* __unnamed000, hs** _Ptr, hs** h) {
        *(long*) @new(0x08uL, (void*)_Ptr) = *(long*)duq(h);
    }
    /// <summary>
    /// Passes _Count × 0x4E0 bytes to era, which matches duo's per-element size.
    /// </summary>
    internal static unsafe void dus(std.hc* h, hs* _Ptr, ulong _Count) {
        era((void*)_Ptr, _Count * 0x4E0);
    }
    /// <summary>
    /// Asks dut for a node, passing a zero and a null list pointer. dqg, duv and dpn store the
    /// result at offset zero.
    /// </summary>
    internal static unsafe hs* duu(hd* h) {
        hs* n = dut(h, 0L, (ht*)null);
        return n;
    }
    internal static unsafe hd* duv(hd* h, std.hc* _Al) {
        std._One_then_variadic_args_t n;
        dun((std.hk*)h, n, duw(_Al));
        *(long*)dww(h) = (long)duu(h);
        return h;
    }
    internal static unsafe std.hc* duw(std.hc* _Arg) {
        std.hc* h = _Arg;
        return h;
    }
    internal static unsafe hl* dux(hl* h, std.hc* _Al) {
        duv((std.hd*)h, duw(_Al));
        return h;
    }
    internal static unsafe std.hc* duy(std.hc* _Arg) {
        std.hc* h = _Arg;
        return h;
    }
    internal static unsafe void duz(hd* h, hd* _Right) {
        env((std._Container_base0*)dwv(h), (std._Container_base0*)dwv(_Right));
    }
    internal static unsafe hs** dva(hs** _Arg) {
        hs** h = _Arg;
        return h;
    }
    internal static unsafe void dvc(std.hs** _Left, std.hs** _Right) {
        dvb(_Left, _Right);
    }
    /// <summary>
    /// Runs duz on the containers first, then dvc on the offset-zero node slots of both objects,
    /// then eob on the parts returned by dwt.
    /// </summary>
    internal static unsafe void dvd(std.hb* h, std.hb* _Right, std.ak __unnamed001) {
        duz((std.hd*)h, (std.hd*)_Right);
        dvc(dww((std.hd*)h), dww((std.hd*)_Right));
        eob(dwt((std.hd*)h), dwt((std.hd*)_Right));
    }
    internal static unsafe std.hb* dve(std.hb* _Arg) {
        std.hb* h = _Arg;
        return h;
    }
    internal static unsafe hm* dvg(hm* h, std._One_then_variadic_args_t __unnamed000, hf* _Val1) {
        dvo(_Val1);
        dvf((hy*)h);
        return h;
    }
    /// <summary>
    /// Unlike dup and dtv, this one sizes its request with ejt instead of a helper defined here.
    /// </summary>
    internal static unsafe hx* dvh(hf* h, ulong _Count) {
        hx* n = (hx*) epv(ejt(_Count));
        return n;
    }
    internal static unsafe hx** dvi(hx** _Arg) {
        hx** h = _Arg;
        return h;
    }
    internal static unsafe void dvj(std.hf* __unnamed000, hx** _Ptr, hx** h) {
        *(long*) @new(0x08uL, (void*)_Ptr) = *(long*)dvi(h);
    }
    /// <summary>
    /// Passes _Count × 0xB8 bytes to era. dxj calls it with a count of 1 to free a single node.
    /// </summary>
    internal static unsafe void dvk(std.hf* h, hx* _Ptr, ulong _Count) {
        era((void*)_Ptr, _Count * 0xB8);
    }
    internal static unsafe hx* dvm(hg* h) {
        hx* n = dvl(h, 0L, (hy*)null);
        return n;
    }
    internal static unsafe hg* dvn(hg* h, std.hf* _Al) {
        std._One_then_variadic_args_t n;
        dvg((std.hm*)h, n, dvo(_Al));
        *(long*)dxp(h) = (long)dvm(h);
        return h;
    }
    internal static unsafe std.hf* dvo(std.hf* _Arg) {
        std.hf* h = _Arg;
        return h;
    }
    internal static unsafe hn* dvp(hn* h, std.hf* _Al) {
        dvn((std.hg*)h, dvo(_Al));
        return h;
    }
    internal static unsafe std.hf* dvq(std.hf* _Arg) {
        std.hf* h = _Arg;
        return h;
    }
    internal static unsafe void dvr(hg* h, hg* _Right) {
        env((std._Container_base0*)dxo(h), (std._Container_base0*)dxo(_Right));
    }
    internal static unsafe hx** dvs(hx** _Arg) {
        hx** h = _Arg;
        return h;
    }
    internal static unsafe void dvu(std.hx** _Left, std.hx** _Right) {
        dvt(_Left, _Right);
    }
    internal static unsafe void dvv(std.he* h, std.he* _Right, std.ak __unnamed001) {
        dvr((std.hg*)h, (std.hg*)_Right);
        dvu(dxp((std.hg*)h), dxp((std.hg*)_Right));
        eob(dxm((std.hg*)h), dxm((std.hg*)_Right));
    }
    internal static unsafe std.he* dvw(std.he* _Arg) {
        std.he* h = _Arg;
        return h;
    }
    internal static unsafe ho* dvy(ho* h, std._One_then_variadic_args_t __unnamed000, hi* _Val1) {
        dwg(_Val1);
        dvx((ic*)h);
        return h;
    }
    internal static unsafe ib* dvz(hi* h, ulong _Count) {
        ib* n = (ib*) epv(eju(_Count));
        return n;
    }
    internal static unsafe ib** dwa(ib** _Arg) {
        ib** h = _Arg;
        return h;
    }
    internal static unsafe void dwb(std.hi* __unnamed000, ib** _Ptr, ib** h) {
        *(long*) @new(0x08uL, (void*)_Ptr) = *(long*)dwa(h);
    }
    internal static unsafe void dwc(std.hi* h, ib* _Ptr, ulong _Count) {
        era((void*)_Ptr, _Count * 0x28);
    }
    internal static unsafe ib* dwe(hj* h) {
        ib* n = dwd(h, 0L, (ic*)null);
        return n;
    }
    internal static unsafe hj* dwf(hj* h, std.hi* _Al) {
        std._One_then_variadic_args_t n;
        dvy((std.ho*)h, n, dwg(_Al));
        *(long*)dyi(h) = (long)dwe(h);
        return h;
    }
    internal static unsafe std.hi* dwg(std.hi* _Arg) {
        std.hi* h = _Arg;
        return h;
    }
    internal static unsafe hp* dwh(hp* h, std.hi* _Al) {
        dwf((std.hj*)h, dwg(_Al));
        return h;
    }
    internal static unsafe std.hi* dwi(std.hi* _Arg) {
        std.hi* h = _Arg;
        return h;
    }
    internal static unsafe void dwj(hj* h, hj* _Right) {
        env((std._Container_base0*)dyh(h), (std._Container_base0*)dyh(_Right));
    }
    internal static unsafe ib** dwk(ib** _Arg) {
        ib** h = _Arg;
        return h;
    }
    internal static unsafe void dwm(std.ib** _Left, std.ib** _Right) {
        dwl(_Left, _Right);
    }
    internal static unsafe void dwn(std.hh* h, std.hh* _Right, std.ak __unnamed001) {
        dwj((std.hj*)h, (std.hj*)_Right);
        dwm(dyi((std.hj*)h), dyi((std.hj*)_Right));
        eob(dyf((std.hj*)h), dyf((std.hj*)_Right));
    }
    internal static unsafe std.hh* dwo(std.hh* _Arg) {
        std.hh* h = _Arg;
        return h;
    }
    /// <summary>
    /// Frees the single node _Pnode through dxd, which passes 0x4E0 bytes to era.
    /// </summary>
    internal static unsafe void dwq(std.hd* h, std.hs* _Pnode) {
        dxd(fyk(h), _Pnode, 1uL);
    }
    internal static unsafe void dwr(std.hd* h) {
        dwq(h, (std.hs*)*(long*)dww(h));
    }
    internal static unsafe void dws(hl* h) {
        dwr((std.hd*)h);
    }
    internal static unsafe std.ht* dwu(hk* h) {
        std.ht* n = (std.ht*)h;
        return n;
    }
    internal static unsafe std.ht* dwv(std.hd* h) {
        std.ht* n = dwu((std.hk*)h);
        return n;
    }
    /// <summary>
    /// dwv and dwu only cast h, so the result is h itself, and reading or writing through it
    /// touches the object's first eight bytes.
    /// </summary>
    internal static unsafe std.hs** dww(std.hd* h) {
        std.hs** n = (std.hs**)dwv(h);
        return n;
    }
    internal static unsafe std.hc* fyj(hk* h) {
        std.hc* n = (std.hc*)h;
        return n;
    }
    /// <summary>
    /// Returns h viewed as std.hc, which is the same address that dww uses.
    /// </summary>
    internal static unsafe std.hc* fyk(std.hd* h) {
        std.hc* n = fyj((std.hk*)h);
        return n;
    }
    /// <summary>
    /// Runs dwx on h first. Only then does it call delete with 0x4D0 bytes, and only when the low
    /// bit of A_0 is set. It returns h in either case.
    /// </summary>
    internal static unsafe void* dwy(ImportResolutionItemList* h, uint A_0) {
        dwx(h);
        // Only the low bit is tested. A value of 2 skips delete, while 3 behaves like 1.
        if ((A_0 & 1) != 0) {
            delete((void*)h, 0x4D0uL);
        }
        void* n = (void*)h;
        return n;
    }
    /// <summary>
    /// Passes 0 as A_0, so dwy runs dwx without calling delete.
    /// </summary>
    internal static unsafe void dwz(std.hc* __unnamed000, ImportResolutionItemList* _Ptr) {
        dwy(_Ptr, 0u);
    }
    internal static unsafe ImportResolutionItemList* dxa(ImportResolutionItemList* _Val) {
        ImportResolutionItemList* h = _Val;
        return h;
    }
    /// <summary>
    /// Does nothing with either argument.
    /// </summary>
    internal static unsafe void dxb(std.hc* __unnamed000, std.hs** _Ptr) {
    }
    internal static unsafe std.hs** dxc(std.hs** _Val) {
        std.hs** h = _Val;
        return h;
    }
    /// <summary>
    /// Frees _Count × 0x4E0 bytes at _Ptr through era, with the same element size as duo and dus.
    /// </summary>
    internal static unsafe void dxd(std.hc* __unnamed000, std.hs* _Ptr, ulong _Count) {
        era((void*)_Ptr, _Count * 0x4E0);
    }
    internal static unsafe void dxh(std.hb* h) {
        dxg(h);
    }
    /// <summary>
    /// Frees one hx node from the list viewed through fym, by way of dvk with a count of 1.
    /// </summary>
    internal static unsafe void dxj(hg* h, std.hx* _Pnode) {
        dvk(fym(h), _Pnode, 1uL);
    }
    internal static unsafe void dxk(hg* h) {
        dxj(h, (std.hx*)*(long*)dxp(h));
    }
    internal static unsafe void dxl(std.hn* h) {
        dxk((std.hg*)h);
    }
    internal static unsafe std.hy* dxn(hm* h) {
        std.hy* n = (std.hy*)h;
        return n;
    }
    internal static unsafe std.hy* dxo(hg* h) {
        std.hy* n = dxn((std.hm*)h);
        return n;
    }
    /// <summary>
    /// dxo and dxn only cast h, so this slot is also at offset zero. dql, dvn and dpu read and
    /// write the hx node pointer there.
    /// </summary>
    internal static unsafe std.hx** dxp(hg* h) {
        std.hx** n = (std.hx**)dxo(h);
        return n;
    }
    internal static unsafe std.hf* fyl(hm* h) {
        std.hf* n = (std.hf*)h;
        return n;
    }
    internal static unsafe std.hf* fym(hg* h) {
        std.hf* n = fyl((std.hm*)h);
        return n;
    }
    /// <summary>
    /// Runs dxq first. It calls delete with 0xA8 bytes only when the low bit of A_0 is set, and
    /// returns h whether or not delete was called.
    /// </summary>
    internal static unsafe void* dxr(IncompatibleImportResolutionItem* h, uint A_0) {
        dxq(h);
        if ((A_0 & 1) != 0) {
            delete((void*)h, 0xA8uL);
        }
        void* n = (void*)h;
        return n;
    }
}
