using System;
using System.Runtime.InteropServices;

internal static partial class Module1
{
    internal static unsafe std.er* dgw(std.er* h, std.fd* _Pnode, std.fe* _Plist)
    {
        dhv((std.dq*)h, _Pnode, _Plist);
        return h;
    }

    internal static unsafe std.fd** dgx(std.ek* h)
    {
        return (std.fd**)fxk(h);
    }

    internal static unsafe std.fe* dgy(std.ek* h)
    {
        return dhu((std.fo*)h);
    }

    internal static unsafe std.em* dgz(std.ff* h)
    {
        return (std.em*)h;
    }

    /// <summary>
    /// An iterator's first 8 bytes hold the node pointer, and ekt records the list. dnt compares
    /// only the node pointer.
    /// </summary>
    internal static unsafe std.dr* dha(std.dr* h, std.el* _Pnode, std.em* _Plist)
    {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, _Plist);
        return h;
    }

    internal static unsafe std.es* dhb(std.es* h, std.el* _Pnode, std.em* _Plist)
    {
        dha((std.dr*)h, _Pnode, _Plist);
        return h;
    }

    internal static unsafe std.em* fxh(std.en* h)
    {
        return fxl((std.ff*)h);
    }

    internal static unsafe std.fg* dhc(std.en* h)
    {
        return dhw((std.ff*)h);
    }

    internal static unsafe void dhd(std.en* h, std.el* _Pnode)
    {
        djg(dhc(h), _Pnode);
    }

    internal static unsafe std.en* dhe(std.en* h)
    {
        std._Zero_then_variadic_args_t _Zero_then_variadic_args_t;
        djj((std.ff*)h, _Zero_then_variadic_args_t);
        *(long*)fxg(h) = (long)dhx(h);
        return h;
    }

    internal static unsafe std.et* dhf(std.et* h, std.fh* _Pnode, std.fi* _Plist)
    {
        dhy((std.ds*)h, _Pnode, _Plist);
        return h;
    }

    internal static unsafe std.fh** dhg(std.fj* h)
    {
        return (std.fh**)dhz(h);
    }

    internal static unsafe std.eu* dhh(std.eu* h, std.fk* _Pnode, std.fl* _Plist)
    {
        dib((std.dt*)h, _Pnode, _Plist);
        return h;
    }

    internal static unsafe std.fk** dhi(std.eo* h)
    {
        return (std.fk**)fxn(h);
    }

    internal static unsafe std.fl* dhj(std.eo* h)
    {
        return dia((std.fp*)h);
    }

    internal static unsafe void dhk(std.eo* h, std.fk* _Pnode)
    {
        djk(dic(h), _Pnode);
    }

    internal static unsafe std.eo* dhl(std.eo* h)
    {
        std._Zero_then_variadic_args_t _Zero_then_variadic_args_t;
        djl((std.fp*)h, _Zero_then_variadic_args_t);
        *(long*)dhi(h) = (long)did(h);
        return h;
    }

    internal static unsafe std.ex* dhm(std.ex* h, std.fm* _Pnode, std.fn* _Plist)
    {
        dig((std.du*)h, _Pnode, _Plist);
        return h;
    }

    internal static unsafe std.fm** dhn(std.ep* h)
    {
        return (std.fm**)fxo(h);
    }

    internal static unsafe std.fn* dho(std.ep* h)
    {
        return dif((std.fr*)h);
    }

    internal static unsafe void dhq(std.ev* h)
    {
    }

    internal static unsafe void dhr(std.ev* h)
    {
    }

    internal static unsafe std.dp* dhs(std.dp* h, std.ey* _Pnode, std.ez* _Plist)
    {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, _Plist);
        return h;
    }

    internal static unsafe std.ez* dht(std.fa* h)
    {
        return dih((std.fs*)h);
    }

    internal static unsafe std.fe* dhu(std.fo* h)
    {
        return (std.fe*)h;
    }

    internal static unsafe std.dq* dhv(std.dq* h, std.fd* _Pnode, std.fe* _Plist)
    {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, _Plist);
        return h;
    }

    internal static unsafe std.fe* fxk(std.ek* h)
    {
        return fxp((std.fo*)h);
    }

    internal static unsafe std.em* fxl(std.ff* h)
    {
        return (std.em*)h;
    }

    internal static unsafe std.fg* dhw(std.ff* h)
    {
        return (std.fg*)h;
    }

    internal static unsafe std.el* dhx(std.en* h)
    {
        return dii(h, 0L, 0L);
    }

    internal static unsafe std.ds* dhy(std.ds* h, std.fh* _Pnode, std.fi* _Plist)
    {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, _Plist);
        return h;
    }

    internal static unsafe std.fi* dhz(std.fj* h)
    {
        return dij((std.ft*)h);
    }

    internal static unsafe std.fl* dia(std.fp* h)
    {
        return (std.fl*)h;
    }

    internal static unsafe std.dt* dib(std.dt* h, std.fk* _Pnode, std.fl* _Plist)
    {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, _Plist);
        return h;
    }

    internal static unsafe std.fl* fxn(std.eo* h)
    {
        return fxr((std.fp*)h);
    }

    internal static unsafe std.fq* dic(std.eo* h)
    {
        return dik((std.fp*)h);
    }

    internal static unsafe std.fk* did(std.eo* h)
    {
        return dil(h, 0L, 0L);
    }

    internal static unsafe std.fn* dif(std.fr* h)
    {
        return (std.fn*)h;
    }

    internal static unsafe std.du* dig(std.du* h, std.fm* _Pnode, std.fn* _Plist)
    {
        *(long*)h = (long)_Pnode;
        ekt((std._Iterator_base0*)h, _Plist);
        return h;
    }

    internal static unsafe std.fn* fxo(std.ep* h)
    {
        return fxt((std.fr*)h);
    }

    internal static unsafe std.ez* dih(std.fs* h)
    {
        return (std.ez*)h;
    }

    internal static unsafe std.fe* fxp(std.fo* h)
    {
        return (std.fe*)h;
    }

    internal static unsafe std.fi* dij(std.ft* h)
    {
        return (std.fi*)h;
    }

    internal static unsafe std.fl* fxr(std.fp* h)
    {
        return (std.fl*)h;
    }

    internal static unsafe std.fq* dik(std.fp* h)
    {
        return (std.fq*)h;
    }

    internal static unsafe std.fn* fxt(std.fr* h)
    {
        return (std.fn*)h;
    }

    internal static unsafe std.el* dim(std.fg* h, ulong _Count)
    {
        return (std.el*)epv(djs(_Count));
    }

    internal static unsafe void din(std.fg* h, std.el* _Ptr, ulong _Count)
    {
        // The byte count must match what was requested for this pointer: 32 per element, as in
        // djs, so 3 elements free 96 bytes. The multiply is unchecked.
        era(_Ptr, _Count * 32ul);
    }

    internal static unsafe std.fk* dio(std.fq* h, ulong _Count)
    {
        return (std.fk*)epv(eju(_Count));
    }

    internal static unsafe void dip(std.fq* h, std.fk* _Ptr, ulong _Count)
    {
        // 40 bytes per element. dku's cap is ulong.MaxValue / 40, rounded down.
        era(_Ptr, _Count * 40ul);
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientSystemInfoItem* diq(NS_OverclockingSdkWrapper.ClientSystemInfoItem* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientSystemInfoItem* result = _Arg;
        return result;
    }

    internal static unsafe std.ei* dis(std.ei* _Val)
    {
        std.ei* result = _Val;
        return result;
    }

    internal static unsafe std.em* diu(std.em* _Val)
    {
        std.em* result = _Val;
        return result;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningProposal* div(NS_OverclockingSdkWrapper.ClientTuningProposal* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientTuningProposal* result = _Arg;
        return result;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningControl* dix(NS_OverclockingSdkWrapper.ClientTuningControl* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientTuningControl* result = _Arg;
        return result;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningProposalResult* diz(NS_OverclockingSdkWrapper.ClientTuningProposalResult* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientTuningProposalResult* result = _Arg;
        return result;
    }

    internal static unsafe std.ee* djb(std.ee* _Val)
    {
        std.ee* result = _Val;
        return result;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientMonitor* djc(NS_OverclockingSdkWrapper.ClientMonitor* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientMonitor* result = _Arg;
        return result;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningProposal* dje(NS_OverclockingSdkWrapper.ClientTuningProposal* _Val)
    {
        NS_OverclockingSdkWrapper.ClientTuningProposal* result = _Val;
        return result;
    }

    internal static unsafe void djf(std.fg* __unnamed000, NS_OverclockingSdkWrapper.ClientTuningProposal* _Ptr)
    {
    }

    internal static unsafe void dji(std.ew* _Left, std.ew* _Right, std.ak __unnamed002)
    {
        // Only _Right is passed on. _Left is not used.
        enu(_Right);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool djh(std.ew* arg0, std.ew* arg1)
    {
        // Always false, whatever the arguments.
        return false;
    }

    internal static unsafe void dji(std.ew* _Left, std.ew* _Right)
    {
        std.ak _Uninitialized = default(std.ak);
        // Despite its name, the tag is default-initialized before it is passed.
        dji(_Left, _Right, _Uninitialized);
    }

    internal static unsafe std.ff* djj(std.ff* h, std._Zero_then_variadic_args_t __unnamed000)
    {
        djv((std.fg*)h);
        djt((std.em*)h);
        return h;
    }

    internal static unsafe std.fp* djl(std.fp* h, std._Zero_then_variadic_args_t __unnamed000)
    {
        djy((std.fq*)h);
        djw((std.fl*)h);
        return h;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningProposalResult* djm(NS_OverclockingSdkWrapper.ClientTuningProposalResult* _Val)
    {
        NS_OverclockingSdkWrapper.ClientTuningProposalResult* result = _Val;
        return result;
    }

    internal static unsafe void djn(std.fq* __unnamed000, NS_OverclockingSdkWrapper.ClientTuningProposalResult* _Ptr)
    {
    }

    internal static unsafe std.el** djo(std.el** _Val)
    {
        std.el** result = _Val;
        return result;
    }

    internal static unsafe void djp(std.fg* __unnamed000, std.el** _Ptr, std.el** _Val)
    {
        *(long*)@new(8uL, _Ptr) = (long)*dlp(_Val);
    }

    internal static unsafe std.fk** djq(std.fk** _Val)
    {
        std.fk** result = _Val;
        return result;
    }

    internal static unsafe void djr(std.fq* __unnamed000, std.fk** _Ptr, std.fk** _Val)
    {
        *(long*)@new(8uL, _Ptr) = (long)*dlq(_Val);
    }

    internal static ulong djs(ulong _Count)
    {
        // 576460752303423487 is ulong.MaxValue / 32 rounded down, the largest count whose byte
        // size fits in 64 bits. Above it, ulong.MaxValue is returned instead of a wrapped product.
        // 2 elements give 64 bytes.
        bool flag = 576460752303423487uL < _Count;
        ulong result;
        if (flag)
        {
            result = 18446744073709551615uL;
        }
        else
        {
            result = _Count * 32uL;
        }
        return result;
    }

    internal static unsafe void dju(std.fg* __unnamed000, std.el* _Ptr, ulong _Count)
    {
        era(_Ptr, _Count * 32ul);
    }

    internal static unsafe std.fg* djv(std.fg* h)
    {
        return h;
    }

    internal static unsafe void djx(std.fq* __unnamed000, std.fk* _Ptr, ulong _Count)
    {
        era(_Ptr, _Count * 40ul);
    }

    internal static unsafe std.fq* djy(std.fq* h)
    {
        return h;
    }

    internal static unsafe ulong dkh(std.ec* h)
    {
        return dkn(dko((std.fa*)h));
    }

    internal static unsafe ulong dki(std.ea* h)
    {
        return dkp(dkq((std.ek*)h));
    }

    internal static unsafe ulong dkj(std.dy* h)
    {
        return dkr(fxm((std.en*)h));
    }

    internal static unsafe ulong dkk(std.dx* h)
    {
        return dks(dkt((std.fj*)h));
    }

    internal static unsafe ulong dkl(std.dz* h)
    {
        return dku(fxs((std.eo*)h));
    }

    internal static unsafe ulong dkm(std.dw* h)
    {
        return dkv(dkw((std.ep*)h));
    }

    /// <summary>
    /// ulong.MaxValue / 184 rounded down: 184 × 100254043878856258 = 18446744073709551472, which is
    /// 143 short of the maximum. It matches the 184-byte elements dlr frees.
    /// </summary>
    internal static unsafe ulong dkn(std.fx* __unnamed000)
    {
        return 100254043878856258uL;
    }

    internal static unsafe std.fx* dko(std.fa* h)
    {
        return dkx((std.fs*)h);
    }

    /// <summary>
    /// The same 32-byte cap that djs enforces.
    /// </summary>
    internal static unsafe ulong dkp(std.fz* __unnamed000)
    {
        return 576460752303423487uL;
    }

    internal static unsafe std.fz* dkq(std.ek* h)
    {
        return dky((std.fo*)h);
    }

    /// <summary>
    /// Again the 32-byte cap, the element size din and dju free.
    /// </summary>
    internal static unsafe ulong dkr(std.fg* __unnamed000)
    {
        return 576460752303423487uL;
    }

    internal static unsafe std.fg* fxm(std.en* h)
    {
        return fxq((std.ff*)h);
    }

    /// <summary>
    /// ulong.MaxValue / 336 rounded down, the cap that dmv enforces.
    /// </summary>
    internal static unsafe ulong dks(std.gb* __unnamed000)
    {
        return 54901024028897475uL;
    }

    internal static unsafe std.gb* dkt(std.fj* h)
    {
        return dkz((std.ft*)h);
    }

    /// <summary>
    /// ulong.MaxValue / 40 rounded down: 40 × 461168601842738790 = 18446744073709551600, which is
    /// 15 short of the maximum.
    /// </summary>
    internal static unsafe ulong dku(std.fq* __unnamed000)
    {
        return 461168601842738790uL;
    }

    internal static unsafe std.fq* fxs(std.eo* h)
    {
        return fxu((std.fp*)h);
    }

    /// <summary>
    /// ulong.MaxValue / 144 rounded down, matching the 144 bytes per element that dlx frees.
    /// </summary>
    internal static unsafe ulong dkv(std.gd* __unnamed000)
    {
        return 128102389400760775uL;
    }

    internal static unsafe std.gd* dkw(std.ep* h)
    {
        return dla((std.fr*)h);
    }

    internal static unsafe std.fx* dkx(std.fs* h)
    {
        return (std.fx*)h;
    }

    internal static unsafe std.fz* dky(std.fo* h)
    {
        return (std.fz*)h;
    }

    internal static unsafe std.fg* fxq(std.ff* h)
    {
        return (std.fg*)h;
    }

    internal static unsafe std.gb* dkz(std.ft* h)
    {
        return (std.gb*)h;
    }

    internal static unsafe std.fq* fxu(std.fp* h)
    {
        return (std.fq*)h;
    }

    internal static unsafe std.gd* dla(std.fr* h)
    {
        return (std.gd*)h;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientSystemInfoItem* dlb(NS_OverclockingSdkWrapper.ClientSystemInfoItem* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientSystemInfoItem* result = _Arg;
        return result;
    }

    internal static unsafe std.dy* dld(std.dy* _Arg)
    {
        std.dy* result = _Arg;
        return result;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningProposal* dlf(NS_OverclockingSdkWrapper.ClientTuningProposal* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientTuningProposal* result = _Arg;
        return result;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningControl* dlh(NS_OverclockingSdkWrapper.ClientTuningControl* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientTuningControl* result = _Arg;
        return result;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningProposalResult* dlj(NS_OverclockingSdkWrapper.ClientTuningProposalResult* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientTuningProposalResult* result = _Arg;
        return result;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientMonitor* dll(NS_OverclockingSdkWrapper.ClientMonitor* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientMonitor* result = _Arg;
        return result;
    }

    internal static unsafe void dlo(std.fq* __unnamed000, std.fk** _Ptr)
    {
    }

    internal static unsafe std.el** dlp(std.el** _Arg)
    {
        std.el** result = _Arg;
        return result;
    }

    internal static unsafe std.fk** dlq(std.fk** _Arg)
    {
        std.fk** result = _Arg;
        return result;
    }

    internal static unsafe void dlr(std.fx* h, std.ey* _Ptr, ulong _Count)
    {
        // 184 = 16 + 168. 168 is the ClientSystemInfoItem size dme builds through the same std.fx
        // allocator, and elements sit 16 bytes into a node.
        era(_Ptr, _Count * 184ul);
    }

    internal static unsafe std.fx* fxv(std.fa* h)
    {
        return fxz((std.fs*)h);
    }

    internal static unsafe void dlt(std.fz* h, std.fd* _Ptr, ulong _Count)
    {
        // 32 = 16 + 16. 16 is the std.dy size dmg builds through the same std.fz allocator.
        era(_Ptr, _Count * 32ul);
    }

    internal static unsafe std.fz* fxw(std.ek* h)
    {
        return fya((std.fo*)h);
    }

    internal static unsafe void dlv(std.gb* h, std.fh* _Ptr, ulong _Count)
    {
        // 336 = 16 + 320. 320 is the ClientTuningControl size dmj builds through the std.gb
        // allocator.
        era(_Ptr, _Count * 336ul);
    }

    internal static unsafe std.gb* fxx(std.fj* h)
    {
        return fyb((std.ft*)h);
    }

    internal static unsafe void dlx(std.gd* h, std.fm* _Ptr, ulong _Count)
    {
        // 144 = 16 + 128. 128 is the ClientMonitor size dmm builds through the std.gd allocator.
        era(_Ptr, _Count * 144ul);
    }

    internal static unsafe std.gd* fxy(std.ep* h)
    {
        return fyc((std.fr*)h);
    }

    internal static unsafe std.fx* fxz(std.fs* h)
    {
        return (std.fx*)h;
    }

    internal static unsafe std.ey* dlz(std.fx* h, ulong _Count)
    {
        return (std.ey*)epv(ejt(_Count));
    }

    internal static unsafe std.fz* fya(std.fo* h)
    {
        return (std.fz*)h;
    }

    internal static unsafe std.fd* dma(std.fz* h, ulong _Count)
    {
        return (std.fd*)epv(djs(_Count));
    }

    internal static unsafe std.gb* fyb(std.ft* h)
    {
        return (std.gb*)h;
    }

    internal static unsafe std.fh* dmb(std.gb* h, ulong _Count)
    {
        return (std.fh*)epv(dmv(_Count));
    }

    internal static unsafe std.gd* fyc(std.fr* h)
    {
        return (std.gd*)h;
    }

    internal static unsafe std.fm* dmc(std.gd* h, ulong _Count)
    {
        return (std.fm*)epv(ejs(_Count));
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientSystemInfoItem* dmd(NS_OverclockingSdkWrapper.ClientSystemInfoItem* _Val)
    {
        NS_OverclockingSdkWrapper.ClientSystemInfoItem* result = _Val;
        return result;
    }

    internal static unsafe void dme(std.fx* __unnamed000, NS_OverclockingSdkWrapper.ClientSystemInfoItem* _Ptr, NS_OverclockingSdkWrapper.ClientSystemInfoItem* _Val)
    {
        ejx((NS_OverclockingSdkWrapper.ClientSystemInfoItem*)@new(168uL, _Ptr), dlb(_Val));
    }

    internal static unsafe std.dy* dmf(std.dy* _Val)
    {
        std.dy* result = _Val;
        return result;
    }

    internal static unsafe void dmg(std.fz* __unnamed000, std.dy* _Ptr, std.dy* _Val)
    {
        dfh((std.dy*)@new(16uL, _Ptr), dld(_Val));
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningControl* dmi(NS_OverclockingSdkWrapper.ClientTuningControl* _Val)
    {
        NS_OverclockingSdkWrapper.ClientTuningControl* result = _Val;
        return result;
    }

    internal static unsafe void dmj(std.gb* __unnamed000, NS_OverclockingSdkWrapper.ClientTuningControl* _Ptr, NS_OverclockingSdkWrapper.ClientTuningControl* _Val)
    {
        eki((NS_OverclockingSdkWrapper.ClientTuningControl*)@new(320uL, _Ptr), dlh(_Val));
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientMonitor* dml(NS_OverclockingSdkWrapper.ClientMonitor* _Val)
    {
        NS_OverclockingSdkWrapper.ClientMonitor* result = _Val;
        return result;
    }

    internal static unsafe void dmm(std.gd* __unnamed000, NS_OverclockingSdkWrapper.ClientMonitor* _Ptr, NS_OverclockingSdkWrapper.ClientMonitor* _Val)
    {
        eoy((NS_OverclockingSdkWrapper.ClientMonitor*)@new(128uL, _Ptr), dll(_Val));
    }

    internal static unsafe void dln(std.fg* __unnamed000, std.el** _Ptr)
    {
    }

    internal static unsafe std.ey** dmn(std.ey** _Val)
    {
        std.ey** result = _Val;
        return result;
    }

    internal static unsafe void dmo(std.fx* __unnamed000, std.ey** _Ptr, std.ey** _Val)
    {
        *(long*)@new(8uL, _Ptr) = (long)*dmy(_Val);
    }

    internal static unsafe std.fd** dmp(std.fd** _Val)
    {
        std.fd** result = _Val;
        return result;
    }

    internal static unsafe void dmq(std.fz* __unnamed000, std.fd** _Ptr, std.fd** _Val)
    {
        *(long*)@new(8uL, _Ptr) = (long)*dmz(_Val);
    }

    internal static unsafe std.fh** dmr(std.fh** _Val)
    {
        std.fh** result = _Val;
        return result;
    }

    internal static unsafe void dms(std.gb* __unnamed000, std.fh** _Ptr, std.fh** _Val)
    {
        *(long*)@new(8uL, _Ptr) = (long)*dna(_Val);
    }

    internal static unsafe std.fm** dmt(std.fm** _Val)
    {
        std.fm** result = _Val;
        return result;
    }

    internal static unsafe void dmu(std.gd* __unnamed000, std.fm** _Ptr, std.fm** _Val)
    {
        *(long*)@new(8uL, _Ptr) = (long)*dnb(_Val);
    }

    internal static ulong dmv(ulong _Count)
    {
        // ulong.MaxValue / 336 rounded down: 336 × 54901024028897475 = 18446744073709551600.
        // Larger counts return ulong.MaxValue. 3 elements give 1008 bytes.
        bool flag = 54901024028897475uL < _Count;
        ulong result;
        if (flag)
        {
            result = 18446744073709551615uL;
        }
        else
        {
            result = _Count * 336uL;
        }
        return result;
    }

    internal static unsafe std.fg* dmw(std.fg* h, std.fg* _Al)
    {
        // Returns h. _Al is ignored.
        std.fg* result = h;
        return result;
    }

    internal static unsafe std.gi* dmx(std.gi* h, std.el* _Pnode, std.em* _Plist)
    {
        dha((std.dr*)h, _Pnode, _Plist);
        return h;
    }

    internal static unsafe std.ey** dmy(std.ey** _Arg)
    {
        std.ey** result = _Arg;
        return result;
    }

    internal static unsafe std.fd** dmz(std.fd** _Arg)
    {
        std.fd** result = _Arg;
        return result;
    }

    internal static unsafe std.fh** dna(std.fh** _Arg)
    {
        std.fh** result = _Arg;
        return result;
    }

    internal static unsafe std.fm** dnb(std.fm** _Arg)
    {
        std.fm** result = _Arg;
        return result;
    }

    internal static unsafe std.ef* dnc(std.ef* h, std.fg* _Al)
    {
        dnl((std.en*)h, dnk(_Al));
        return h;
    }

    internal static unsafe std.em* dne(std.em* _Val)
    {
        std.em* result = _Val;
        return result;
    }

    internal static unsafe std.dr* dnf(std.dv* h, std.dr* n)
    {
        // The new iterator takes its node from h's first 8 bytes and its list from ejr.
        dha(n, (std.el*)*(long*)h, (std.em*)ejr((std._Iterator_base0*)h));
        std.dr* result = n;
        return result;
    }

    internal static unsafe std.gi* dng(std.gi* h)
    {
        dnj((std.dv*)h);
        std.gi* result = h;
        return result;
    }

    internal static unsafe std.gi* dnh(std.gi* h)
    {
        dev((std.dv*)h);
        std.gi* result = h;
        return result;
    }

    internal static unsafe std.fg* dnk(std.fg* _Arg)
    {
        std.fg* result = _Arg;
        return result;
    }

    internal static unsafe std.en* dnl(std.en* h, std.fg* _Al)
    {
        std._One_then_variadic_args_t _One_then_variadic_args_t;
        dnu((std.ff*)h, _One_then_variadic_args_t, dnk(_Al));
        *(long*)fxg(h) = (long)dhx(h);
        return h;
    }

    internal static unsafe std.dr* dnn(std.dr* h, std.dv* _It)
    {
        dnf(_It, h);
        std.dr* result = h;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dno(std.dr* h, std.dr* _Right)
    {
        bool flag = dnt(h, _Right);
        return !flag;
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningProposal* dnr(std.dr* h)
    {
        // The element sits 16 bytes into a node, after two 8-byte pointers. doy and dpa use the
        // same offset.
        return (NS_OverclockingSdkWrapper.ClientTuningProposal*)(*(long*)h + 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dnt(std.dr* h, std.dr* _Right)
    {
        // Only the node pointers are compared, so iterators over different lists are equal when
        // they hold the same node.
        return *(long*)h == *(long*)_Right;
    }

    internal static unsafe std.ff* dnu(std.ff* h, std._One_then_variadic_args_t __unnamed000, std.fg* _Val1)
    {
        // dnk's result is discarded, and the allocator argument is not stored.
        dnk(_Val1);
        djt((std.em*)h);
        return h;
    }

    internal static unsafe void dnx(std.dv* A_0, std.dv* A_1, std.bk A_2)
    {
    }

    internal static unsafe NS_OverclockingSdkWrapper.ClientTuningProposal* dny(NS_OverclockingSdkWrapper.ClientTuningProposal* _Arg)
    {
        NS_OverclockingSdkWrapper.ClientTuningProposal* result = _Arg;
        return result;
    }

    internal static unsafe void ProfileLibrary_CProfileLibraryImpl_UpdateProfile(NS_OverclockingSdkWrapper.CProfileLibraryImpl* h, NS_OverclockingSdkWrapper.XtuTuningProfile* profile)
    {
        if (ProfileLibrary_InitCheck())
        {
            // Nothing happens when ProfileLibrary_InitCheck fails, and the caller gets no signal.
            // profile is dereferenced, so it must point to a valid profile.
            NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.UpdateProfile(ToManagedProfile(*profile));
        }
    }

    internal static unsafe void ProfileLibrary_CProfileLibraryImpl_RemoveProfile(NS_OverclockingSdkWrapper.CProfileLibraryImpl* h, std.wstring* profileName)
    {
        if (ProfileLibrary_InitCheck())
        {
            // Skipped in the same silent way when the library is not initialized. The name is
            // converted to a managed string first.
            NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.RemoveProfile(convert_from_cpp_str(profileName));
        }
    }

    internal static unsafe void ProfileLibrary_CProfileLibraryImpl_UpdateProfile(NS_OverclockingSdkWrapper.CProfileLibraryImpl* h, NS_OverclockingSdkWrapper.XtuTuningProfile* profile, std.wstring* hashTag)
    {
        if (ProfileLibrary_InitCheck())
        {
            // Like the overload above, with the hash tag also converted to a managed string.
            NS_OverclockingSdkWrapper.IntelOverclockingInterfaceHelper.GetGlobalOcLibraryHandle().ProfileLib.UpdateProfile(ToManagedProfile(*profile), convert_from_cpp_str(hashTag));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dof(std.gq* h, std.gq* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dog(std.gq* h, std.gq* _Right)
    {
        bool flag = dof(h, _Right);
        return !flag;
    }

    internal static unsafe std.gq* doh(std.gq* h, std.gr* _Pnode, std.gs* _Plist)
    {
        ecp((std.aq*)h, _Pnode, _Plist);
        return h;
    }

    internal static unsafe std.gs* doi(std.gs* _Val)
    {
        std.gs* result = _Val;
        return result;
    }

    internal static unsafe std.gs* doj(std.gt* h)
    {
        return (std.gs*)h;
    }

    internal static unsafe std.gs* dok(std.gu* h)
    {
        return doj((std.gt*)h);
    }

    internal static unsafe std.gr** dol(std.gu* h)
    {
        return (std.gr**)dok(h);
    }

    internal static unsafe std.gq* dom(std.gp* h, std.gq* n)
    {
        // The container's first 8 bytes are read as the node pointer, and the container itself is
        // passed as the list.
        doh(n, (std.gr*)*(long*)dol((std.gu*)h), doi(dok((std.gu*)h)));
        std.gq* result = n;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dop(std.gw* h, std.gw* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool doq(std.gw* h, std.gw* _Right)
    {
        bool flag = dop(h, _Right);
        return !flag;
    }

    internal static unsafe std.gw* dor(std.gw* h, std.gx* _Pnode, std.gy* _Plist)
    {
        edk((std.ar*)h, _Pnode, _Plist);
        return h;
    }

    internal static unsafe std.gy* dos(std.gy* _Val)
    {
        std.gy* result = _Val;
        return result;
    }

    internal static unsafe std.gy* dot(std.gz* h)
    {
        return (std.gy*)h;
    }

    internal static unsafe std.gy* dou(std.ha* h)
    {
        return dot((std.gz*)h);
    }

    internal static unsafe std.gx** dov(std.ha* h)
    {
        return (std.gx**)dou(h);
    }

    internal static unsafe std.gw* dow(std.gv* h, std.gw* n)
    {
        // Same layout as dom: the node pointer sits in the container's first 8 bytes, and the
        // container is the list.
        dor(n, (std.gx*)*(long*)dov((std.ha*)h), dos(dou((std.ha*)h)));
        std.gw* result = n;
        return result;
    }

    internal static unsafe NS_OverclockingSdkWrapper.TuningValue* doy(std.gw* h)
    {
        return (NS_OverclockingSdkWrapper.TuningValue*)(*(long*)h + 16L);
    }

    internal static unsafe NS_OverclockingSdkWrapper.TuningControlItem* dpa(std.gq* h)
    {
        return (NS_OverclockingSdkWrapper.TuningControlItem*)(*(long*)h + 16L);
    }

    internal static DateTime convert_from_time_t(long in_dt)
    {
        // Seconds since the Unix epoch, returned as UTC: 0 gives the epoch and 86400 one day
        // later. FromUnixTimeSeconds throws ArgumentOutOfRangeException outside the range that
        // DateTimeOffset can hold.
        return DateTimeOffset.FromUnixTimeSeconds(in_dt).UtcDateTime;
    }
}
