/*
 * Declares the native entry points and managed helpers of a mixed-mode Windows Forms movie player
 * that runs media through DirectShow filters and can shift audio pitch with an FFT. Main opens
 * either the server form or the main form. A server carries out seek, stop, rate, play, pause,
 * resume and pitch commands by reading a parameter block held in its own fields and calling the
 * movie functions. A client copies a parameter into its buffer and then sends the command as a
 * window message. Audio is held as 32-byte vectors of four complex lanes, and a Clock turns raw
 * reference time into playback time by scaling each interval with a rate kept under a critical
 * section. Start-up and shut-down routines count app domains, run exit callbacks once, keep a
 * per-thread lock object with a depth count and free registered locale facets, while the many
 * small string, vector and deque helpers keep begin, last and end pointers at fixed offsets and
 * report bad positions through _invalid_parameter_noinfo.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security;
using Microsoft.VisualC;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;
using CrtImplementationDetails;

[SuppressUnmanagedCodeSecurity]
internal unsafe partial class Module1
{
    /// <summary>
    /// Carries no DllImport, so no library is named for it. Like every other Unmanaged extern below
    /// without DllImport, it is an unmanaged entry point inside this same mixed-mode image rather
    /// than an export of a system DLL.
    /// </summary>
    [CLSCompliant(false)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* _getFiberPtrId();

    /// <summary>
    /// C runtime routine that reports the given runtime error number and ends the process; it does
    /// not return to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern void _amsg_exit(int p0);

    /// <summary>
    /// Initialises the C runtime's stack-buffer security cookie, the value that stack-overrun
    /// checks compare against.
    /// </summary>
    [CLSCompliant(false)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void __security_init_cookie();

    /// <summary>
    /// Suspends the calling thread for the given number of milliseconds; the argument is unsigned,
    /// so uint.MaxValue means an unbounded wait.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Writes a load-failure message together with an exception. InitializeLanguageSupport passes
    /// the text stored in the LanguageSupport handle and the caught exception, or null when the
    /// thrown object was not an Exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcm90.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern void LogMessageWithException(string p0, Exception p1);

    [DllImport("msvcm90.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void LogMessage(string p0);

    [DllImport("msvcm90.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReportFatalError();

    /// <summary>
    /// CleanupFailedInitialization passes the exception that stopped initialisation first and the
    /// one raised while cleaning up second. The second is null when the cleanup threw something
    /// that is not an Exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcm90.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern void ReportNestedException(Exception p0, Exception p1);

    /// <summary>
    /// RegisterUnloadEvents hands OnAppDomainUnload to this routine as the handler to call when the
    /// domain unloads.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void RegisterUnloadHandler(EventHandler p0);

    /// <summary>
    /// Runs C runtime exit processing such as atexit handlers and stream flushing, but unlike exit
    /// it returns to the caller instead of ending the process.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _cexit();

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern void terminate();

    /// <summary>
    /// The msvcp90 imports marked ThisCall pass their first pointer as the C++ this object, so that
    /// argument must be the object the member acts on, and the other arguments follow it.
    /// </summary>
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std.locale.facet* GetLocaleFacet(std.locale.facet* p0);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std.bj* ConcatenateStrings(std.bj* p0, std.bj* p1);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseString(std.bj* p0);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern sbyte* GetStringData(std.bj* p0);

    /// <summary>
    /// Operator new for a byte count. RegisterFacet checks its result against null before writing
    /// to it, and memory obtained here is given back through delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern void* @new(uint p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void delete(void* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void FreeMemoryBlock(void* p0);

    /// <summary>
    /// Take and release a runtime lock by index. _Fac_tidy_m uses index 0 and releases in a
    /// finally, so each enter is paired with one exit even when the loop throws.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcp90.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern void EnterFacetLock(int p0);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ExitFacetLock(int p0);

    /// <summary>
    /// ThisCall imports on std::exception objects: the first pointer is the exception being
    /// assigned, destroyed or, for GetExceptionMessage below, read.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern std.exception* AssignException(std.exception* p0, std.exception* p1);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void DestroyException(std.exception* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern void abort();

    /// <summary>
    /// Encodes a pointer by mixing it with a per-process value, and _decode_pointer reverses this.
    /// The result is not a usable address until it is decoded again; the exit-list begin pointers
    /// set in _initatexit_m and _initatexit_app_domain are stored in encoded form.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* _encode_pointer(void* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* _decode_pointer(void* p0);

    /// <summary>
    /// Returns the encoded form of a null pointer, which is what an encoded slot holds when it
    /// means null; comparing an encoded slot with a plain null would not detect that.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* _encoded_null();

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Unmanaged members of a DirectShow reference clock. The int results are HRESULTs where 0
    /// means success, and GetClockRawTime supplies the raw reading that GetClockTime scales.
    /// </summary>
    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern int GetClockFrequency(CBaseReferenceClock* p0, long* p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int SetClockTime(CBaseReferenceClock* p0, long p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int SetClockFlags(CBaseReferenceClock* p0, uint p1);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern int GetClockTimeAndPeriod(CBaseReferenceClock* p0, long p1, long p2, uint p3, uint* p4);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern int GetClockPeriod(CBaseReferenceClock* p0, long p1, long p2, uint p3, uint* p4);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int GetClockCorrelation(CBaseReferenceClock* p0, long* p1);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int QueryClockInterface(CBaseReferenceClock* p0, _GUID* p1, void** p2);

    /// <summary>
    /// COM-style reference counting on a CUnknown: each AddRefUnknown must be balanced by one
    /// ReleaseUnknown, and the returned counts are for diagnostics rather than for logic.
    /// </summary>
    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint AddRefUnknown(CUnknown* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint ReleaseUnknown(CUnknown* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false), PreserveSig]
    public static extern long GetClockRawTime(CBaseReferenceClock* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ResetClock(CBaseReferenceClock* p0);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern CBaseReferenceClock* CreateClock(CBaseReferenceClock* p0, char* p1, IUnknown* p2, int* p3, CAMSchedule* p4);

    /// <summary>
    /// Win32 critical sections: InitializeCriticalSection must run before the first Enter, each
    /// Enter is paired with a Leave on the same thread, and Delete comes only after no thread can
    /// enter again. GetClockTime, SetClockRate, SetPlaybackRate and SetPitchEnabled use sections
    /// embedded in their objects.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// C runtime sine and cosine in double precision on radians; SineFloat and CosineFloat narrow
    /// the results to float for the FFT twiddle factors.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern double sin(double p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern double cos(double p0);

    /// <summary>
    /// Unmanaged conversions on vcpx_t arrays, each vcpx_t being 32 bytes of four real lanes
    /// followed by four imaginary lanes, as MultiplyComplexVectors reads them. The helpers in this
    /// class pass 0 and 4096 as the two trailing ints.
    /// </summary>
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ConvertVectorsForward(vcpx_t* p0, vcpx_t* p1, int p2);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern void ConvertVectorsInverse(vcpx_t* p0, vcpx_t* p1, int p2);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern void ConvertFloatVectors(float* p0, vcpx_t* p1, int p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern void ConvertVectorBlock(vcpx_t* p0, vcpx_t* p1, int p2, int p3);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void CopyFloatVectors(float* p0, vcpx_t* p1, int p2, int p3);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void CopyVectorBlock(vcpx_t* p0, vcpx_t* p1, int p2, int p3);

    /// <summary>
    /// Unmanaged CMovie operations. The Apply...Command methods call them with the movie pointer
    /// held at offset 32 of a CMovieServer.
    /// </summary>
    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseMovie(CMovie* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void SeekMovie(CMovie* p0, int p1, int p2);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void StopMovie(CMovie* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void SetMovieRate(CMovie* p0, double p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void PlayMovie(CMovie* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void PauseMovie(CMovie* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ResumeMovie(CMovie* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseMovieClient(CMovieClient* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseMovieServer(CMovieServer* p0);

    /// <summary>
    /// Returns the message text of a std::exception through a ThisCall on the object.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern sbyte* GetExceptionMessage(std.exception* p0);

    /// <summary>
    /// COM object creation. It returns an HRESULT, negative on failure, so the interface pointer
    /// written through the last argument should only be used after the result has been checked.
    /// </summary>
    [DllImport("ole32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);

    /// <summary>
    /// ThisCall string and allocator members. The helpers below pass the allocator part found at
    /// byte offset 8 of a wide string object as the std.gx argument.
    /// </summary>
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std.bj* AssignNarrowString(std.bj* p0, sbyte* p1);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std.gm* AssignStringFromChars(std.gm* p0, char* p1);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ReleaseStringBuffer(std.gm* p0);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std.gm* AppendChars(std.gm* p0, char* p1);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern char* GetStringBuffer(std.gm* p0);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint GetStringLength(std.gm* p0);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std.gx* CopyStringStorage(std.gx* p0);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std.gx* CopyStringStorage(std.gx* p0, std.gx* p1);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void SetStringBuffer(std.gx* p0, char* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern char* AllocateStringBuffer(std.gx* p0, uint p1);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint GetStringCapacity(std.gx* p0);

    /// <summary>
    /// Sends a window message and waits until the target window procedure has handled it, returning
    /// that procedure's result. SendClientCommand depends on this blocking.
    /// </summary>
    [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int SendMessageW(HWND__* p0, uint p1, uint p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern char* CopyWideString(char* p0, char* p1);

    /// <summary>
    /// The kernel32 calls here return BOOL as int, nonzero on success, or a HANDLE as void*.
    /// Because SetLastError is set, Marshal.GetLastWin32Error gives the cause after a failure.
    /// Handles from the Create and Open calls are released with CloseHandle, and mapped views with
    /// UnmapViewOfFile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern int UnmapViewOfFile(void* p0);

    /// <summary>
    /// Waits on a handle for up to p1 milliseconds; the result tells whether the object was
    /// signalled or the wait timed out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern uint WaitForSingleObject(void* p0, uint p1);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int CloseHandle(void* p0);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int CreateProcessW(char* p0, char* p1, _SECURITY_ATTRIBUTES* p2, _SECURITY_ATTRIBUTES* p3, int p4, uint p5, void* p6, char* p7, _STARTUPINFOW* p8, _PROCESS_INFORMATION* p9);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern HINSTANCE__* GetModuleHandleW(char* p0);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* MapViewOfFile(void* p0, uint p1, uint p2, uint p3, uint p4);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern void* CreateFileMappingW(void* p0, _SECURITY_ATTRIBUTES* p1, uint p2, uint p3, uint p4, char* p5);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* CreateEventW(_SECURITY_ATTRIBUTES* p0, int p1, int p2, char* p3);

    /// <summary>
    /// Milliseconds since system start as an unsigned 32-bit count. It wraps to zero after about
    /// 49.7 days, so elapsed times are best taken by unsigned subtraction of two readings.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint GetTickCount();

    /// <summary>
    /// Invokes the C runtime's invalid-parameter handler. The checked index and iterator helpers
    /// below call it on a bad position and then go on with the access, so whether execution stops
    /// depends on the handler in force.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// C runtime internals for registering, filtering, detecting rethrow of and throwing C++
    /// exception objects.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern int __CxxDetectRethrow(void* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern std.exception* ConstructException(std.exception* p0);

    /// <summary>
    /// Copies p2 bytes from p1 to p0 and returns p0; SendClientCommand uses it to fill the client's
    /// parameter buffer.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* CopyMemory(void* p0, void* p1, uint p2);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std.exception* ConstructExceptionWithMessage(std.exception* p0, sbyte** p1);

    /// <summary>
    /// Fills p2 bytes at p0 with the low byte of p1; ClearPitchShiftBuffers always passes 0.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* memset(void* p0, int p1, uint p2);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int _vswprintf_c_l(char* p0, uint p1, char* p2, localeinfo_struct* p3, sbyte* p4);

    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern std.gm* AssignStringFromString(std.gm* p0, std.gm* p1);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int SetEvent(void* p0);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* OpenFileMappingW(uint p0, int p1, char* p2);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* OpenEventW(uint p0, int p1, char* p2);

    /// <summary>
    /// Constructs a CPitchShift in the memory at p0 and returns that same address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern CPitchShift* ConstructPitchShift(CPitchShift* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Square root and natural logarithm in double precision; FftPitchShiftTransform divides two
    /// logarithms to count its stages.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern double SquareRootDouble(double p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true)]
    public static extern double NaturalLogDouble(double p0);

    /// <summary>
    /// The C runtime atan2; ComputePhaseAngle passes its x as the first argument and y as the
    /// second.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern double atan2(double p0, double p1);

    /// <summary>
    /// Unmanaged DirectShow filter, transform-filter and pin members. The int results are HRESULTs:
    /// 0 is success, negative values are failures, and other positive values are success codes that
    /// carry extra meaning.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int RegisterFilter(CBaseFilter* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int UnregisterFilter(CBaseFilter* p0);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int QueryVendorInfo(CBaseFilter* p0, char** p1);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int JoinFilterGraph(CBaseFilter* p0, IFilterGraph* p1, char* p2);

    [MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false), PreserveSig]
    public static extern int QueryFilterInfo(CBaseFilter* p0, _FilterInfo* p1);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int FindTransformPin(CTransformFilter* p0, char* p1, IPin** p2);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int EnumeratePins(CBaseFilter* p0, IEnumPins** p1);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int GetSyncSource(CBaseFilter* p0, IReferenceClock** p1);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int SetSyncSource(CBaseFilter* p0, IReferenceClock* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int GetFilterState(CBaseFilter* p0, uint p1, _FilterState* p2);

    [MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false), PreserveSig]
    public static extern int RunFilter(CBaseFilter* p0, long p1);

    [MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false), PreserveSig]
    public static extern int PauseTransform(CTransformFilter* p0);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern int StopTransform(CTransformFilter* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int GetFilterClassId(CBaseFilter* p0, _GUID* p1);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int TransformNewSegment(CTransformFilter* p0, long p1, long p2, double p3);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern int TransformEndOfStream(CTransformFilter* p0);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int TransformBeginFlush(CTransformFilter* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int TransformBreakConnect(CTransformFilter* p0, _PinDirection p1);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int TransformCompleteConnect(CTransformFilter* p0, _PinDirection p1, IPin* p2);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int TransformSetMediaType(CTransformFilter* p0, _PinDirection p1, CMediaType* p2);

    [MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false), PreserveSig]
    public static extern int TransformAlterQuality(CTransformFilter* p0, tagQuality p1);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern CBasePin* GetTransformPin(CTransformFilter* p0, int p1);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int TransformEndFlush(CTransformFilter* p0);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int GetStreamTime(CBaseFilter* p0, CRefTime* p1);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int FilterQueryInterface(CBaseFilter* p0, _GUID* p1, void** p2);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int SetQualitySink(CBasePin* p0, IQualityControl* p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinNotify(CTransformOutputPin* p0, IBaseFilter* p1, tagQuality p2);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern int PinNewSegment(CBasePin* p0, long p1, long p2, double p3);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinEndOfStream(CBaseOutputPin* p0);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinBeginFlush(CBaseOutputPin* p0);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinEndFlush(CBaseOutputPin* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int PinQueryAccept(CBasePin* p0, _AMMediaType* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false), PreserveSig]
    public static extern int PinQueryDirection(CBasePin* p0, _PinDirection* p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int PinQueryInfo(CBasePin* p0, _PinInfo* p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int PinConnectionMediaType(CBasePin* p0, _AMMediaType* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false), PreserveSig]
    public static extern int PinConnectedTo(CBasePin* p0, IPin** p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int PinDisconnect(CBasePin* p0);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern int PinReceiveConnection(CBasePin* p0, IPin* p1, _AMMediaType* p2);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int PinConnect(CBasePin* p0, IPin* p1, _AMMediaType* p2);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinNewSegment(CBaseOutputPin* p0, long p1, long p2, double p3);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int OutputPinActive(CBaseOutputPin* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int OutputPinInactive(CBaseOutputPin* p0);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern int OutputPinBreakConnect(CBaseOutputPin* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false), PreserveSig]
    public static extern int OutputPinInitAllocator(CBaseOutputPin* p0, IMemAllocator** p1);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern int OutputPinDeliver(CBaseOutputPin* p0, IMediaSample* p1);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinGetDeliveryBuffer(CBaseOutputPin* p0, IMediaSample** p1, long* p2, long* p3, uint p4);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinDecideBufferSize(CTransformOutputPin* p0, IMemAllocator* p1, _AllocatorProperties* p2);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int OutputPinDecideAllocator(CBaseOutputPin* p0, IMemInputPin* p1, IMemAllocator** p2);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int OutputPinGetMediaType(CTransformOutputPin* p0, int p1, CMediaType* p2);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinCheckConnect(CTransformOutputPin* p0, IPin* p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinDisconnect(CTransformOutputPin* p0);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinCompleteConnect(CTransformOutputPin* p0, IPin* p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinCheckMediaType(CTransformOutputPin* p0, CMediaType* p1);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern int PinNotifyTime(CBasePin* p0, long p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinDeliverEndOfStream(CBaseOutputPin* p0);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinDeliverBeginFlush(CBaseOutputPin* p0);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint PinAddRef(CBasePin* p0);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern uint PinRelease(CBasePin* p0);

    [PreserveSig, CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int OutputPinQueryInterface(CTransformOutputPin* p0, _GUID* p1, void** p2);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int EnumerateMediaTypes(CBasePin* p0, IEnumMediaTypes** p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void DestroyTransformOutputPin(CTransformOutputPin* p0);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern CTransformOutputPin* ConstructTransformOutputPin(CTransformOutputPin* p0, char* p1, CTransformFilter* p2, int* p3, char* p4);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int GetTransformPinCount(CTransformFilter* p0);

    /// <summary>
    /// Sends a wide string to an attached debugger's output window; it has no effect on program
    /// flow.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void OutputDebugStringW(char* p0);

    /// <summary>
    /// Copies the media type p1 into p0 and returns p0; GetMediaTypeAt uses it to hand out the
    /// input pin's format.
    /// </summary>
    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern CMediaType* AssignMediaType(CMediaType* p0, CMediaType* p1);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern void DeleteMediaType(_AMMediaType* p0);

    /// <summary>
    /// Base transform-filter receive path; DeliverSample wraps it so that a field change is undone
    /// when the receive does not return 0.
    /// </summary>
    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int TransformReceive(CTransformFilter* p0, IMediaSample* p1);

    [CLSCompliant(false), PreserveSig, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern CTransformInputPin* ConstructTransformInputPin(CTransformInputPin* p0, char* p1, CTransformFilter* p2, int* p3, char* p4);

    [PreserveSig, MethodImpl(MethodImplOptions.Unmanaged), CLSCompliant(false)]
    public static extern void DestroyTransformFilter(CTransformFilter* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern CTransformFilter* ConstructTransformFilter(CTransformFilter* p0, char* p1, IUnknown* p2, _GUID* p3);

    /// <summary>
    /// Copies p3 bytes from p2 to p0, with p1 as the room available at the destination, and handles
    /// overlapping ranges. Every copy helper below passes the same count for both sizes.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int memmove_s(void* p0, uint p1, void* p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int AMGetWideString(char* p0, char** p1);

    [CLSCompliant(false), MethodImpl(MethodImplOptions.Unmanaged), PreserveSig]
    public static extern int PinInactive(CBasePin* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), PreserveSig, CLSCompliant(false)]
    public static extern int FilterGetPinVersion(CBaseFilter* p0);

    /// <summary>
    /// Compares p2 bytes and returns 0 when they are equal; IsEqualGUID applies it to the 16 bytes
    /// of a GUID.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int memcmp(void* p0, void* p1, uint p2);

    /// <summary>
    /// GetSystemMenu returns a window's system menu, and EnableMenuItem enables or greys one item
    /// on it, returning that item's previous state.
    /// </summary>
    [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int EnableMenuItem(HMENU__* p0, uint p1, uint p2);

    [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, ExactSpelling=false, PreserveSig=true, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern HMENU__* GetSystemMenu(HWND__* p0, int p1);

    /// <summary>
    /// __native_dllmain_reason holds uint.MaxValue until a loader reason has been recorded, so any
    /// other value means one is set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllMainReasonSet()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// Reason 1 is DLL_PROCESS_ATTACH in the Win32 loader's numbering.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessAttach()
    {
        return __native_dllmain_reason == 1;
    }

    /// <summary>
    /// Reason 0 is DLL_PROCESS_DETACH in the same numbering.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessDetach()
    {
        return __native_dllmain_reason == 0;
    }

    /// <summary>
    /// Same uint.MaxValue sentinel test as IsDllMainReasonSet, applied to __native_vcclrit_reason.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsVcclritReasonSet()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// True in three cases: no loader reason has been recorded, a vcclrit reason has been recorded,
    /// or the loader reason is neither attach (1) nor detach (0). Example: a recorded reason of 2
    /// with no vcclrit reason gives true, while 1 with no vcclrit reason gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeInitializationNeeded()
    {
        return __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || (__native_dllmain_reason != 1 && __native_dllmain_reason != 0);
    }

    /// <summary>
    /// Ignores its cookie argument and always returns 0.
    /// </summary>
    internal static int KeepCookieAlive(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Initialisation is needed when a per-process part exists but is not initialised yet, or when
    /// a native part exists, is not initialised and native start-up has not begun (state 0).
    /// Because &amp;&amp; binds tighter than ||, the start-up state test applies only to the native
    /// branch.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
        return HasPerProcess() && !PerProcessInitialized || HasNative() && !NativeInitialized && __native_startup_state == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAppDomainExiting()
    {
        return AppDomainExiting;
    }

    /// <summary>
    /// With AppExitPending at 0, OnAppDomainUnload stops at its first test and neither runs the
    /// exit callback nor touches DomainCount.
    /// </summary>
    internal static void ClearExitPending()
    {
        AppExitPending = 0;
    }

    /// <summary>
    /// Reopens the one-shot gate: after this, the next OnAppDomainUnload with AppExitPending set
    /// wins the Interlocked.Exchange again and repeats the exit path.
    /// </summary>
    internal static void ClearExitFired()
    {
        ExitRequested = 0;
    }

    internal static void ClearInitialized()
    {
        IsInitialized = false;
    }

    /// <summary>
    /// Each of the four reset methods returns one progress field to Progress.State.Init and changes
    /// nothing else.
    /// </summary>
    internal static void ResetSeekProgress()
    {
        SeekProgress = CrtImplementationDetails.Progress.State.Init;
    }

    internal static void ResetWriterProgress()
    {
        WriterProgress = CrtImplementationDetails.Progress.State.Init;
    }

    internal static void ResetCopyProgress()
    {
        CopyProgress = CrtImplementationDetails.Progress.State.Init;
    }

    internal static void ResetReaderProgress()
    {
        ReaderProgress = CrtImplementationDetails.Progress.State.Init;
    }

    /// <summary>
    /// Stores the failure text in the LanguageSupport handle before the call, so if
    /// _InitializeDefaultAppDomain throws, the message read later through GetGCHandleTarget names
    /// this step rather than an earlier one. The handle must already exist through
    /// AllocateNativeHandle.
    /// </summary>
    internal static void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* a1)
    {
        SetGCHandleTarget((gcroot<string>*)a1, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        _InitializeDefaultAppDomain();
    }

    /// <summary>
    /// Follows the same pattern as InitializeDefaultAppDomain: the message is stored first, then
    /// OnAppDomainUnload is registered as the unload handler.
    /// </summary>
    [DebuggerStepThrough]
    internal static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* a1)
    {
        SetGCHandleTarget((gcroot<string>*)a1, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(new EventHandler(OnAppDomainUnload));
    }

    /// <summary>
    /// CleanupFailedInitialization goes through this wrapper, while OnAppDomainUnload calls
    /// _app_exit_callback directly.
    /// </summary>
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// On process exit the C runtime is torn down only if NativeStartedHere marks it as started
    /// here, and the startup state is reset so a later initialisation starts from scratch.
    /// </summary>
    internal static int OnProcessExit(void* a1)
    {
        // The exit callback runs before any flag below is cleared, so during it
        // PerProcessInitialized and NativeInitialized keep the values they had on entry.
        _exit_callback();
        PerProcessInitialized = false;
        if (NativeStartedHere)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            NativeStartedHere = false;
        }
        // Cleared on both branches, so after this call NativeInitialized is false even when the
        // native runtime was not started here and is left running. The result is always 0.
        NativeInitialized = false;
        return 0;
    }

    /// <summary>
    /// The reliability contract and PrePrepareMethod let the runtime prepare this handler in
    /// advance, so it can run during unload without having to compile code at that moment.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), PrePrepareMethod]
    internal static void OnAppDomainUnload(object source, EventArgs arguments)
    {
        // Runs the app-exit callback once per domain: the exchange lets only the first caller
        // through. The last decrement of DomainCount also runs UninitializeDefaultDomain.
        if (AppExitPending != 0 && Interlocked.Exchange(ref ExitRequested, 1) == 0)
        {
            // Example: with DomainCount at 1 the decrement yields 0, so this is the last domain
            // and UninitializeDefaultDomain runs after the callback; with DomainCount at 2 it
            // yields 1 and only the callback runs.
            bool lastDomain = Interlocked.Decrement(ref DomainCount) == 0;
            _app_exit_callback();
            if (lastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Undoes the DomainCount increment made by InitializeLanguageSupport and runs the exit
    /// callback. Anything thrown while doing this is reported together with a2, the exception that
    /// caused the failure, instead of propagating.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
    internal static void CleanupFailedInitialization(CrtImplementationDetails.LanguageSupport* a1, Exception a2)
    {
        try
        {
            bool lastDomain = Interlocked.Decrement(ref DomainCount) == 0;
            RunAppExitCallback();
            if (lastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
        catch (Exception e)
        {
            // Cleanup threw an ordinary exception, which is reported alongside the original one.
            ReportNestedException(a2, e);
        }
        catch
        {
            // The bare catch receives thrown objects that are not Exception, such as those raised
            // from native code, so null is passed as the cleanup exception.
            ReportNestedException(a2, null);
        }
    }

    /// <summary>
    /// Raises DomainCount inside a constrained finally so that the count and countRaised are set
    /// together even under an asynchronous abort; failure cleanup decrements DomainCount only if it
    /// was raised.
    /// </summary>
    [DebuggerStepThrough, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* a1)
    {
        bool countRaised = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The message is stored before DomainCount changes, so a failure at any later point is
            // logged with this text unless a later step has replaced it.
            SetGCHandleTarget((gcroot<string>*)a1, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref DomainCount);
                countRaised = true;
            }
            // Any exception from here on reaches a catch with countRaised true, so
            // CleanupFailedInitialization undoes the increment before the failure is logged.
            _InitializeLanguageSupport(a1);
        }
        catch (Exception ex)
        {
            // countRaised is false only when SetGCHandleTarget threw before the inner finally ran.
            // DomainCount was then never raised and must not be lowered.
            if (countRaised)
            {
                CleanupFailedInitialization(a1, ex);
            }
            // Logged after cleanup, reading the message from the handle again; the exception is
            // not rethrown, so the caller returns normally.
            LogMessageWithException(GetGCHandleTarget((gcroot<string>*)a1), ex);
        }
        catch
        {
            if (countRaised)
            {
                CleanupFailedInitialization(a1, null);
            }
            // Non-Exception throw: the same cleanup and log are applied, with null passed in place
            // of an exception.
            LogMessageWithException(GetGCHandleTarget((gcroot<string>*)a1), null);
        }
    }

    /// <summary>
    /// Allocates the GC handle that the LanguageSupport block carries in its first bytes. This must
    /// come before any step that stores a message, and FreeNativeHandle releases the handle.
    /// </summary>
    internal static CrtImplementationDetails.LanguageSupport* AllocateNativeHandle(CrtImplementationDetails.LanguageSupport* a1)
    {
        AllocateGCHandle((gcroot<string>*)a1);
        return a1;
    }

    internal static void FreeNativeHandle(CrtImplementationDetails.LanguageSupport* a1)
    {
        FreeGCHandle((gcroot<string>*)a1);
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and writes its value into the first 4 bytes of
    /// the slot through ToInt32. The slot therefore holds a handle number, not an object reference;
    /// SetGCHandleTarget supplies the target later.
    /// </summary>
    [DebuggerStepThrough]
    internal static gcroot<string>* AllocateGCHandle(gcroot<string>* a1)
    {
        *(int*)a1 = ((IntPtr)GCHandle.Alloc(null)).ToInt32();
        return a1;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, returning it to the state it had before
    /// AllocateGCHandle.
    /// </summary>
    [DebuggerStepThrough]
    internal static void FreeGCHandle(gcroot<string>* a1)
    {
        ((GCHandle)new IntPtr(*(int*)a1)).Free();
        *(int*)a1 = 0;
    }

    /// <summary>
    /// Replaces the target of the handle in the slot with t and returns the slot. The slot must
    /// hold a live handle from AllocateGCHandle, because converting an IntPtr of 0 to a GCHandle
    /// throws InvalidOperationException.
    /// </summary>
    [DebuggerStepThrough]
    internal static gcroot<string>* SetGCHandleTarget(gcroot<string>* __l2__Param_, string t)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)__l2__Param_);
        handle.Target = t;
        return __l2__Param_;
    }

    /// <summary>
    /// Reads the handle's current target back as a string; it is null until SetGCHandleTarget has
    /// stored one.
    /// </summary>
    internal static string GetGCHandleTarget(gcroot<string>* __l2__Param_)
    {
        return (string)((GCHandle)new IntPtr(*(int*)__l2__Param_)).Target;
    }

    /// <summary>
    /// An assignment that copies nothing: it returns a1 and ignores a2.
    /// </summary>
    [SpecialName]
    internal static std._Container_base_aux* AssignContainerBase(std._Container_base_aux* a1, std._Container_base_aux* a2)
    {
        return a1;
    }

    /// <summary>
    /// The message string sits 12 bytes into the logic_error. The returned pointer points into that
    /// string, so it stays valid only while the exception object lives.
    /// </summary>
    internal static sbyte* GetLogicErrorMessage(std.logic_error* a1)
    {
        return GetStringData((std.bj*)((byte*)a1 + 12));
    }

    /// <summary>
    /// Same offset and same read as GetLogicErrorMessage, applied to runtime_error.
    /// </summary>
    internal static sbyte* GetRuntimeErrorMessage(std.runtime_error* a1)
    {
        return GetStringData((std.bj*)((byte*)a1 + 12));
    }

    /// <summary>
    /// Registers a1 to run at app-domain exit. Any nonzero result from the registration is treated
    /// as fatal and the process is aborted, so on failure this never returns.
    /// </summary>
    internal static void _AtModuleExit_m(delegate*<void> a1)
    {
        if (_atexit_m_appdomain(a1) != 0)
        {
            abort();
        }
    }

    /// <summary>
    /// Fills an 8-byte facet list node with the next pointer at offset 0 and the facet pointer at
    /// offset 4, the same layout that RegisterFacet writes inline.
    /// </summary>
    internal static std._Fac_node* InitFacetNode(std._Fac_node* a1, std._Fac_node* _Nextarg, std.locale.facet* _Facptrarg)
    {
        *(std._Fac_node**)a1 = _Nextarg;
        *(std.locale.facet**)((byte*)a1 + 4) = _Facptrarg;
        return a1;
    }

    /// <summary>
    /// Frees every registered facet node under the facet lock. The lock is taken in a constrained
    /// finally so that lockTaken truly shows whether it must be released.
    /// </summary>
    internal unsafe static void _Fac_tidy_m()
    {
        int lockIndex = 0;
        bool lockTaken = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                EnterFacetLock(lockIndex);
                lockTaken = true;
            }
            // The head is unlinked before its node is destroyed, so FacetListHead never points at
            // a freed node, and a loop that stops partway still leaves a well-formed list.
            while (FacetListHead != null)
            {
                std._Fac_node* ptr = FacetListHead;
                FacetListHead = *(std._Fac_node**)FacetListHead;
                // Flag 1 makes DestroyFacetNode free the node's memory as well as release it.
                DestroyFacetNode(ptr, 1);
            }
        }
        finally
        {
            if (lockTaken)
            {
                ExitFacetLock(lockIndex);
            }
        }
    }

    /// <summary>
    /// Releases the node, then frees its memory only when bit 0 of a2 is set. The returned pointer
    /// is a1 in both cases and must not be dereferenced after a free.
    /// </summary>
    internal static void* DestroyFacetNode(std._Fac_node* a1, uint a2)
    {
        ReleaseFacetNode(a1);
        if ((a2 & 1u) != 0u)
        {
            delete(a1);
        }
        return a1;
    }

    /// <summary>
    /// The first registration also arranges for _Fac_tidy_m to run at module exit. New nodes go to
    /// the head of the list, and a failed allocation leaves FacetListHead null.
    /// </summary>
    internal static void RegisterFacet(std.locale.facet* _Facptrarg)
    {
        // An empty list is taken to mean no facet has been registered yet, so the module-exit
        // cleanup is queued before the first node is added.
        if (FacetListHead == null)
        {
            _AtModuleExit_m(&_Fac_tidy_m);
        }
        // 8 bytes: the next pointer and the facet pointer, 4 bytes each in this layout.
        std._Fac_node* _Nextarg = (std._Fac_node*)@new(8u);
        // constructed is set on both paths of the try, so the finally's delete runs only if an
        // exception escapes before either assignment.
        bool constructed = false;
        std._Fac_node* value;
        try
        {
            if (_Nextarg != null)
            {
                *(std._Fac_node**)_Nextarg = FacetListHead;
                *(std.locale.facet**)((byte*)_Nextarg + 4) = _Facptrarg;
                value = _Nextarg;
                constructed = true;
            }
            else
            {
                value = null;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete(_Nextarg);
            }
        }
        // The new node becomes the head, and earlier nodes stay reachable through its next
        // pointer.
        FacetListHead = value;
    }

    /// <summary>
    /// Like AssignContainerBase, it returns a1 and ignores a2.
    /// </summary>
    [SpecialName]
    internal static std.ce* AssignInitializer(std.ce* a1, std.ce* a2)
    {
        return a1;
    }

    /// <summary>
    /// Boxes a GCHandle built from ThreadStateHandle, or returns null when the field is null; the
    /// handle value itself is not checked.
    /// </summary>
    [DebuggerStepThrough]
    internal static ValueType GetThreadState()
    {
        if (ThreadStateHandle != null)
        {
            return GCHandle.FromIntPtr(new IntPtr(ThreadStateHandle));
        }
        return null;
    }

    /// <summary>
    /// Clears ThreadStateHandle before storing value, so GetThreadState returns null afterwards
    /// even though a thread-state object has been set.
    /// </summary>
    [DebuggerStepThrough]
    internal static void SetThreadState(object value)
    {
        ThreadStateHandle = null;
        SetThreadStateObject(value);
    }

    /// <summary>
    /// Asks GetThreadStateObject rather than ThreadStateHandle, so this stays true after
    /// SetThreadState or EnsureThreadState even though both leave ThreadStateHandle null.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasThreadState()
    {
        return GetThreadStateObject() != null;
    }

    /// <summary>
    /// Creates a new lock object and resets LockDepth to 0 only when none exists, then raises
    /// LockDepth by one on every call. Example: on a fresh thread the first call leaves the depth
    /// at 1 and a second call leaves it at 2, so two DecrementLockDepth calls are needed before the
    /// object is released.
    /// </summary>
    [DebuggerStepThrough]
    internal static void EnsureThreadState()
    {
        if (!HasThreadState())
        {
            object state = new object();
            ThreadStateHandle = null;
            SetThreadStateObject(state);
            LockDepth = 0;
        }
        LockDepth++;
    }

    /// <summary>
    /// Lowers LockDepth and releases the thread-state object when the depth reaches 0. Example:
    /// from depth 2 one call leaves 1 and keeps the object, and the next leaves 0 and releases it.
    /// Calls must match EnsureThreadState calls one for one.
    /// </summary>
    [DebuggerStepThrough]
    internal static void DecrementLockDepth()
    {
        LockDepth--;
        if (LockDepth == 0)
        {
            ReleaseThreadStateObject();
        }
    }

    /// <summary>
    /// Locks the thread-state object with Monitor, so the object must exist, since Monitor.Enter
    /// throws ArgumentNullException for null. Each enter needs a matching ExitThreadLock on the
    /// same thread.
    /// </summary>
    [DebuggerStepThrough]
    internal static void EnterThreadLock()
    {
        Monitor.Enter(GetThreadStateObject());
    }

    [DebuggerStepThrough]
    internal static void ExitThreadLock()
    {
        Monitor.Exit(GetThreadStateObject());
    }

    /// <summary>
    /// Enters only when a thread-state object exists and reports whether it did. Call
    /// TryExitThreadLock only after this returned true, because that method tests for the object
    /// again rather than remembering whether the lock was entered.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterThreadLock()
    {
        bool entered = false;
        if (HasThreadState())
        {
            EnterThreadLock();
            entered = true;
        }
        return entered;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitThreadLock()
    {
        bool exited = false;
        if (HasThreadState())
        {
            ExitThreadLock();
            exited = true;
        }
        return exited;
    }

    /// <summary>
    /// EnsureThreadState runs first and raises LockDepth, so whatever this returns, the caller
    /// still owes one DecrementLockDepth or ReleaseLockDepth.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitAndCheckThreadState()
    {
        EnsureThreadState();
        return HasThreadState();
    }

    /// <summary>
    /// Same steps as DecrementLockDepth; either one undoes an EnsureThreadState call.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ReleaseLockDepth()
    {
        LockDepth--;
        if (LockDepth == 0)
        {
            ReleaseThreadStateObject();
        }
    }

    /// <summary>
    /// Allocates a 128-byte exit list with room for 32 entries of 4 bytes, which is why
    /// __exit_list_size is set to 32. Returns 1 after allocating, or 0 without allocating when no
    /// thread-state object could be set up. Either way InitAndCheckThreadState has raised
    /// LockDepth.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        int result = 0;
        if (InitAndCheckThreadState())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            // end is copied from the already encoded begin, so both fields are in encoded form,
            // and equal values mean the list is empty.
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same allocation for the app-domain exit list, but it returns 1 even when no thread-state
    /// object exists and nothing was allocated.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        if (InitAndCheckThreadState())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// ThisModule is defined in this assembly, so the handle of its module resolves tokens of this
    /// same image.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a metadata method token of this module, resolves it to a method
    /// handle and returns that method's native entry point. A value that is not a valid token makes
    /// ResolveMethodHandle throw.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
        IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// The IUnknown pointer is stored 4 bytes into the CUnknown object.
    /// </summary>
    internal static IUnknown* GetUnknownInterface(CUnknown* a1)
    {
        IUnknown* result = *(IUnknown**)((byte*)a1 + 4);
        return result;
    }

    /// <summary>
    /// Turns raw clock readings into scaled playback time. Field offsets: rate at 96, a started
    /// flag at 104, the current raw reading at 112, the previous raw reading at 120, the last
    /// interval at 128, and the accumulated scaled time at 136, which is the result.
    /// </summary>
    internal static long GetClockTime(Clock* A_0)
    {
        // Only the rate read happens inside the critical section at 144; the other fields are
        // updated after leaving it.
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)A_0 + 144));
        double rate = *(double*)((byte*)A_0 + 96);
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)A_0 + 144));
        // On the first call it records a baseline reading, marks the clock as started and returns
        // 0, so scaled time starts from this moment rather than from the raw clock's origin. Later
        // calls add the scaled interval since the previous reading.
        if (*(byte*)((byte*)A_0 + 104) == 0)
        {
            *(long*)((byte*)A_0 + 120) = GetClockRawTime((CBaseReferenceClock*)A_0);
            *(sbyte*)((byte*)A_0 + 104) = 1;
            *(long*)((byte*)A_0 + 136) = 0L;
        }
        else
        {
            *(long*)((byte*)A_0 + 112) = GetClockRawTime((CBaseReferenceClock*)A_0);
            *(long*)((byte*)A_0 + 128) = *(long*)((byte*)A_0 + 112) - *(long*)((byte*)A_0 + 120);
            *(long*)((byte*)A_0 + 136) = *(long*)((byte*)A_0 + 136) + (long)(rate * *(long*)((byte*)A_0 + 128));
            *(long*)((byte*)A_0 + 120) = *(long*)((byte*)A_0 + 112);
        }
        // Example: rate 1.5, previous reading 1000 and new reading 1400 give an interval of 400.
        // The total grows by (long)(1.5 × 400) = 600, and 1400 becomes the previous reading.
        // Truncating each product can lose less than one unit per call.
        long result = *(long*)((byte*)A_0 + 136);
        return result;
    }

    /// <summary>
    /// Stores the rate under the critical section that GetClockTime reads it with. GetClockTime
    /// scales its interval with the rate read at that moment, so a new rate applies to the whole
    /// interval since the previous GetClockTime. Example: a change from 1.0 to 2.0 halfway through
    /// a 400-unit interval adds 800, not 600.
    /// </summary>
    internal static void SetClockRate(Clock* A_0, double A_1)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)A_0 + 144));
        *(double*)((byte*)A_0 + 96) = A_1;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)A_0 + 144));
    }

    /// <summary>
    /// One butterfly pass over four lanes at once. Each vcpx_t is 32 bytes: four real floats, then
    /// four imaginary floats. For each of m pairs, v is the current element and vm the element m
    /// places later; t = w × vm as a complex product, then vm = v − t and v = v + t. Example for
    /// one lane: w = 1, v = 2, vm = 3 gives v = 5 and vm = −1. Needs 2m elements at vp and m
    /// twiddles at wp.
    /// </summary>
    internal static void MultiplyComplexVectors(vcpx_t* vp, vcpx_t* wp, int m)
    {
        for (int count = m; count > 0; count--)
        {
            float* w = (float*)wp;
            float* v = (float*)vp;
            // vm is recomputed from the advanced vp on every pass, so it stays exactly m elements,
            // or m × 32 bytes, ahead of v.
            float* vm = (float*)((byte*)vp + m * 32);
            for (int i = 0; i < 4; i++)
            {
                float re = (float)((double)w[i] * (double)vm[i] - (double)w[4 + i] * (double)vm[4 + i]);
                float im = (float)((double)w[i] * (double)vm[4 + i] + (double)w[4 + i] * (double)vm[i]);
                vm[i] = (float)((double)v[i] - (double)re);
                vm[4 + i] = (float)((double)v[4 + i] - (double)im);
                v[i] = (float)((double)v[i] + (double)re);
                v[4 + i] = (float)((double)v[4 + i] + (double)im);
            }
            wp = (vcpx_t*)((byte*)wp + 32);
            vp = (vcpx_t*)((byte*)vp + 32);
        }
    }

    /// <summary>
    /// Always passes 0 and 4096, so every caller works on a 4096-sample frame.
    /// </summary>
    internal static void CopyFloatsToVectors(float* f, vcpx_t* g)
    {
        CopyFloatVectors(f, g, 0, 4096);
    }

    /// <summary>
    /// Copies f into the scratch vectors at vp, then gathers the real parts back into 4096 floats
    /// at g.
    /// </summary>
    internal static void CopyVectorsToFloats(vcpx_t* f, float* g, vcpx_t* vp)
    {
        CopyVectorBlock(f, vp, 0, 4096);
        for (int i = 0; i < 4096; i++)
        {
            // Sample i lives in vector i >> 2, lane i & 3, at byte (i >> 2) × 32 + (i & 3) × 4 in
            // the real half. Example: i = 5 → vector 1, lane 1 → byte 36. Imaginary lanes, bytes
            // 16–31 of each vector, are not read, and vp must cover 1024 vectors.
            g[i] = *(float*)((byte*)vp + (i >> 2) * 32 + (i & 3) * 4);
        }
    }

    /// <summary>
    /// Same fixed 4096-sample frame as CopyFloatsToVectors, but through the conversion routine
    /// instead of the copy.
    /// </summary>
    internal static void ConvertFloatsToVectors(float* f, vcpx_t* g)
    {
        ConvertFloatVectors(f, g, 0, 4096);
    }

    /// <summary>
    /// Reads the rate at offset 96 directly, without the critical section that SetClockRate and
    /// GetClockTime take.
    /// </summary>
    internal static double GetClockRate(Clock* A_0)
    {
        double result = *(double*)((byte*)A_0 + 96);
        return result;
    }

    /// <summary>
    /// Zeroes ten 4-byte fields at offsets 0 to 36 and the loaded flag byte at 40. A new CMovie
    /// therefore has null event, seeking, audio, clock and pitch-filter pointers, and IsMovieLoaded
    /// reports false.
    /// </summary>
    internal static CMovie* InitMovie(CMovie* A_0)
    {
        *(int*)A_0 = 0;
        *(int*)((byte*)A_0 + 4) = 0;
        *(int*)((byte*)A_0 + 8) = 0;
        *(int*)((byte*)A_0 + 12) = 0;
        *(int*)((byte*)A_0 + 16) = 0;
        *(int*)((byte*)A_0 + 20) = 0;
        *(int*)((byte*)A_0 + 24) = 0;
        *(int*)((byte*)A_0 + 28) = 0;
        *(int*)((byte*)A_0 + 32) = 0;
        *(int*)((byte*)A_0 + 36) = 0;
        *(sbyte*)((byte*)A_0 + 40) = 0;
        return A_0;
    }

    /// <summary>
    /// The clock pointer sits at offset 32 and is null after InitMovie, so the movie needs a clock
    /// before this is called.
    /// </summary>
    internal static double GetMovieRate(CMovie* A_0)
    {
        double result = GetClockRate(*(Clock**)((byte*)A_0 + 32));
        return result;
    }

    /// <summary>
    /// Passes the flag to the pitch filter whose pointer is at offset 36; SetPitchEnabled writes it
    /// under that filter's critical section.
    /// </summary>
    internal static void SetMoviePitchEnabled(CMovie* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
    {
        SetPitchEnabled(*(CPitchShiftFilter**)((byte*)A_0 + 36), A_1);
    }

    /// <summary>
    /// Placement new: returns the given address and allocates nothing, ignoring the size.
    /// ConstructLongAt and ConstructIntAt use it to build values in place.
    /// </summary>
    internal unsafe static void* @new(uint __unnamed000, void* a2)
    {
        void* result = a2;
        return result;
    }

    /// <summary>
    /// Matching placement delete, which frees nothing.
    /// </summary>
    internal unsafe static void delete(void* A_0, void* __MIDL__optimized_error_0)
    {
    }

    /// <summary>
    /// Stores the container pointer in the first word of the auxiliary record and returns the
    /// record.
    /// </summary>
    internal unsafe static std._Aux_cont* InitAuxContainer(std._Aux_cont* A_0, std._Container_base_aux* A_1)
    {
        *(std._Container_base_aux**)A_0 = A_1;
        return A_0;
    }

    internal unsafe static std._Container_base_aux* InitContainerBase(std._Container_base_aux* A_0)
    {
        return A_0;
    }

    internal unsafe static void DestroyContainerBase(std._Container_base_aux* A_0)
    {
    }

    /// <summary>
    /// Copies size bytes of param into the client's buffer, whose pointer is at offset 96. Only
    /// then does it send command as the message id to the window at offset 104, with both message
    /// parameters 0, so the data is already in place. SendMessage blocks until the window has
    /// handled the message, so the next command cannot overwrite the buffer before then.
    /// </summary>
    internal unsafe static void SendClientCommand(CMovieClient* A_0, int command, void* param, int size)
    {
        CopyMemory(*(void**)((byte*)A_0 + 96), param, (uint)size);
        SendMessage(*(HWND__**)((byte*)A_0 + 104), (uint)command, 0u, 0);
    }

    /// <summary>
    /// Characters are 2 bytes each, and the buffer begins at offset 12. A position at or past the
    /// size triggers the invalid-parameter handler, and the pointer is computed after that call
    /// returns.
    /// </summary>
    internal unsafe static char* GetStringCharAt(std.gw* A_0, uint _Pos)
    {
        if (_Pos >= GetStringSize(A_0))
        {
            _invalid_parameter_noinfo();
        }
        return *(char**)((byte*)A_0 + 12) + _Pos;
    }

    internal unsafe static void ClearStringStorage(std.ha* A_0)
    {
        ReleaseStringStorage((std.he*)A_0);
    }

    /// <summary>
    /// Size in characters is the byte distance from begin (offset 12) to last (offset 16), halved.
    /// Example: begin 1000 and last 1010 give 5 characters.
    /// </summary>
    internal unsafe static uint GetStringSize(std.gw* A_0)
    {
        uint result = (uint)(*(int*)((byte*)A_0 + 16) - *(int*)((byte*)A_0 + 12) >> 1);
        return result;
    }

    /// <summary>
    /// When a buffer exists, its characters are destroyed and the buffer is handed back with its
    /// capacity in characters, (end at 20 − begin) / 2. All three pointers are zeroed in every
    /// case, so a second call does nothing.
    /// </summary>
    internal unsafe static void ResetStringStorage(std.gw* A_0)
    {
        if (*(int*)((byte*)A_0 + 12) != 0)
        {
            DestroyStringRange(A_0, *(char**)((byte*)A_0 + 12), *(char**)((byte*)A_0 + 16));
            SetStringBuffer((std.gx*)((byte*)A_0 + 8), *(char**)((byte*)A_0 + 12), (uint)(*(int*)((byte*)A_0 + 20) - *(int*)((byte*)A_0 + 12) >> 1));
        }
        *(int*)((byte*)A_0 + 12) = 0;
        *(int*)((byte*)A_0 + 16) = 0;
        *(int*)((byte*)A_0 + 20) = 0;
    }

    /// <summary>
    /// Zeroes begin, last and end before anything else. A capacity of 0 leaves the string empty and
    /// returns false, and a capacity above the allocator maximum calls ThrowStringLengthError.
    /// Otherwise it allocates, sets last = begin and end = begin + capacity × 2 bytes, and returns
    /// true. Example: capacity 10 at begin 2000 gives end 2020.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReserveStringCapacity(std.gw* A_0, uint _Capacity)
    {
        *(int*)((byte*)A_0 + 12) = 0;
        *(int*)((byte*)A_0 + 16) = 0;
        *(int*)((byte*)A_0 + 20) = 0;
        bool result;
        if (_Capacity == 0u)
        {
            result = false;
        }
        else
        {
            if (GetStringAllocatorCapacity(A_0) < _Capacity)
            {
                ThrowStringLengthError();
            }
            else
            {
                *(char**)((byte*)A_0 + 12) = AllocateStringBuffer((std.gx*)((byte*)A_0 + 8), _Capacity);
                *(int*)((byte*)A_0 + 16) = *(int*)((byte*)A_0 + 12);
                *(int*)((byte*)A_0 + 20) = *(int*)((byte*)A_0 + 12) + (int)_Capacity * 2;
            }
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Characters need no destruction, so DestroyCharRange does nothing; the tag argument only
    /// selects that overload.
    /// </summary>
    internal unsafe static void DestroyStringRange(std.gw* A_0, char* A_1, char* A_2)
    {
        DestroyCharRange(A_1, A_2, (std.gx*)((byte*)A_0 + 8), GetScalarIteratorTag(&A_1, &A_2));
    }

    /// <summary>
    /// Writes _Count copies of *_Val starting at _Ptr and returns the position just past them.
    /// Example: _Ptr at byte 3000 with _Count 4 returns byte 3008.
    /// </summary>
    internal unsafe static char* AssignStringRange(std.gw* A_0, char* _Ptr, uint _Count, char* _Val)
    {
        UninitializedFillChars(_Ptr, _Count, _Val, (std.gx*)((byte*)A_0 + 8), GetScalarIteratorTag(&_Ptr, &_Ptr), new std._Range_checked_iterator_tag());
        return _Ptr + _Count;
    }

    /// <summary>
    /// The element count is ignored; delete frees the block whatever its size.
    /// </summary>
    internal unsafe static void DeallocateAuxContainer(std.hf* A_0, std._Aux_cont* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns the largest element count the allocator part at offset 8 can provide;
    /// ReserveStringCapacity compares requests against it.
    /// </summary>
    internal unsafe static uint GetStringAllocatorCapacity(std.gw* A_0)
    {
        uint result = GetStringCapacity((std.gx*)((byte*)A_0 + 8));
        return result;
    }

    internal unsafe static std._Aux_cont* AllocateAuxContainer(std.hf* A_0, uint _Count)
    {
        std._Aux_cont* result = AllocateAuxContainerArray(_Count, null);
        return result;
    }

    internal unsafe static std.hf* InitAuxAllocatorFromString(std.hf* A_0, std.gx* A_1)
    {
        return A_0;
    }

    /// <summary>
    /// Like the other tag functions here, it returns an empty tag value without reading its
    /// arguments; the tag only picks an overload.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag GetScalarIteratorTag(char** __unnamed000, char** __unnamed001)
    {
        return new std._Scalar_ptr_iterator_tag();
    }

    internal unsafe static void DestroyCharRange(char* _First, char* _Last, std.gx* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal unsafe static void UninitializedFillChars(char* _First, uint _Count, char* _Val, std.gx* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        FillCharRange(_First, _Count, _Val, __unnamed005);
    }

    /// <summary>
    /// Returns the tag pointer it is given and writes nothing to it.
    /// </summary>
    internal unsafe static std.random_access_iterator_tag* GetCharIteratorCategory(std.random_access_iterator_tag* A_0, char** __unnamed001)
    {
        std.random_access_iterator_tag* result = A_0;
        return result;
    }

    /// <summary>
    /// An unchecked pointer iterator is the plain pointer, so this returns *_It through the tagged
    /// overload.
    /// </summary>
    internal unsafe static char* UncheckedCharPointer(char** _It)
    {
        std._Unchanged_checked_iterator_base_type_tag tag = new std._Unchanged_checked_iterator_base_type_tag();
        char* result = UncheckedCharPointer(_It, tag);
        return result;
    }

    /// <summary>
    /// Copies one 2-byte char per step; 2 / sizeof(char) is 1, so the pointer moves by one char. A
    /// count of 0 writes nothing.
    /// </summary>
    internal unsafe static void FillCharRange(char* _First, uint _Count, char* _Val, std._Range_checked_iterator_tag __unnamed003)
    {
        while (0u < _Count)
        {
            *(short*)_First = *(short*)_Val;
            _Count -= 1u;
            _First = _First + 2 / sizeof(char);
        }
    }

    internal unsafe static char* UncheckedCharPointer(char** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        char* result = *_It;
        return result;
    }

    /// <summary>
    /// Forwards directly to SendMessageW; the result is the value the window procedure returned.
    /// </summary>
    internal unsafe static int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    {
        int result = SendMessageW(hWnd, Msg, wParam, lParam);
        return result;
    }

    /// <summary>
    /// CMovie holds its interface pointers at fixed offsets: media events at 8, seeking at 12 and
    /// basic audio at 16. These getters return the stored pointer without AddRef, so no new
    /// reference is handed to the caller.
    /// </summary>
    internal unsafe static IMediaEventEx* GetMediaEventInterface(CMovie* A_0)
    {
        IMediaEventEx* result = *(IMediaEventEx**)((byte*)A_0 + 8);
        return result;
    }

    internal unsafe static IMediaSeeking* GetMediaSeekingInterface(CMovie* A_0)
    {
        IMediaSeeking* result = *(IMediaSeeking**)((byte*)A_0 + 12);
        return result;
    }

    internal unsafe static IBasicAudio* GetBasicAudioInterface(CMovie* A_0)
    {
        IBasicAudio* result = *(IBasicAudio**)((byte*)A_0 + 16);
        return result;
    }

    /// <summary>
    /// The byte at offset 40, which InitMovie clears, is the loaded flag.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsMovieLoaded(CMovie* A_0)
    {
        bool result = *(byte*)((byte*)A_0 + 40) != 0;
        return result;
    }

    /// <summary>
    /// Releases the movie's resources, then frees its memory only when bit 0 of a2 is set, the same
    /// pattern as DestroyFacetNode. The return value is the original address in both cases.
    /// </summary>
    internal unsafe static void* DestroyMovie(CMovie* A_0, uint a2)
    {
        ReleaseMovie(A_0);
        if ((a2 & 1u) != 0u)
        {
            delete(A_0);
        }
        void* result = A_0;
        return result;
    }

    /// <summary>
    /// The server keeps the movie at offset 32 and the current command's parameter block at offset
    /// 48. A seek reads two ints at offsets 4 and 8 of that block; offset 0 is not read here.
    /// </summary>
    internal unsafe static void ApplySeekCommand(CMovieServer* A_0)
    {
        SeekCommandParam* param = *(SeekCommandParam**)((byte*)A_0 + 48);
        SeekMovie(*(CMovie**)((byte*)A_0 + 32), *(int*)((byte*)param + 4), *(int*)((byte*)param + 8));
    }

    /// <summary>
    /// Stop, play, pause and resume take no parameters and only forward the movie pointer.
    /// </summary>
    internal unsafe static void ApplyStopCommand(CMovieServer* A_0)
    {
        StopMovie(*(CMovie**)((byte*)A_0 + 32));
    }

    /// <summary>
    /// The rate is read as a double at offset 8 of the parameter block.
    /// </summary>
    internal unsafe static void ApplyRateCommand(CMovieServer* A_0)
    {
        RateCommandParam* param = *(RateCommandParam**)((byte*)A_0 + 48);
        SetMovieRate(*(CMovie**)((byte*)A_0 + 32), *(double*)((byte*)param + 8));
    }

    internal unsafe static void ApplyPlayCommand(CMovieServer* A_0)
    {
        PlayMovie(*(CMovie**)((byte*)A_0 + 32));
    }

    internal unsafe static void ApplyPauseCommand(CMovieServer* A_0)
    {
        PauseMovie(*(CMovie**)((byte*)A_0 + 32));
    }

    internal unsafe static void ApplyResumeCommand(CMovieServer* A_0)
    {
        ResumeMovie(*(CMovie**)((byte*)A_0 + 32));
    }

    /// <summary>
    /// Nonzero byte at offset 4 turns the pitch filter on; the flag goes to SetMoviePitchEnabled
    /// as given.
    /// </summary>
    internal unsafe static void ApplyPitchCommand(CMovieServer* A_0)
    {
        PitchCommandParam* param = *(PitchCommandParam**)((byte*)A_0 + 48);
        SetMoviePitchEnabled(*(CMovie**)((byte*)A_0 + 32), *(byte*)((byte*)param + 4) != 0);
    }

    /// <summary>
    /// Fits a video of aspect aspect_x:aspect_y inside the client area while keeping its shape.
    /// Ratios are taken in double, so 4:3 is 1.333 rather than an integer 1. A video wider than the
    /// client keeps the full width and loses height; otherwise it keeps the full height and loses
    /// width. Results are truncated toward zero.
    /// </summary>
    internal unsafe static void ComputeVideoSize(int client_width, int client_height, int aspect_x, int aspect_y, int* video_width, int* video_height)
    {
        double video_aspect = (double)aspect_x / aspect_y;
        double client_aspect = (double)client_width / client_height;
        int width = client_width;
        int height = client_height;
        // Example: a client of 800×600 (1.333) with 16:9 video (1.778) has the wider video, so
        // height = (int)(800 / 1.778) = 450 and width stays 800. A client of 1000×400 (2.5) has
        // the narrower video, so width = (int)(400 × 1.778) = 711 and height stays 400.
        if (video_aspect < client_aspect)
        {
            width = (int)(client_height * video_aspect);
        }
        else
        {
            height = (int)(client_width / video_aspect);
        }
        *video_width = width;
        *video_height = height;
    }

    /// <summary>
    /// Windows Forms needs the single-threaded apartment on its UI thread, which STAThread
    /// requests.
    /// </summary>
    [STAThread]
    internal static int Main(string[] args)
    {
        // Server mode needs exactly two arguments, with the first equal to "/s"; the second is not
        // read here. Any other argument list, including "/s" on its own, opens the main form.
        bool server = args.Length == 2 && args[0] == "/s";
        // Both settings must be made before the first window is created;
        // SetCompatibleTextRenderingDefault throws once a window exists.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        if (server)
        {
            Application.Run(new MultiMovie.ServerForm());
        }
        else
        {
            MultiMovie.MainForm application = new MultiMovie.MainForm();
            // Places the main form at the top-left corner of the desktop's working area.
            application.DesktopLocation = new Point(0, 0);
            Application.Run(application);
        }
        // Returned once Application.Run ends, whichever form was shown; no failure code is
        // reported.
        return 0;
    }

    /// <summary>
    /// Same release-then-optional-free pattern as DestroyMovie, for a movie client.
    /// </summary>
    internal unsafe static void* DestroyMovieClient(CMovieClient* A_0, uint a2)
    {
        ReleaseMovieClient(A_0);
        if ((a2 & 1u) != 0u)
        {
            delete(A_0);
        }
        void* result = A_0;
        return result;
    }

    /// <summary>
    /// Returns the container the iterator reports, typed as object, so callers must cast it.
    /// </summary>
    internal static object GetContainerFromIterator(IInputIterator<System.Windows.Forms.DataGridViewTextBoxColumn> _Next)
    {
        object result = _Next.container();
        return result;
    }

    /// <summary>
    /// Each of these evaluates in double through the C runtime and narrows to float; CosineSingle
    /// and SineSingle simply forward to these two.
    /// </summary>
    internal static float CosineFloat(float a1)
    {
        float result = (float)cos((double)a1);
        return result;
    }

    internal static float SineFloat(float a1)
    {
        float result = (float)sin((double)a1);
        return result;
    }

    internal static float CosineSingle(float a1)
    {
        float result = CosineFloat(a1);
        return result;
    }

    internal static float SineSingle(float a1)
    {
        float result = SineFloat(a1);
        return result;
    }

    /// <summary>
    /// Resets the pitch shifter's state. The int at byte 393224 is set to 0, and seven byte ranges
    /// are zeroed: 32768 bytes at 0 and at 32768, 16388 at 163840 and at 180228, 65536 at 196616,
    /// and 32768 at 262152 and at 294920. Bytes 65536 to 163839 are not cleared here.
    /// </summary>
    internal unsafe static void ClearPitchShiftBuffers(CPitchShift* A_0)
    {
        *(int*)((byte*)A_0 + 393224) = 0;
        memset((void*)A_0, 0, 32768u);
        memset((void*)((byte*)A_0 + 32768), 0, 32768u);
        memset((void*)((byte*)A_0 + 163840), 0, 16388u);
        memset((void*)((byte*)A_0 + 180228), 0, 16388u);
        memset((void*)((byte*)A_0 + 196616), 0, 65536u);
        memset((void*)((byte*)A_0 + 262152), 0, 32768u);
        memset((void*)((byte*)A_0 + 294920), 0, 32768u);
    }

    /// <summary>
    /// In-place complex FFT on fftBuffer, which holds fftFrameSize complex values as interleaved
    /// real and imaginary floats; fftFrameSize must be a power of two. The points are first put in
    /// bit-reversed order, then log2(fftFrameSize) butterfly stages run. sign sets the direction of
    /// rotation, each twiddle step being cos(arg) + i·sign·sin(arg). No scaling is applied, so a
    /// forward pass followed by an inverse pass returns the input multiplied by fftFrameSize.
    /// </summary>
    internal unsafe static void FftPitchShiftTransform(CPitchShift* A_0, float* fftBuffer, int fftFrameSize, int sign)
    {
        // i steps over the float indices of complex points. Point 0 and the last point are their
        // own bit reversals, so the loop starts at 2 and stops before fftFrameSize × 2 − 2.
        for (int i = 2; i < fftFrameSize * 2 - 2; i += 2)
        {
            int j = 0;
            // Builds j as the bit reverse of i, in float units. Example with fftFrameSize 8: i =
            // 2, which is point 1 or binary 001, gives j = 8, which is point 4 or binary 100.
            for (int bitm = 2; bitm < fftFrameSize * 2; bitm <<= 1)
            {
                if ((i & bitm) != 0)
                {
                    j++;
                }
                j <<= 1;
            }
            // Swapping only when i < j exchanges each pair once, and the real and imaginary floats
            // move together.
            if (i < j)
            {
                float* ptr = fftBuffer + i;
                float* ptr2 = fftBuffer + j;
                float temp = *ptr;
                *ptr = *ptr2;
                ptr++;
                *ptr2 = temp;
                ptr2++;
                temp = *ptr;
                *ptr = *ptr2;
                *ptr2 = temp;
            }
        }
        int le = 2;
        // The stage count is log2 of fftFrameSize computed from natural logarithms and rounded by
        // adding 0.5; for a size of 8 that is 3 stages.
        for (int k = 0; k < (int)(NaturalLogDouble(fftFrameSize) / NaturalLogDouble(2.0) + 0.5); k++)
        {
            // le is the span of one butterfly group in floats and le2 is half of it; in the first
            // stage le = 4 and le2 = 2, which pairs adjacent points.
            le <<= 1;
            int le2 = le >> 1;
            float ur = 1f;
            float ui = 0f;
            // arg is π divided by the number of points in half a group: π in the first stage and
            // π/2 in the second, so the twiddle steps through that group's roots of unity.
            float arg = (float)(3.141592653589793 / (le2 >> 1));
            float wr = CosineSingle(arg);
            float wi = (float)((double)(float)sign * (double)SineSingle(arg));
            for (int j = 0; j < le2; j += 2)
            {
                float* p1r = fftBuffer + j;
                float* p1i = p1r + 1;
                float* p2r = p1r + le2;
                float* p2i = p2r + 1;
                // Applies the butterfly across all groups at this offset: t = w × p2, then p2 = p1
                // − t and p1 = p1 + t, with the products formed in double.
                for (int i = j; i < fftFrameSize * 2; i += le)
                {
                    float tr = (float)((double)(*p2r) * (double)ur - (double)(*p2i) * (double)ui);
                    float ti = (float)((double)(*p2r) * (double)ui + (double)(*p2i) * (double)ur);
                    *p2r = (float)((double)(*p1r) - (double)tr);
                    *p2i = (float)((double)(*p1i) - (double)ti);
                    *p1r = (float)((double)(*p1r) + (double)tr);
                    *p1i = (float)((double)(*p1i) + (double)ti);
                    p1r += le;
                    p1i += le;
                    p2r += le;
                    p2i += le;
                }
                // The twiddle advances by complex multiplication with (wr, wi) rather than by
                // fresh sin and cos calls, so rounding error builds up along the group.
                float next = (float)((double)ur * (double)wr - (double)ui * (double)wi);
                ui = (float)((double)ur * (double)wi + (double)ui * (double)wr);
                ur = next;
            }
        }
    }

    /// <summary>
    /// Returns atan2(x, y) with x passed first, plus two shortcuts. x == 0 returns 0 for any y, and
    /// y == 0 returns π/2 for positive x and −π/2 for negative x. Example: x = 1, y = 1 gives π/4,
    /// and x = −2, y = 0 gives −π/2.
    /// </summary>
    internal unsafe static double ComputePhaseAngle(CPitchShift* A_0, double x, double y)
    {
        double result;
        double sign;
        if (x > 0.0)
        {
            sign = 1.0;
        }
        else
        {
            sign = -1.0;
        }
        if (x == 0.0)
        {
            result = 0.0;
        }
        else if (y == 0.0)
        {
            result = sign * Math.PI / 2.0;
        }
        else
        {
            result = atan2(x, y);
        }
        return result;
    }

    /// <summary>
    /// Returns null, so no setup data is provided.
    /// </summary>
    internal unsafe static _AMOVIESETUP_FILTER* GetFilterSetup(CBaseFilter* A_0)
    {
        _AMOVIESETUP_FILTER* result = null;
        return result;
    }

    /// <summary>
    /// Returns a fixed negative HRESULT, which is a failure, without writing to apPin or nPin.
    /// </summary>
    internal unsafe static int GetPinCount(CBasePin* A_0, IPin** apPin, uint* nPin)
    {
        int result = -2147467263;
        return result;
    }

    /// <summary>
    /// A pin counts as connected when the pointer at offset 24 is non-null. The result is 1 or 0,
    /// not an HRESULT.
    /// </summary>
    internal unsafe static int IsPinConnected(CBasePin* A_0)
    {
        int result = ((*(int*)((byte*)A_0 + 24) != 0) ? 1 : 0);
        return result;
    }

    /// <summary>
    /// Returns the address of the media type embedded 52 bytes into the input pin, not a copy, so
    /// its contents follow any later change to the pin's type.
    /// </summary>
    internal unsafe static CMediaType* GetInputPinMediaType(CTransformInputPin* A_0)
    {
        CMediaType* result = (CMediaType*)((byte*)A_0 + 52);
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged, and no reference count is changed here; AddRefAudioRate goes
    /// through this same call.
    /// </summary>
    internal unsafe static IUnknown* AddRefUnknownPointer(IUnknown* A_0)
    {
        return A_0;
    }

    internal unsafe static std._Container_base_aux* GetAuxContainer(std._Aux_cont* A_0)
    {
        std._Container_base_aux* result = *(std._Container_base_aux**)A_0;
        return result;
    }

    /// <summary>
    /// A zero container word marks an iterator that belongs to no container, which is exactly what
    /// IsIteratorValid tests.
    /// </summary>
    internal unsafe static std._Iterator_base_aux* InitIteratorBase(std._Iterator_base_aux* A_0)
    {
        *(int*)A_0 = 0;
        return A_0;
    }

    /// <summary>
    /// Copies the container's first word into the iterator, tying the iterator to that container;
    /// AreIteratorsEqual later compares these words.
    /// </summary>
    internal unsafe static void AdoptContainer(std._Iterator_base_aux* A_0, std._Container_base_aux* _Pcont)
    {
        *(int*)A_0 = *(int*)_Pcont;
    }

    /// <summary>
    /// Compares only the container words, so it tells whether two iterators belong to the same
    /// container, not whether they point at the same place.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreIteratorsEqual(std._Iterator_base_aux* A_0, std._Iterator_base_aux* _Other)
    {
        bool result = ((*(int*)A_0 == *(int*)_Other) ? 1 : 0) != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsIteratorValid(std._Iterator_base_aux* A_0)
    {
        bool result = ((*(int*)A_0 != 0) ? 1 : 0) != 0;
        return result;
    }

    /// <summary>
    /// Accepts every pin direction and peer by always returning 0.
    /// </summary>
    internal unsafe static int CheckPinDirection(CPitchShiftFilter* A_0, _PinDirection direction, IPin* pReceivePin)
    {
        int result = 0;
        return result;
    }

    internal unsafe static IAudioRate* AddRefAudioRate(IAudioRate* A_0)
    {
        AddRefUnknownPointer((IUnknown*)A_0);
        return A_0;
    }

    /// <summary>
    /// Saves the int at offset 156, runs the base receive, and restores that int when the result is
    /// nonzero. A receive that returns anything but 0, including a positive success code, therefore
    /// leaves the field as it was.
    /// </summary>
    internal unsafe static int DeliverSample(CPitchShiftFilter* A_0, IMediaSample* pSample)
    {
        int previous = *(int*)((byte*)A_0 + 156);
        int val = TransformReceive((CTransformFilter*)A_0, pSample);
        if (val != 0)
        {
            *(int*)((byte*)A_0 + 156) = previous;
        }
        return val;
    }

    /// <summary>
    /// Offers exactly one output type. Position 0 copies the input pin's current media type, read
    /// through the input pin pointer at offset 140, so output matches input. Negative positions
    /// return a negative error HRESULT, and positions above 0 return a positive code other than 0.
    /// </summary>
    internal unsafe static int GetMediaTypeAt(CPitchShiftFilter* A_0, int iPosition, CMediaType* pMediaType)
    {
        int result;
        if (iPosition < 0)
        {
            result = -2147024809;
        }
        else if (iPosition > 0)
        {
            result = 262403;
        }
        else
        {
            AssignMediaType(pMediaType, GetInputPinMediaType(*(CTransformInputPin**)((byte*)A_0 + 140)));
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Both this and GetPinState return 0 without reading the filter.
    /// </summary>
    internal unsafe static int GetPinFlags(CPitchShiftFilter* A_0)
    {
        int result = 0;
        return result;
    }

    internal unsafe static int GetPinState(CPitchShiftFilter* A_0)
    {
        int result = 0;
        return result;
    }

    /// <summary>
    /// c points 152 bytes into the filter object, so c − 152 is the filter's start, with the lock
    /// at filter offset 180 and the rate at 168. Example: a filter at 5000 gives c = 5152, the rate
    /// at 5168 and the lock at 5180. SetPitchEnabled takes the same lock. Returns 0, and ret is not
    /// written.
    /// </summary>
    internal unsafe static int SetPlaybackRate(CPitchShiftFilter* c, double rate, char** ret)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)c - 152 + 180));
        *(double*)((byte*)c - 152 + 168) = rate;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)c - 152 + 180));
        int result = 0;
        return result;
    }

    /// <summary>
    /// The pitch flag at offset 176 is written under the filter's lock at 180, the same lock
    /// SetPlaybackRate uses.
    /// </summary>
    internal unsafe static int SetPitchEnabled(CPitchShiftFilter* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)A_0 + 180));
        *(bool*)((byte*)A_0 + 176) = A_1;
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)A_0 + 180));
        int result = 0;
        return result;
    }

    internal unsafe static void ReleaseOutputPin(CPitchShiftOutputPin* A_0)
    {
        DestroyTransformOutputPin((CTransformOutputPin*)A_0);
    }

    /// <summary>
    /// The − 12 + 12 adjustment cancels out, so the output pin itself is passed as the CBasePin.
    /// </summary>
    internal unsafe static int EnumerateOutputMediaTypes(CPitchShiftOutputPin* A_0, IEnumMediaTypes** ppEnum)
    {
        int result = EnumerateMediaTypes((CBasePin*)((byte*)A_0 - 12 + 12), ppEnum);
        return result;
    }

    /// <summary>
    /// Resizing fills any new bytes with 0; ResizeFloatBuffer does the same with 0f.
    /// </summary>
    internal unsafe static void ResizeByteBuffer(std.jf* _Pvector, uint _Newsize)
    {
        ResizeByteBufferWithValue(_Pvector, _Newsize, (byte)0);
    }

    /// <summary>
    /// Bounds-checked access: a position at or past the byte count triggers the invalid-parameter
    /// handler, and the pointer begin + _Pos is computed after that call returns.
    /// </summary>
    internal unsafe static byte* GetByteAt(std.jf* __l2__this, uint _Pos)
    {
        if (_Pos >= GetBufferSize(__l2__this))
        {
            _invalid_parameter_noinfo();
        }
        return *(byte**)((byte*)__l2__this + 12) + _Pos;
    }

    internal unsafe static void ReleaseLongDeque(std.jg* A_0)
    {
        ClearLongDeque(A_0);
    }

    /// <summary>
    /// A deque is empty when its element count at offset 28 is 0; offset 24 holds the offset of its
    /// first element.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsIntDequeEmpty(std.jh* A_0)
    {
        bool result = ((*(int*)((byte*)A_0 + 28) == 0) ? 1 : 0) != 0;
        return result;
    }

    internal unsafe static void ReleaseIntDeque(std.jh* A_0)
    {
        ClearIntDeque(A_0);
    }

    internal unsafe static void ResizeFloatBuffer(std.ji* _Pvector, uint _Newsize)
    {
        ResizeFloatBufferWithValue(_Pvector, _Newsize, 0f);
    }

    internal unsafe static float* GetFloatAt(std.ji* __l2__this, uint _Pos)
    {
        if (_Pos >= GetFloatBufferSize(__l2__this))
        {
            _invalid_parameter_noinfo();
        }
        return *(float**)((byte*)__l2__this + 12) + _Pos;
    }

    /// <summary>
    /// These Destroy methods forward to the value-destroying method of the matching container; the
    /// pointer casts only change how the same object is viewed.
    /// </summary>
    internal unsafe static void DestroyMapContainer(std.jm* A_0)
    {
        DestroyMapContainerValue((std.kd*)A_0);
    }

    internal unsafe static void DestroyLongDeque(std.jr* A_0)
    {
        DestroyLongDequeValue((std.kb*)A_0);
    }

    internal unsafe static void DestroyIntDeque(std.jw* A_0)
    {
        DestroyIntDequeValue((std.kc*)A_0);
    }

    internal unsafe static void DestroyFloatContainer(std.ka* A_0)
    {
        DestroyFloatContainerValue((std.ki*)A_0);
    }

    internal unsafe static void DestroyLongDequeValue(std.kb* A_0)
    {
        ReleaseLongDequeStorage((std.kf*)A_0);
    }

    internal unsafe static void DestroyIntDequeValue(std.kc* A_0)
    {
        ReleaseIntDequeStorage((std.kh*)A_0);
    }

    /// <summary>
    /// Byte vectors keep begin at offset 12, last at 16 and the end of storage at 20, so the size
    /// is last − begin.
    /// </summary>
    internal unsafe static uint GetBufferSize(std.jf* A_0)
    {
        uint result = (uint)(*(int*)((byte*)A_0 + 16) - *(int*)((byte*)A_0 + 12));
        return result;
    }

    /// <summary>
    /// Same steps as ReserveStringCapacity, but with 1-byte elements, so end = begin + capacity.
    /// Example: capacity 64 at begin 4000 gives end 4064, and capacity 0 leaves the vector empty
    /// and returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReserveBufferCapacity(std.jf* A_0, uint _Capacity)
    {
        *(int*)((byte*)A_0 + 12) = 0;
        *(int*)((byte*)A_0 + 16) = 0;
        *(int*)((byte*)A_0 + 20) = 0;
        bool result;
        if (_Capacity == 0u)
        {
            result = false;
        }
        else
        {
            if (GetByteAllocatorCapacity(A_0) < _Capacity)
            {
                ThrowByteBufferLengthError();
            }
            else
            {
                *(byte**)((byte*)A_0 + 12) = AllocateBytes((std.jj*)((byte*)A_0 + 8), _Capacity);
                *(int*)((byte*)A_0 + 16) = *(int*)((byte*)A_0 + 12);
                *(int*)((byte*)A_0 + 20) = *(int*)((byte*)A_0 + 12) + (int)_Capacity;
            }
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Destroys and frees the storage, passing its capacity end − begin, only when begin is
    /// non-null, then zeroes all three pointers.
    /// </summary>
    internal unsafe static void ClearBufferStorage(std.jf* A_0)
    {
        if (*(int*)((byte*)A_0 + 12) != 0)
        {
            DestroyByteRange(A_0, *(byte**)((byte*)A_0 + 12), *(byte**)((byte*)A_0 + 16));
            DeallocateBytes((std.jj*)((byte*)A_0 + 8), *(byte**)((byte*)A_0 + 12), (uint)(*(int*)((byte*)A_0 + 20) - *(int*)((byte*)A_0 + 12)));
        }
        *(int*)((byte*)A_0 + 12) = 0;
        *(int*)((byte*)A_0 + 16) = 0;
        *(int*)((byte*)A_0 + 20) = 0;
    }

    /// <summary>
    /// The allocator constructors and assignments here are empty: they return their first argument
    /// and copy nothing.
    /// </summary>
    internal unsafe static std.jj* InitByteAllocator(std.jj* A_0)
    {
        return A_0;
    }

    [SpecialName]
    internal unsafe static std.jj* AssignByteAllocator(std.jj* A_0, std.jj* A_1)
    {
        return A_0;
    }

    /// <summary>
    /// Builds an iterator at the deque's first-element offset, read from offset 24, and returns the
    /// caller's storage _Ptr.
    /// </summary>
    internal unsafe static std.ke* GetLongDequeBegin(std.jg* A_0, std.ke* _Ptr)
    {
        InitLongDequeIterator(_Ptr, (uint)(*(int*)((byte*)A_0 + 24)), (std._Container_base_aux*)A_0);
        std.ke* result = _Ptr;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsLongDequeEmpty(std.jg* A_0)
    {
        bool result = ((*(int*)((byte*)A_0 + 28) == 0) ? 1 : 0) != 0;
        return result;
    }

    internal unsafe static std.jn* InitLongAllocator(std.jn* A_0)
    {
        return A_0;
    }

    [SpecialName]
    internal unsafe static std.jn* AssignLongAllocator(std.jn* A_0, std.jn* A_1)
    {
        return A_0;
    }

    /// <summary>
    /// Allocation goes through the array helper with null as its second argument; the matching
    /// Deallocate methods give memory back with a plain delete.
    /// </summary>
    internal unsafe static long* AllocateLongs(std.jn* _Pvector, uint _Count)
    {
        long* result = AllocateLongArray(_Count, null);
        return result;
    }

    /// <summary>
    /// Copies *_Val into the slot at _Ptr through ConstructLongAt. DestroyLong does nothing, since
    /// longs need no destruction.
    /// </summary>
    internal unsafe static void ConstructLong(std.jn* A_0, long* _Ptr, long* _Val)
    {
        ConstructLongAt(_Ptr, _Val);
    }

    internal unsafe static void DestroyLong(std.jn* A_0, long* _Ptr)
    {
        DestroyLongAt(_Ptr);
    }

    internal unsafe static std.kg* GetIntDequeBegin(std.jh* A_0, std.kg* _Ptr)
    {
        InitIntDequeIterator(_Ptr, (uint)(*(int*)((byte*)A_0 + 24)), (std._Container_base_aux*)A_0);
        std.kg* result = _Ptr;
        return result;
    }

    internal unsafe static std.js* InitIntAllocator(std.js* A_0)
    {
        return A_0;
    }

    [SpecialName]
    internal unsafe static std.js* AssignIntAllocator(std.js* A_0, std.js* A_1)
    {
        return A_0;
    }

    internal unsafe static int* AllocateInts(std.js* _Pvector, uint _Count)
    {
        int* result = AllocateIntArray(_Count, null);
        return result;
    }

    internal unsafe static void ConstructInt(std.js* A_0, int* _Ptr, int* _Val)
    {
        ConstructIntAt(_Ptr, _Val);
    }

    internal unsafe static void DestroyInt(std.js* A_0, int* _Ptr)
    {
        DestroyIntAt(_Ptr);
    }

    /// <summary>
    /// The float count is (last − begin) &gt;&gt; 2. Example: 40 bytes give 10 floats.
    /// </summary>
    internal unsafe static uint GetFloatBufferSize(std.ji* A_0)
    {
        uint result = (uint)(*(int*)((byte*)A_0 + 16) - *(int*)((byte*)A_0 + 12) >> 2);
        return result;
    }

    /// <summary>
    /// Same as ReserveBufferCapacity, but with 4-byte elements, so end = begin + capacity × 4.
    /// Example: capacity 256 at begin 8000 gives end 9024.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReserveFloatCapacity(std.ji* A_0, uint _Capacity)
    {
        *(int*)((byte*)A_0 + 12) = 0;
        *(int*)((byte*)A_0 + 16) = 0;
        *(int*)((byte*)A_0 + 20) = 0;
        bool result;
        if (_Capacity == 0u)
        {
            result = false;
        }
        else
        {
            if (GetFloatAllocatorCapacity(A_0) < _Capacity)
            {
                ThrowFloatBufferLengthError();
            }
            else
            {
                *(float**)((byte*)A_0 + 12) = AllocateFloats((std.jx*)((byte*)A_0 + 8), _Capacity);
                *(int*)((byte*)A_0 + 16) = *(int*)((byte*)A_0 + 12);
                *(int*)((byte*)A_0 + 20) = *(int*)((byte*)A_0 + 12) + (int)_Capacity * 4;
            }
            result = true;
        }
        return result;
    }

    /// <summary>
    /// The capacity passed to DeallocateFloats is in floats, (end − begin) &gt;&gt; 2, and all
    /// three pointers end up 0.
    /// </summary>
    internal unsafe static void ClearFloatStorage(std.ji* A_0)
    {
        if (*(int*)((byte*)A_0 + 12) != 0)
        {
            DestroyFloatRange(A_0, *(float**)((byte*)A_0 + 12), *(float**)((byte*)A_0 + 16));
            DeallocateFloats((std.jx*)((byte*)A_0 + 8), *(float**)((byte*)A_0 + 12), (uint)(*(int*)((byte*)A_0 + 20) - *(int*)((byte*)A_0 + 12) >> 2));
        }
        *(int*)((byte*)A_0 + 12) = 0;
        *(int*)((byte*)A_0 + 16) = 0;
        *(int*)((byte*)A_0 + 20) = 0;
    }

    internal unsafe static std.jx* InitFloatAllocator(std.jx* A_0)
    {
        return A_0;
    }

    [SpecialName]
    internal unsafe static std.jx* AssignFloatAllocator(std.jx* A_0, std.jx* A_1)
    {
        return A_0;
    }

    internal unsafe static long* DereferenceLongIterator(std.ke* A_0)
    {
        long* result = DereferenceLongConstIterator((std.kn*)A_0);
        return result;
    }

    internal unsafe static int* DereferenceIntIterator(std.kg* A_0)
    {
        int* result = DereferenceIntConstIterator((std.ko*)A_0);
        return result;
    }

    /// <summary>
    /// Begin and end iterators are built from the pointers at offsets 12 and 16;
    /// InitByteConstIterator checks that each lies within the buffer.
    /// </summary>
    internal unsafe static std.kj* GetByteBufferBegin(std.jf* A_0, std.kj* _Ptr)
    {
        InitByteIterator(_Ptr, *(byte**)((byte*)A_0 + 12), (std._Container_base_aux*)A_0);
        std.kj* result = _Ptr;
        return result;
    }

    internal unsafe static std.kj* GetByteBufferEnd(std.jf* A_0, std.kj* _Ptr)
    {
        InitByteIterator(_Ptr, *(byte**)((byte*)A_0 + 16), (std._Container_base_aux*)A_0);
        std.kj* result = _Ptr;
        return result;
    }

    internal unsafe static uint GetByteAllocatorCapacity(std.jf* A_0)
    {
        uint result = GetMaxByteCount((std.jj*)((byte*)A_0 + 8));
        return result;
    }

    internal unsafe static void DestroyByteRange(std.jf* A_0, byte* _First, byte* _Last)
    {
        DestroyBytes(_First, _Last, (std.jj*)((byte*)A_0 + 8), GetByteScalarTag(&_First, &_Last));
    }

    /// <summary>
    /// The count is ignored, and delete gives back the whole block.
    /// </summary>
    internal unsafe static void DeallocateBytes(std.jj* A_0, byte* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal unsafe static byte* AllocateBytes(std.jj* A_0, uint _Count)
    {
        byte* result = AllocateByteArray(_Count, null);
        return result;
    }

    internal unsafe static uint GetLongCapacity(std.jg* A_0)
    {
        uint result = GetMaxLongCount((std.jn*)((byte*)A_0 + 12));
        return result;
    }

    internal unsafe static void DeallocateLongs(std.jn* A_0, long* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal unsafe static void DeallocateLongMap(std.kk* A_0, long** _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal unsafe static long** AllocateLongMap(std.kk* A_0, uint _Count)
    {
        long** result = AllocateLongMapArray(_Count, null);
        return result;
    }

    internal unsafe static void DestroyLongMapEntry(std.kk* A_0, long** _Ptr)
    {
        DestroyLongMapPointer(_Ptr);
    }

    internal unsafe static uint GetIntCapacity(std.jh* A_0)
    {
        uint result = GetMaxIntCount((std.js*)((byte*)A_0 + 12));
        return result;
    }

    internal unsafe static void DeallocateInts(std.js* A_0, int* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal unsafe static void DeallocateIntMap(std.kl* A_0, int** _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal unsafe static int** AllocateIntMap(std.kl* A_0, uint _Count)
    {
        int** result = AllocateIntMapArray(_Count, null);
        return result;
    }

    internal unsafe static void DestroyIntMapEntry(std.kl* A_0, int** _Ptr)
    {
        DestroyIntMapPointer(_Ptr);
    }

    internal unsafe static std.km* GetFloatBufferBegin(std.ji* A_0, std.km* _Ptr)
    {
        InitFloatIterator(_Ptr, *(float**)((byte*)A_0 + 12), (std._Container_base_aux*)A_0);
        std.km* result = _Ptr;
        return result;
    }

    internal unsafe static std.km* GetFloatBufferEnd(std.ji* A_0, std.km* _Ptr)
    {
        InitFloatIterator(_Ptr, *(float**)((byte*)A_0 + 16), (std._Container_base_aux*)A_0);
        std.km* result = _Ptr;
        return result;
    }

    internal unsafe static uint GetFloatAllocatorCapacity(std.ji* A_0)
    {
        uint result = GetMaxFloatCount((std.jx*)((byte*)A_0 + 8));
        return result;
    }

    internal unsafe static void DestroyFloatRange(std.ji* A_0, float* _First, float* _Last)
    {
        DestroyFloats(_First, _Last, (std.jx*)((byte*)A_0 + 8), GetFloatScalarTag(&_First, &_Last));
    }

    internal unsafe static void DeallocateFloats(std.jx* A_0, float* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal unsafe static float* AllocateFloats(std.jx* A_0, uint _Count)
    {
        float* result = AllocateFloatArray(_Count, null);
        return result;
    }

    internal unsafe static std.ke* InitLongDequeIterator(std.ke* A_0, uint _Off, std._Container_base_aux* _Pdeque)
    {
        InitLongDequeConstIterator((std.kn*)A_0, _Off, _Pdeque);
        return A_0;
    }

    internal unsafe static std.ke* AdvanceLongDequeIterator(std.ke* A_0, int _Off)
    {
        AdvanceLongDequeConstIterator((std.kn*)A_0, _Off);
        std.ke* result = A_0;
        return result;
    }

    internal unsafe static std.kg* InitIntDequeIterator(std.kg* A_0, uint _Off, std._Container_base_aux* _Pdeque)
    {
        InitIntDequeConstIterator((std.ko*)A_0, _Off, _Pdeque);
        return A_0;
    }

    internal unsafe static std.kg* AdvanceIntDequeIterator(std.kg* A_0, int _Off)
    {
        AdvanceIntDequeConstIterator((std.ko*)A_0, _Off);
        std.kg* result = A_0;
        return result;
    }

    /// <summary>
    /// Capacity in bytes, the end of storage at 20 minus begin at 12. It is 0 when no buffer is
    /// allocated, because begin is then null.
    /// </summary>
    internal unsafe static uint GetByteBufferCount(std.jf* A_0)
    {
        uint result;
        if (*(int*)((byte*)A_0 + 12) == 0)
        {
            result = 0u;
        }
        else
        {
            result = (uint)(*(int*)((byte*)A_0 + 20) - *(int*)((byte*)A_0 + 12));
        }
        return result;
    }

    internal unsafe static byte* AssignByteRange(std.jf* A_0, byte* _Ptr, uint _Count, byte* _Val)
    {
        UninitializedFillBytes(_Ptr, _Count, _Val, (std.jj*)((byte*)A_0 + 8), GetByteScalarTag(&_Ptr, &_Ptr), new std._Range_checked_iterator_tag());
        return _Ptr + _Count;
    }

    /// <summary>
    /// The test 0 &lt; uint.MaxValue always holds, so the result is uint.MaxValue bytes and the
    /// else branch is never taken.
    /// </summary>
    internal unsafe static uint GetMaxByteCount(std.jj* A_0)
    {
        uint result;
        if (0u < uint.MaxValue)
        {
            result = uint.MaxValue;
        }
        else
        {
            result = 1u;
        }
        return result;
    }

    /// <summary>
    /// 536870911 is uint.MaxValue / 8 rounded down, the largest count of 8-byte longs whose byte
    /// size fits in 32 bits; as in GetMaxByteCount, the test always picks it.
    /// </summary>
    internal unsafe static uint GetMaxLongCount(std.jn* A_0)
    {
        uint result;
        if (0u < 536870911u)
        {
            result = 536870911u;
        }
        else
        {
            result = 1u;
        }
        return result;
    }

    /// <summary>
    /// 1073741823 is uint.MaxValue / 4 rounded down, the limit for 4-byte ints; GetMaxFloatCount
    /// uses the same bound for floats.
    /// </summary>
    internal unsafe static uint GetMaxIntCount(std.js* A_0)
    {
        uint result;
        if (0u < 1073741823u)
        {
            result = 1073741823u;
        }
        else
        {
            result = 1u;
        }
        return result;
    }

    /// <summary>
    /// Capacity in floats, (end − begin) &gt;&gt; 2, or 0 when begin is null. Example: 1024 bytes
    /// of storage give 256 floats.
    /// </summary>
    internal unsafe static uint GetFloatBufferCount(std.ji* A_0)
    {
        uint result;
        if (*(int*)((byte*)A_0 + 12) == 0)
        {
            result = 0u;
        }
        else
        {
            result = (uint)((*(int*)((byte*)A_0 + 20) - *(int*)((byte*)A_0 + 12)) >> 2);
        }
        return result;
    }

    internal unsafe static float* AssignFloatRange(std.ji* A_0, float* _Ptr, uint _Count, float* _Val)
    {
        UninitializedFillFloats(_Ptr, _Count, _Val, (std.jx*)((byte*)A_0 + 8), GetFloatScalarTag(&_Ptr, &_Ptr), new std._Range_checked_iterator_tag());
        return _Ptr + _Count;
    }

    internal unsafe static uint GetMaxFloatCount(std.jx* A_0)
    {
        uint result;
        if (0u < 1073741823u)
        {
            result = 1073741823u;
        }
        else
        {
            result = 1u;
        }
        return result;
    }

    /// <summary>
    /// Valid positions run from the first-element offset (at 24) to first + count (count at 28)
    /// inclusive, the last one being the end position. Example: first 3 and count 5 allow offsets 3
    /// to 8. The iterator's container word is then set from the deque, and its offset is stored at
    /// byte 4.
    /// </summary>
    internal unsafe static std.kn* InitLongDequeConstIterator(std.kn* A_0, uint _Off, std._Container_base_aux* _Pdeque)
    {
        InitLongDequeIteratorBase((std.kp*)A_0);
        if (_Pdeque == null || (uint)(*(int*)((byte*)_Pdeque + 24)) > _Off || _Off > (uint)(*(int*)((byte*)_Pdeque + 24) + *(int*)((byte*)_Pdeque + 28)))
        {
            _invalid_parameter_noinfo();
        }
        AdoptContainer((std._Iterator_base_aux*)A_0, _Pdeque);
        *(int*)((byte*)A_0 + 4) = (int)_Off;
        return A_0;
    }

    /// <summary>
    /// Both bounds are compared as unsigned values. Example: at offset 5 in a deque with first 3
    /// and count 5, _Off = 3 gives 8, which is allowed, while _Off = 4 gives 9 and calls the
    /// invalid-parameter handler. The offset is added after the checks.
    /// </summary>
    internal unsafe static std.kn* AdvanceLongDequeConstIterator(std.kn* A_0, int _Off)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)A_0))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((byte*)A_0 + 4) + _Off) > (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)A_0) + 24) + *(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)A_0) + 28)) || (uint)(*(int*)((byte*)A_0 + 4) + _Off) < (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)A_0) + 24)))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)((byte*)A_0 + 4) = *(int*)((byte*)A_0 + 4) + _Off;
        std.kn* result = A_0;
        return result;
    }

    /// <summary>
    /// Same bounds as InitLongDequeConstIterator, applied to the int deque.
    /// </summary>
    internal unsafe static std.ko* InitIntDequeConstIterator(std.ko* A_0, uint _Off, std._Container_base_aux* _Pdeque)
    {
        InitIntDequeIteratorBase((std.kq*)A_0);
        if (_Pdeque == null || (uint)(*(int*)((byte*)_Pdeque + 24)) > _Off || _Off > (uint)(*(int*)((byte*)_Pdeque + 24) + *(int*)((byte*)_Pdeque + 28)))
        {
            _invalid_parameter_noinfo();
        }
        AdoptContainer((std._Iterator_base_aux*)A_0, _Pdeque);
        *(int*)((byte*)A_0 + 4) = (int)_Off;
        return A_0;
    }

    /// <summary>
    /// Same checks as AdvanceLongDequeConstIterator, applied to the int deque.
    /// </summary>
    internal unsafe static std.ko* AdvanceIntDequeConstIterator(std.ko* A_0, int _Off)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)A_0))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((byte*)A_0 + 4) + _Off) > (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)A_0) + 24) + *(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)A_0) + 28)) || (uint)(*(int*)((byte*)A_0 + 4) + _Off) < (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)A_0) + 24)))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)((byte*)A_0 + 4) = *(int*)((byte*)A_0 + 4) + _Off;
        std.ko* result = A_0;
        return result;
    }

    /// <summary>
    /// Mutable iterators reuse the const iterator's checks and layout; only the pointer type
    /// differs.
    /// </summary>
    internal unsafe static std.kj* InitByteIterator(std.kj* A_0, byte* _Ptr, std._Container_base_aux* _Pvector)
    {
        InitByteConstIterator((std.jc*)A_0, _Ptr, _Pvector);
        return A_0;
    }

    internal unsafe static std.kj* AdvanceByteIterator(std.kj* A_0, int _Off)
    {
        AdvanceByteConstIterator((std.jc*)A_0, _Off);
        std.kj* result = A_0;
        return result;
    }

    /// <summary>
    /// The opposite of ByteIteratorsEqual, including its requirement that both iterators be valid
    /// and share a container.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ByteIteratorsDiffer(std.jc* A_0, std.jc* _Right)
    {
        bool result = ((!ByteIteratorsEqual(A_0, _Right)) ? 1 : 0) != 0;
        return result;
    }

    internal unsafe static std.km* InitFloatIterator(std.km* A_0, float* _Ptr, std._Container_base_aux* _Pvector)
    {
        InitFloatConstIterator((std.jd*)A_0, _Ptr, _Pvector);
        return A_0;
    }

    internal unsafe static std.km* AdvanceFloatIterator(std.km* A_0, int _Off)
    {
        AdvanceFloatConstIterator((std.jd*)A_0, _Off);
        std.km* result = A_0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FloatIteratorsDiffer(std.jd* A_0, std.jd* _Right)
    {
        bool result = ((!FloatIteratorsEqual(A_0, _Right)) ? 1 : 0) != 0;
        return result;
    }

    internal unsafe static std.kp* InitLongDequeIteratorBase(std.kp* A_0)
    {
        InitLongRanitBase((std.kr*)A_0);
        return A_0;
    }

    internal unsafe static std.kq* InitIntDequeIteratorBase(std.kq* A_0)
    {
        InitIntRanitBase((std.ks*)A_0);
        return A_0;
    }

    internal unsafe static std.kr* InitLongRanitBase(std.kr* A_0)
    {
        InitIteratorBase((std._Iterator_base_aux*)A_0);
        return A_0;
    }

    internal unsafe static std.ks* InitIntRanitBase(std.ks* A_0)
    {
        InitIteratorBase((std._Iterator_base_aux*)A_0);
        return A_0;
    }

    /// <summary>
    /// The pointer must lie between the vector's begin (12) and last (16), inclusive, compared as
    /// unsigned 32-bit addresses; a null vector also triggers the handler.
    /// </summary>
    internal unsafe static std.jc* InitByteConstIterator(std.jc* A_0, byte* _Ptr, std._Container_base_aux* _Pvector)
    {
        InitByteIteratorBase((std.kt*)A_0);
        if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 12)) > (uint)_Ptr || (uint)_Ptr > (uint)(*(int*)((byte*)_Pvector + 16)))
        {
            _invalid_parameter_noinfo();
        }
        AdoptContainer((std._Iterator_base_aux*)A_0, _Pvector);
        *(byte**)((byte*)A_0 + 4) = _Ptr;
        return A_0;
    }

    /// <summary>
    /// Byte offsets equal element offsets here. Example: for an iterator at begin + 8 in a 10-byte
    /// vector, _Off = 2 reaches last and is allowed, while _Off = 3 passes it and calls the
    /// handler.
    /// </summary>
    internal unsafe static std.jc* AdvanceByteConstIterator(std.jc* A_0, int _Off)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)A_0))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((byte*)A_0 + 4) + _Off) > (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)A_0) + 16)) || (uint)(*(int*)((byte*)A_0 + 4) + _Off) < (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)A_0) + 12)))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)((byte*)A_0 + 4) = *(int*)((byte*)A_0 + 4) + _Off;
        std.jc* result = A_0;
        return result;
    }

    /// <summary>
    /// Both iterators must be valid and belong to the same container; the result compares the
    /// stored pointers at offset 4.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ByteIteratorsEqual(std.jc* A_0, std.jc* _Right)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)A_0) || !AreIteratorsEqual((std._Iterator_base_aux*)A_0, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        bool result = *(int*)((byte*)A_0 + 4) == *(int*)((byte*)_Right + 4);
        return result;
    }

    internal unsafe static std.jd* InitFloatConstIterator(std.jd* A_0, float* _Ptr, std._Container_base_aux* _Pvector)
    {
        InitFloatIteratorBase((std.ku*)A_0);
        if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 12)) > (uint)_Ptr || (uint)_Ptr > (uint)(*(int*)((byte*)_Pvector + 16)))
        {
            _invalid_parameter_noinfo();
        }
        AdoptContainer((std._Iterator_base_aux*)A_0, _Pvector);
        *(float**)((byte*)A_0 + 4) = _Ptr;
        return A_0;
    }

    /// <summary>
    /// Float offsets are scaled to 4 bytes before the bounds test. Example: an iterator at begin +
    /// 8 bytes with _Off = 3 moves to begin + 20 bytes, which must not pass last.
    /// </summary>
    internal unsafe static std.jd* AdvanceFloatConstIterator(std.jd* A_0, int _Off)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)A_0))
        {
            _invalid_parameter_noinfo();
        }
        if ((uint)(*(int*)((byte*)A_0 + 4) + _Off * 4) > (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)A_0) + 16)) || (uint)(*(int*)((byte*)A_0 + 4) + _Off * 4) < (uint)(*(int*)((byte*)GetIteratorContainer((std._Iterator_base_aux*)A_0) + 12)))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)((byte*)A_0 + 4) = *(int*)((byte*)A_0 + 4) + _Off * 4;
        std.jd* result = A_0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FloatIteratorsEqual(std.jd* A_0, std.jd* _Right)
    {
        if (!IsIteratorValid((std._Iterator_base_aux*)A_0) || !AreIteratorsEqual((std._Iterator_base_aux*)A_0, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        bool result = *(int*)((byte*)A_0 + 4) == *(int*)((byte*)_Right + 4);
        return result;
    }

    internal unsafe static std.kt* InitByteIteratorBase(std.kt* A_0)
    {
        InitByteRanitBase((std.kv*)A_0);
        return A_0;
    }

    internal unsafe static std.ku* InitFloatIteratorBase(std.ku* A_0)
    {
        InitFloatRanitBase((std.kw*)A_0);
        return A_0;
    }

    internal unsafe static std.kv* InitByteRanitBase(std.kv* A_0)
    {
        InitIteratorBase((std._Iterator_base_aux*)A_0);
        return A_0;
    }

    internal unsafe static std.kw* InitFloatRanitBase(std.kw* A_0)
    {
        InitIteratorBase((std._Iterator_base_aux*)A_0);
        return A_0;
    }

    /// <summary>
    /// Placement new returns _Ptr itself, so the value is copied into the slot only when _Ptr is
    /// non-null.
    /// </summary>
    internal unsafe static void ConstructLongAt(long* _Ptr, long* _Val)
    {
        long* result = (long*)@new(8u, (void*)_Ptr);
        if (result != null)
        {
            *result = *_Val;
        }
    }

    internal unsafe static void DestroyLongAt(long* _Ptr)
    {
    }

    internal unsafe static void ConstructIntAt(int* _Ptr, int* _Val)
    {
        int* result = (int*)@new(4u, (void*)_Ptr);
        if (result != null)
        {
            *result = *_Val;
        }
    }

    internal unsafe static void DestroyIntAt(int* _Ptr)
    {
    }

    /// <summary>
    /// Copies [_First, _Last) so that the block ends just before _Ptr, and returns the new start of
    /// the block.
    /// </summary>
    internal unsafe static byte* MoveBytesBackward(std.jf* A_0, byte* _First, byte* _Last, byte* _Ptr)
    {
        byte* result = CopyBytesBackward(_First, _Last, _Ptr, new std.random_access_iterator_tag(), GetByteScalarTag(&_First, &_Ptr), new std._Range_checked_iterator_tag());
        return result;
    }

    internal unsafe static std.hf* InitAuxAllocatorFromBytes(std.hf* a1, std.jj* a2)
    {
        return a1;
    }

    internal unsafe static std.kk* InitLongMapAllocator(std.kk* a1, std.jn* a2)
    {
        return a1;
    }

    internal unsafe static void DestroyLongMapPointer(long** _Ptr)
    {
    }

    internal unsafe static std.kl* InitIntMapAllocator(std.kl* a1, std.js* a2)
    {
        return a1;
    }

    internal unsafe static void DestroyIntMapPointer(int** _Ptr)
    {
    }

    internal unsafe static float* MoveFloatsBackward(std.ji* A_0, float* _First, float* _Last, float* _Ptr)
    {
        float* result = CopyFloatsBackward(_First, _Last, _Ptr, new std.random_access_iterator_tag(), GetFloatScalarTag(&_First, &_Ptr), new std._Range_checked_iterator_tag());
        return result;
    }

    internal unsafe static std.hf* InitAuxAllocatorFromFloats(std.hf* a1, std.jx* a2)
    {
        return a1;
    }

    internal unsafe static std.hf* InitAuxAllocatorFromLongs(std.hf* a1, std.jn* a2)
    {
        return a1;
    }

    internal unsafe static std.hf* InitAuxAllocatorFromInts(std.hf* a1, std.js* a2)
    {
        return a1;
    }

    internal unsafe static long** UncheckedLongMapPointer(long*** _It)
    {
        std._Unchanged_checked_iterator_base_type_tag tag = new std._Unchanged_checked_iterator_base_type_tag();
        long** result = UncheckedLongMapPointer(_It, tag);
        return result;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag GetLongMapIteratorTag(long*** __unnamed000, long*** __unnamed001)
    {
        return new std._Scalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Map entries are 4-byte pointers here: count = byte distance &gt;&gt; 2, the copy moves count
    /// × 4 bytes, and the result is _Dest advanced by that many bytes. Example: 3 entries copy 12
    /// bytes and return _Dest + 12 bytes.
    /// </summary>
    internal unsafe static long** CopyLongMapRange(long** _First, long** _Last, long** _Dest, std.kk* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        uint num = (uint)((int)((byte*)_Last - (byte*)_First) >> 2);
        long** result = (long**)((byte*)_Dest + num * 4u);
        if (num > 0u)
        {
            memmove_s((void*)_Dest, num * 4u, (void*)_First, num * 4u);
        }
        return result;
    }

    /// <summary>
    /// Writes _Count copies of *_Val starting at _First through FillLongMapValues.
    /// </summary>
    internal unsafe static void FillLongMapRange(long** _First, uint _Count, long** _Val, std.kk* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        FillLongMapValues(_First, _Count, _Val, __unnamed005);
    }

    internal unsafe static void DestroyLongMapRange(long** _First, long** _Last, std.kk* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal unsafe static int** UncheckedIntMapPointer(int*** _It)
    {
        std._Unchanged_checked_iterator_base_type_tag tag = new std._Unchanged_checked_iterator_base_type_tag();
        int** result = UncheckedIntMapPointer(_It, tag);
        return result;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag GetIntMapIteratorTag(int*** __unnamed000, int*** __unnamed001)
    {
        return new std._Scalar_ptr_iterator_tag();
    }

    internal unsafe static int** CopyIntMapRange(int** _First, int** _Last, int** _Dest, std.kl* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        uint num = (uint)((int)((byte*)_Last - (byte*)_First) >> 2);
        int** result = (int**)((byte*)_Dest + num * 4u);
        if (num > 0u)
        {
            memmove_s((void*)_Dest, num * 4u, (void*)_First, num * 4u);
        }
        return result;
    }

    internal unsafe static void FillIntMapRange(int** _First, uint _Count, int** _Val, std.kl* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        FillIntMapValues(_First, _Count, _Val, __unnamed005);
    }

    internal unsafe static void DestroyIntMapRange(int** _First, int** _Last, std.kl* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal unsafe static byte* UncheckedBytePointer(byte** _It)
    {
        std._Unchanged_checked_iterator_base_type_tag tag = new std._Unchanged_checked_iterator_base_type_tag();
        byte* result = UncheckedBytePointer(_It, tag);
        return result;
    }

    internal unsafe static std.random_access_iterator_tag* GetByteIteratorCategory(std.random_access_iterator_tag* A_0, byte** __unnamed001, byte** __unnamed002)
    {
        std.random_access_iterator_tag* result = A_0;
        return result;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag GetByteScalarTag(byte** __unnamed000, byte** __unnamed001)
    {
        return new std._Scalar_ptr_iterator_tag();
    }

    /// <summary>
    /// Copies [_First, _Last) to _Dest and returns _Dest + count; an empty range copies nothing and
    /// returns _Dest.
    /// </summary>
    internal unsafe static byte* CopyBytesForward(byte* _First, byte* _Last, byte* _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int num = (int)(_Last - _First);
        byte* result = _Dest + num;
        if (num > 0)
        {
            memmove_s((void*)_Dest, (uint)num, (void*)_First, (uint)num);
        }
        return result;
    }

    internal unsafe static void DestroyBytes(byte* _First, byte* _Last, std.jj* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Half-open fill: writes *_Val into every byte from _First up to, but not including, _Last.
    /// </summary>
    internal unsafe static void FillBytes(byte* _First, byte* _Last, byte* _Val)
    {
        while (_First != _Last)
        {
            *_First = *_Val;
            _First++;
        }
    }

    internal unsafe static std._Undefined_move_tag GetByteMoveTag(byte** __unnamed000)
    {
        return new std._Undefined_move_tag();
    }

    internal unsafe static float* UncheckedFloatPointer(float** _It)
    {
        std._Unchanged_checked_iterator_base_type_tag tag = new std._Unchanged_checked_iterator_base_type_tag();
        float* result = UncheckedFloatPointer(_It, tag);
        return result;
    }

    internal unsafe static std.random_access_iterator_tag* GetFloatIteratorCategory(std.random_access_iterator_tag* A_0, float** __unnamed001, float** __unnamed002)
    {
        std.random_access_iterator_tag* result = A_0;
        return result;
    }

    internal unsafe static std._Scalar_ptr_iterator_tag GetFloatScalarTag(float** __unnamed000, float** __unnamed001)
    {
        return new std._Scalar_ptr_iterator_tag();
    }

    internal unsafe static float* CopyFloatsForward(float* _First, float* _Last, float* _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int num = (int)((byte*)_Last - (byte*)_First) >> 2;
        float* result = _Dest + num;
        if (num > 0)
        {
            memmove_s((void*)_Dest, (uint)(num * 4), (void*)_First, (uint)(num * 4));
        }
        return result;
    }

    internal unsafe static void DestroyFloats(float* _First, float* _Last, std.jx* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal unsafe static void FillFloats(float* _First, float* _Last, float* _Val)
    {
        while (_First != _Last)
        {
            *_First = *_Val;
            _First++;
        }
    }

    internal unsafe static std._Undefined_move_tag GetFloatMoveTag(float** __unnamed000)
    {
        return new std._Undefined_move_tag();
    }

    internal unsafe static void UninitializedFillBytes(byte* _First, uint _Count, byte* _Val, std.jj* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        FillByteValues(_First, _Count, _Val, __unnamed005);
    }

    internal unsafe static void UninitializedFillFloats(float* _First, uint _Count, float* _Val, std.jx* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        FillFloatValues(_First, _Count, _Val, __unnamed005);
    }

    internal unsafe static long** UncheckedLongMapPointer(long*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        long** result = *_It;
        return result;
    }

    internal unsafe static int** UncheckedIntMapPointer(int*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        int** result = *_It;
        return result;
    }

    internal unsafe static byte* UncheckedBytePointer(byte** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        byte* result = *_It;
        return result;
    }

    /// <summary>
    /// Scalars have no separate move operation, so a move here is a checked copy.
    /// </summary>
    internal unsafe static byte* MoveBytes(byte* _First, byte* _Last, byte* _Dest, std.jj* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        byte* result = CopyBytesChecked(_First, _Last, _Dest, _Al, GetByteScalarTag(&_First, &_Dest), __unnamed005);
        return result;
    }

    /// <summary>
    /// Backward copy: the block lands so that it ends at _Dest. Example: _First 100, _Last 110 and
    /// _Dest 115 put the bytes at 105–114 and return 105; memmove_s copes with the overlap.
    /// </summary>
    internal unsafe static byte* CopyBytesBackward(byte* _First, byte* _Last, byte* _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int num = (int)(_Last - _First);
        byte* ptr = _Dest - num;
        if (num > 0)
        {
            memmove_s((void*)ptr, (uint)num, (void*)_First, (uint)num);
        }
        byte* result = ptr;
        return result;
    }

    internal unsafe static float* UncheckedFloatPointer(float** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        float* result = *_It;
        return result;
    }

    internal unsafe static float* MoveFloats(float* _First, float* _Last, float* _Dest, std.jx* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        float* result = CopyFloatsChecked(_First, _Last, _Dest, _Al, GetFloatScalarTag(&_First, &_Dest), __unnamed005);
        return result;
    }

    /// <summary>
    /// Float version: the count is in floats, the sizes are in bytes (count × 4), and the block
    /// ends at _Dest.
    /// </summary>
    internal unsafe static float* CopyFloatsBackward(float* _First, float* _Last, float* _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int num = (int)((byte*)_Last - (byte*)_First) >> 2;
        float* ptr = _Dest - num;
        if (num > 0)
        {
            memmove_s((void*)ptr, (uint)(num * 4), (void*)_First, (uint)(num * 4));
        }
        float* result = ptr;
        return result;
    }

    internal unsafe static std.random_access_iterator_tag* GetLongMapIteratorCategory(std.random_access_iterator_tag* A_0, long*** _It)
    {
        std.random_access_iterator_tag* result = A_0;
        return result;
    }

    internal unsafe static std.random_access_iterator_tag* GetIntMapIteratorCategory(std.random_access_iterator_tag* A_0, int*** _It)
    {
        std.random_access_iterator_tag* result = A_0;
        return result;
    }

    internal unsafe static std.random_access_iterator_tag* GetByteIteratorCategory(std.random_access_iterator_tag* A_0, byte** _It)
    {
        std.random_access_iterator_tag* result = A_0;
        return result;
    }

    internal unsafe static std.random_access_iterator_tag* GetFloatIteratorCategory(std.random_access_iterator_tag* A_0, float** _It)
    {
        std.random_access_iterator_tag* result = A_0;
        return result;
    }

    /// <summary>
    /// Copies the 4-byte pointer value _Count times, stepping 4 bytes each time; a count of 0
    /// writes nothing.
    /// </summary>
    internal unsafe static void FillLongMapValues(long** _First, uint _Count, long** _Val, std._Range_checked_iterator_tag __unnamed003)
    {
        while (0u < _Count)
        {
            *(int*)_First = *(int*)_Val;
            _Count -= 1u;
            _First = (long**)((byte*)_First + 4);
        }
    }

    internal unsafe static void FillIntMapValues(int** _First, uint _Count, int** _Val, std._Range_checked_iterator_tag __unnamed003)
    {
        while (0u < _Count)
        {
            *(int*)_First = *(int*)_Val;
            _Count -= 1u;
            _First = (int**)((byte*)_First + 4);
        }
    }

    /// <summary>
    /// Checked forward byte copy that returns _Dest + count; nothing is copied when the range is
    /// empty.
    /// </summary>
    internal unsafe static byte* CopyBytesChecked(byte* _First, byte* _Last, byte* _Dest, std.jj* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        uint num = (uint)(int)(_Last - _First);
        byte* result = _Dest + num;
        if (num > 0u)
        {
            memmove_s((void*)_Dest, num, (void*)_First, num);
        }
        return result;
    }

    internal unsafe static float* CopyFloatsChecked(float* _First, float* _Last, float* _Dest, std.jx* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        uint num = (uint)((int)((byte*)_Last - (byte*)_First) >> 2);
        float* result = _Dest + num;
        if (num > 0u)
        {
            memmove_s((void*)_Dest, num * 4u, (void*)_First, num * 4u);
        }
        return result;
    }

    /// <summary>
    /// Writes *_Val into _Count consecutive bytes starting at _First.
    /// </summary>
    internal unsafe static void FillByteValues(byte* _First, uint _Count, byte* _Val, std._Range_checked_iterator_tag __unnamed003)
    {
        while (0u < _Count)
        {
            *_First = *_Val;
            _Count -= 1u;
            _First++;
        }
    }

    /// <summary>
    /// Copies each float as a 4-byte int, so the exact bit pattern is reproduced, NaN payloads
    /// included. 4 / sizeof(float) is 1, so the pointer advances by one float.
    /// </summary>
    internal unsafe static void FillFloatValues(float* _First, uint _Count, float* _Val, std._Range_checked_iterator_tag __unnamed003)
    {
        while (0u < _Count)
        {
            *(int*)_First = *(int*)_Val;
            _Count -= 1u;
            _First = _First + 4 / sizeof(float);
        }
    }

    /// <summary>
    /// Returns 1 for equal GUIDs and 0 otherwise, comparing all 16 bytes with memcmp.
    /// </summary>
    internal unsafe static int AreGuidsEqual(_GUID* guidOne, _GUID* guidOther)
    {
        int result = IsEqualGUID(guidOne, guidOther);
        return result;
    }

    internal unsafe static int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        int result = (memcmp((void*)rguid1, (void*)rguid2, 16u) != 0) ? 0 : 1;
        return result;
    }

    /// <summary>
    /// On a tie _Left is returned; MaximumInt also returns _Left on a tie.
    /// </summary>
    internal static int MinimumInt(ref int _Left, ref int _Right)
    {
        int result;
        if (_Right < _Left)
        {
            result = _Right;
        }
        else
        {
            result = _Left;
        }
        return result;
    }

    internal static int MaximumInt(ref int _Left, ref int _Right)
    {
        int result;
        if (_Left < _Right)
        {
            result = _Right;
        }
        else
        {
            result = _Left;
        }
        return result;
    }

    /// <summary>
    /// Returns the first direct child of f whose type is exactly MdiClient, so a subclass is not
    /// matched. Returns null when the form has no such child.
    /// </summary>
    internal static MdiClient FindMdiClient(Form f)
    {
        foreach (Control control in f.Controls)
        {
            if (control.GetType() == typeof(MdiClient))
            {
                return (MdiClient)control;
            }
        }
        return null;
    }

    /// <summary>
    /// Same release-then-optional-free pattern as DestroyMovie, for a movie server.
    /// </summary>
    internal unsafe static void* DestroyCMovieServer(CMovieServer* A_0, uint a2)
    {
        ReleaseMovieServer(A_0);
        if ((a2 & 1u) != 0u)
        {
            delete(A_0);
        }
        void* result = A_0;
        return result;
    }

    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one address for the life of the app
    /// domain, so native code can hold pointers to them. ExitRequested is the one-shot flag that
    /// OnAppDomainUnload sets with Interlocked.Exchange and ClearExitFired resets.
    /// </summary>
    [FixedAddressValueTypeAttribute]
    internal static int ExitRequested;
    /// <summary>
    /// ResetReaderProgress sets this to Progress.State.Init, and the other three progress fields
    /// have matching reset methods.
    /// </summary>
    [FixedAddressValueTypeAttribute]
    internal static CrtImplementationDetails.Progress.State ReaderProgress;
    /// <summary>
    /// ClearInitialized sets this to false.
    /// </summary>
    [FixedAddressValueTypeAttribute]
    internal static bool IsInitialized;
    [FixedAddressValueTypeAttribute]
    internal static CrtImplementationDetails.Progress.State WriterProgress;
    /// <summary>
    /// The gate OnAppDomainUnload tests first: while it is 0, unloading does nothing.
    /// ClearExitPending sets it to 0.
    /// </summary>
    [FixedAddressValueTypeAttribute]
    internal static int AppExitPending;
    [FixedAddressValueTypeAttribute]
    internal static CrtImplementationDetails.Progress.State SeekProgress;
    [FixedAddressValueTypeAttribute]
    internal static CrtImplementationDetails.Progress.State CopyProgress;
    /// <summary>
    /// Number of entries the app-domain exit list was allocated for: 32 after
    /// _initatexit_app_domain, that is 128 bytes / 4.
    /// </summary>
    [FixedAddressValueTypeAttribute]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Encoded begin and end of the app-domain exit list; equal values mean the list is empty, and
    /// both must be decoded before use.
    /// </summary>
    [FixedAddressValueTypeAttribute]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;
    [FixedAddressValueTypeAttribute]
    internal unsafe static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Raw GCHandle value read by GetThreadState; SetThreadState and EnsureThreadState set it to
    /// null.
    /// </summary>
    [FixedAddressValueTypeAttribute]
    internal unsafe static void* ThreadStateHandle;
    /// <summary>
    /// Nesting depth of EnsureThreadState calls on the thread-state object. The object is released
    /// when DecrementLockDepth or ReleaseLockDepth brings the depth to 0.
    /// </summary>
    [FixedAddressValueTypeAttribute]
    internal static int LockDepth;
}
