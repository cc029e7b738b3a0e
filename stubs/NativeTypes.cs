// Stand-in declarations of the outside native types that Module1's native code uses as pointer
// targets: Windows SDK, COM, DirectShow base classes, the C++ runtime's std and
// CrtImplementationDetails namespaces and its gcroot. They only let Module1 compile; that code
// does not run on this platform (see README).
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Declares empty value types for the Windows, COM, DirectShow and C++ runtime types named in
/// native pointer types, so those pointers can be declared in C#. None has fields or members. Where
/// StructLayout gives a Size, that is the type's byte size; the types without one are empty structs
/// and take the language's one-byte size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _GUID { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct IUnknown { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _EXCEPTION_POINTERS { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _RTL_CRITICAL_SECTION { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _SECURITY_ATTRIBUTES { }
[StructLayout(LayoutKind.Sequential, Size = 68)] internal struct _STARTUPINFOW { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _PROCESS_INFORMATION { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HWND__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HMENU__ { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HINSTANCE__ { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct localeinfo_struct { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot<T> { }

internal struct CUnknown { }
internal struct CBaseReferenceClock { }
internal struct CAMSchedule { }
internal struct CBaseFilter { }
internal struct CTransformFilter { }
internal struct CBasePin { }
internal struct CBaseOutputPin { }
internal struct CTransformInputPin { }
internal struct CTransformOutputPin { }
internal struct CMediaType { }
internal struct CRefTime { }
internal struct IPin { }
internal struct IBaseFilter { }
internal struct IFilterGraph { }
internal struct IEnumPins { }
internal struct IEnumMediaTypes { }
internal struct IReferenceClock { }
internal struct IQualityControl { }
internal struct IMediaSample { }
internal struct IMemAllocator { }
internal struct IMemInputPin { }
internal struct IMediaEventEx { }
internal struct IMediaSeeking { }
internal struct IBasicAudio { }
internal struct _AMMediaType { }
internal struct _AMOVIESETUP_FILTER { }
internal struct _AllocatorProperties { }
internal struct _FilterInfo { }
internal struct _PinInfo { }
internal struct tagQuality { }
internal enum _PinDirection { }
internal enum _FilterState { }

namespace CrtImplementationDetails
{
    internal struct LanguageSupport { }
    internal class ThisModule { }
    internal struct Progress
    {
        internal enum State { Init }
    }
}

namespace std
{
    internal struct locale
    {
        internal struct facet { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Fac_node { }
    internal struct exception { }
    internal struct logic_error { }
    internal struct runtime_error { }
    internal struct random_access_iterator_tag { }
    internal struct _Range_checked_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }
    internal struct _Undefined_move_tag { }
    internal struct _Aux_cont { }
    internal struct _Container_base_aux { }
    internal struct _Iterator_base_aux { }
    internal struct bj { } internal struct ce { } internal struct gm { } internal struct gw { }
    internal struct gx { } internal struct ha { } internal struct he { } internal struct hf { }
    internal struct jc { } internal struct jd { } internal struct jf { } internal struct jg { }
    internal struct jh { } internal struct ji { } internal struct jj { } internal struct jm { }
    internal struct jn { } internal struct jr { } internal struct js { } internal struct jw { }
    internal struct jx { } internal struct ka { } internal struct kb { } internal struct kc { }
    internal struct kd { } internal struct ke { } internal struct kf { } internal struct kg { }
    internal struct kh { } internal struct ki { } internal struct kj { } internal struct kk { }
    internal struct kl { } internal struct km { } internal struct kn { } internal struct ko { }
    internal struct kp { } internal struct kq { } internal struct kr { } internal struct ks { }
    internal struct kt { } internal struct ku { } internal struct kv { } internal struct kw { }
}
