// Stand-in declarations of the C++ runtime's functions and globals that only the runtime's own
// start-up and container code in Module1 uses (msvcm90/msvcp90 internals). Declared in the forms
// Module1 uses for such things; that code does not run on this platform (see README).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal enum __enative_startup_state { __uninitialized }

internal unsafe partial class Module1
{
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern bool yz();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern bool za();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void zd();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void zr(b.LanguageSupport* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void zu();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _app_exit_callback();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _exit_callback();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int _atexit_m_appdomain(delegate*<void> p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void aax(std._Fac_node* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void abe(object p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern object abf();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void abg();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void aei(std.he* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void aep();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std._Aux_cont* aeu(uint p0, std._Aux_cont* p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std._Container_base_aux* agr(std._Iterator_base_aux* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ahw(std.jf* p0, uint p1, byte p2);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ain(std.ji* p0, uint p1, float p2);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void aiz(std.kd* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void aje(std.jg* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ajg(std.kf* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ajn(std.jh* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ajp(std.kh* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ajy(std.ki* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void akk();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void alk();
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern long* alq(std.kn* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int* alt(std.ko* p0);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern long* ank(uint p0, long* p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int* anq(uint p0, int* p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern byte* anz(uint p0, byte* p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern long** aob(uint p0, long** p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int** aoe(uint p0, int** p1);
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern float* aom(uint p0, float* p1);

    [FixedAddressValueTypeAttribute]
    internal static bool mt;
    [FixedAddressValueTypeAttribute]
    internal static bool mu;
    [FixedAddressValueTypeAttribute]
    internal static bool mv;
    [FixedAddressValueTypeAttribute]
    internal static int mw;
    [FixedAddressValueTypeAttribute]
    internal static bool ne;
    internal static std._Fac_node* pd;
    internal static uint qp;
    internal static delegate*<void>* qq;
    internal static delegate*<void>* qr;
    internal static uint __native_dllmain_reason;
    internal static uint __native_vcclrit_reason;
    internal static __enative_startup_state __native_startup_state;
}
