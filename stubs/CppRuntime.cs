// Stand-in declarations of the C++ runtime's functions and globals that only the runtime's own
// start-up and container code in Module1 uses (msvcm90/msvcp90 internals). Declared in the forms
// Module1 uses for such things; that code does not run on this platform (see README).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// This enum has only __uninitialized, unlike the C++ runtime's __enative_startup_state, which also
/// has __initializing and __initialized.
/// </summary>
internal enum __enative_startup_state { __uninitialized }

internal unsafe partial class Module1
{
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern bool HasPerProcess();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern bool HasNative();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _InitializeDefaultAppDomain();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void UninitializeDefaultDomain();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _app_exit_callback();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _exit_callback();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int _atexit_m_appdomain(delegate*<void> p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseFacetNode(std._Fac_node* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void SetThreadStateObject(object p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern object GetThreadStateObject();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseThreadStateObject();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseStringStorage(std.he* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowStringLengthError();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std._Aux_cont* AllocateAuxContainerArray(uint p0, std._Aux_cont* p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std._Container_base_aux* GetIteratorContainer(std._Iterator_base_aux* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ResizeByteBufferWithValue(std.jf* p0, uint p1, byte p2);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ResizeFloatBufferWithValue(std.ji* p0, uint p1, float p2);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void DestroyMapContainerValue(std.kd* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ClearLongDeque(std.jg* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseLongDequeStorage(std.kf* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ClearIntDeque(std.jh* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseIntDequeStorage(std.kh* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void DestroyFloatContainerValue(std.ki* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowByteBufferLengthError();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowFloatBufferLengthError();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern long* DereferenceLongConstIterator(std.kn* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int* DereferenceIntConstIterator(std.ko* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern long* AllocateLongArray(uint p0, long* p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int* AllocateIntArray(uint p0, int* p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern byte* AllocateByteArray(uint p0, byte* p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern long** AllocateLongMapArray(uint p0, long** p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int** AllocateIntMapArray(uint p0, int** p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern float* AllocateFloatArray(uint p0, float* p1);

    [FixedAddressValueTypeAttribute]
    internal static bool PerProcessInitialized;
    [FixedAddressValueTypeAttribute]
    internal static bool AppDomainExiting;
    [FixedAddressValueTypeAttribute]
    internal static bool NativeInitialized;
    [FixedAddressValueTypeAttribute]
    internal static int DomainCount;
    [FixedAddressValueTypeAttribute]
    internal static bool NativeStartedHere;
    internal static std._Fac_node* FacetListHead;
    internal static uint __exit_list_size;
    internal static delegate*<void>* __onexitbegin_m;
    internal static delegate*<void>* __onexitend_m;
    internal static uint __native_dllmain_reason;
    internal static uint __native_vcclrit_reason;
    internal static __enative_startup_state __native_startup_state;
}
