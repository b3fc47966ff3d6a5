/*
 * Declares the static entry points through which the rest of the partial Module1 class reaches
 * native code. It holds a block of static fields kept at fixed addresses, the Windows
 * pointer-encoding calls, C runtime and C++ exception helpers, and a long run of bindings onto
 * native string, URI, value, settings, stream, formatter and error-list objects. None of the
 * methods has a managed body, so each call passes straight into unmanaged code with the raw
 * pointers it is given, and the caller must keep that memory valid for the whole call. ThisCall
 * bindings take the native object as their first argument, while Cdecl and StdCall ones are free
 * functions. Most XfoIfObject bindings come in pairs by shape: one returns a value, and a
 * neighbour takes that same type and returns nothing.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using AHCommonNS;
using b;
using std;
using icu_74;
using XfoCommon;
using XfoEngine;
using XfoInterface;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this Progress value at one address for the life of the process,
	/// so native code can hold a pointer to it without the garbage collector moving it underneath.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static Progress ard;

	/// <summary>
	/// Plain 32-bit int, pinned the same way so its address can be handed to native code.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static int arf;

	/// <summary>
	/// A second Progress value with its own fixed address; it is separate storage from ard, not an
	/// alias of it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static Progress arg;

	/// <summary>
	/// 32-bit int kept at a fixed address, like arf.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static int arl;

	/// <summary>
	/// A third pinned Progress value, distinct from ard and arg.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static Progress arm;

	/// <summary>
	/// A pinned bool field. It lives in managed layout, so native code that reads it through its
	/// address sees the runtime's one-byte representation.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static bool aro;

	/// <summary>
	/// A fourth pinned Progress value, distinct from the other three.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static Progress arp;

	/// <summary>
	/// Points at a run of function pointers that take no arguments and return nothing. Incrementing
	/// it moves by one slot, not by one byte.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Untyped pointer at a fixed address. Nothing in its type says what it addresses, so any use
	/// must cast it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* asc;

	/// <summary>
	/// 32-bit int at a fixed address, like arf and arl.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static int asd;

	/// <summary>
	/// Unsigned 32-bit count. It cannot go negative; subtracting past zero wraps to 4294967295
	/// instead of throwing unless the arithmetic is checked.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static uint __exit_list_size_app_domain;

	/// <summary>
	/// Shares its type with __onexitend_app_domain, so subtracting one from the other yields a
	/// count of delegate*&lt;void&gt; slots. For example, an end three slots past the begin gives
	/// 3.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Win32 DecodePointer reverses EncodePointer for a value encoded earlier in the same process.
	/// Decoding a pointer that was never encoded yields a meaningless address. The
	/// ReliabilityContract lets it be called inside a constrained execution region.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Win32 EncodePointer mixes a pointer with a per-process secret, so the stored value cannot be
	/// called directly until DecodePointer restores it. Encoding the same pointer twice in one
	/// process gives the same result.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	/// <summary>
	/// ThisCall makes p0 the native object the method runs on; on 32-bit x86 it travels in ECX.
	/// SetLastError saves the thread's Win32 error after the call so Marshal.GetLastWin32Error
	/// still sees it. SuppressUnmanagedCodeSecurity skips the per-call permission stack walk. The
	/// result has the same type as p0.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ConstChar16Ptr* bdh(ConstChar16Ptr* p0, char* p1);

	/// <summary>
	/// Takes only the ConstChar16Ptr instance and returns nothing, so any effect is on that object
	/// alone.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdi(ConstChar16Ptr* p0);

	/// <summary>
	/// Takes a UnicodeString and returns a pointer of the same type. Four more bdj overloads follow
	/// further down; C# picks among them by the argument types given.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bdj(UnicodeString* p0);

	/// <summary>
	/// Reads a 32-bit int from the UnicodeString instance; no other input.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bdk(UnicodeString* p0);

	/// <summary>
	/// Returns a bool marshalled as U1, a single byte matching a native one-byte bool. Without U1
	/// the marshaller would assume a four-byte Win32 BOOL and could read stray bytes as true.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bdl(UnicodeString* p0, UnicodeString* p1);

	/// <summary>
	/// The two sbyte* arguments are 8-bit character pointers, so they need null-terminated byte
	/// strings, not .NET strings. An overload further down adds a uint between them.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bdm(UnicodeString* p0, int p1, int p2, sbyte* p3, sbyte* p4);

	/// <summary>
	/// Returns sbyte, signed 8 bits: the range is -128 to 127, and native values above 127 arrive
	/// negative.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte bdn(UnicodeString* p0);

	/// <summary>
	/// Takes two UnicodeString pointers and returns one; p0 is the instance under ThisCall.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bdo(UnicodeString* p0, UnicodeString* p1);

	/// <summary>
	/// Reads a 32-bit int from an AHRCObject instance.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bdp(AHRCObject* p0);

	/// <summary>
	/// Takes two AHName pointers and returns an AHName pointer, the same shape as bdo and bdt for
	/// their types.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AHName* bdq(AHName* p0, AHName* p1);

	/// <summary>
	/// Returns an unsigned 16-bit value from an AHError instance; ushort is also the one argument
	/// bek takes.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort bdr(AHError* p0);

	/// <summary>
	/// Takes only the AHLang instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bds(AHLang* p0);

	/// <summary>
	/// Same two-in, same-type-out shape as bdq, here for AHLang.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AHLang* bdt(AHLang* p0, AHLang* p1);

	/// <summary>
	/// First of three bdu overloads on AHValue. This one takes a float and an AHUnitType enum,
	/// which is passed as its underlying integer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AHValue* bdu(AHValue* p0, float p1, AHUnitType p2);

	/// <summary>
	/// Second bdu overload; the AHNameEnum argument also crosses as its underlying integer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AHValue* bdu(AHValue* p0, AHNameEnum p1);

	/// <summary>
	/// Takes only the AHMemStream instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdv(AHMemStream* p0);

	/// <summary>
	/// Takes only the AHUri instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdw(AHUri* p0);

	/// <summary>
	/// Reads from an AHUri and hands back a UnicodeString pointer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bdx(AHUri* p0);

	/// <summary>
	/// Takes only the XFLang instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdy(XFLang* p0);

	/// <summary>
	/// Two XFLang pointers in, one out, matching bdt's shape.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XFLang* bdz(XFLang* p0, XFLang* p1);

	/// <summary>
	/// Takes only the XSLTSettings.XSLTParamPairIterator instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bea(XSLTSettings.XSLTParamPairIterator* p0);

	/// <summary>
	/// Same iterator instance plus a 32-bit int argument.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void beb(XSLTSettings.XSLTParamPairIterator* p0, int p1);

	/// <summary>
	/// Given an XFSettings instance, returns a pointer to an XSLTSettings.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XSLTSettings* bec(XFSettings* p0);

	/// <summary>
	/// Two XFSide pointers in, one out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XFSide* bed(XFSide* p0, XFSide* p1);

	/// <summary>
	/// Two FPName pointers in, one out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern FPName* bee(FPName* p0, FPName* p1);

	/// <summary>
	/// Given a Formatter instance, returns an XFSettings pointer. That pointer can feed bec, whose
	/// instance type is XFSettings.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XFSettings* bef(Formatter* p0);

	/// <summary>
	/// Single-argument XFCustomStreamController binding that returns a pointer of its own type.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XFCustomStreamController* beg(XFCustomStreamController* p0);

	/// <summary>
	/// Takes only the controller instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void beh(XFCustomStreamController* p0);

	/// <summary>
	/// Takes an XFCustomStream instance, a controller pointer and an int, so a controller must
	/// exist before this call can be made.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XFCustomStream* bei(XFCustomStream* p0, XFCustomStreamController* p1, int p2);

	/// <summary>
	/// Takes only the XFCustomStream instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bej(XFCustomStream* p0);

	/// <summary>
	/// Cdecl free function: there is no instance, and the caller pops the stack. It maps an
	/// unsigned 16-bit code to an XfoIfErrorLevel, so a ushort read through bdr fits it directly.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern XfoIfErrorLevel bek(ushort p0);

	/// <summary>
	/// From an XfoIfObject, returns a Formatter pointer; that type is the input bef expects.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Formatter* bel(XfoIfObject* p0);

	/// <summary>
	/// XfoIfObject plus a U1 bool, so true crosses as 1 and false as 0 in a single byte.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bem(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// The long argument is 64-bit in C#, so the native side must take a 64-bit integer there; p2
	/// stays 32-bit.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ft* ben(ft* p0, long p1, int p2);

	/// <summary>
	/// CRT routine that reports an invalid parameter and ends the process; it does not return to
	/// the caller.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// StdCall, so the callee cleans the stack. VariantInit marks a VARIANT empty without freeing
	/// anything it held, so it belongs only on fresh storage.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void VariantInit(tagVARIANT* p0);

	/// <summary>
	/// C++ runtime helper taking no arguments and returning a size as int.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Win32 LocalFree returns null on success and the original handle on failure; SetLastError
	/// then carries the reason.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* LocalFree(void* p0);

	/// <summary>
	/// Raises a native C++ exception from the object at p0, described by the throw information at
	/// p1. Control does not come back to the next statement.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* beo(uint p0);

	/// <summary>
	/// C++ runtime exception helper taking an untyped pointer and returning int.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// C++ runtime exception helper taking a pointer and an int; it returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Cdecl exception-filter helper with three pointers and an int; the int result is what the
	/// filter reports.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// strcpy_s copies p2 into p0, where p1 is the destination size including the terminator.
	/// Copying "abc" needs p1 of at least 4. It returns 0 on success and a nonzero error code
	/// otherwise.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

	/// <summary>
	/// Five-argument bep: an AHUri instance, a second AHUri, a UnicodeString, an AHUri.URISTRTYPE
	/// enum and an AHXmlCatalogs pointer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AHUri* bep(AHUri* p0, AHUri* p1, UnicodeString* p2, AHUri.URISTRTYPE p3, AHXmlCatalogs* p4);

	/// <summary>
	/// Four-argument bep overload without the second AHUri. C# chooses between the two overloads by
	/// argument count.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AHUri* bep(AHUri* p0, UnicodeString* p1, AHUri.URISTRTYPE p2, AHXmlCatalogs* p3);

	/// <summary>
	/// AHUri instance, a UnicodeString pointer and an int in; a UnicodeString pointer out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* beq(AHUri* p0, UnicodeString* p1, int p2);

	/// <summary>
	/// Single-byte bool read from an AHUri.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool ber(AHUri* p0);

	/// <summary>
	/// Third bdu overload, taking another AHValue as the argument instead of a number or name enum.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AHValue* bdu(AHValue* p0, AHValue* p1);

	/// <summary>
	/// Takes only the AHValue instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bes(AHValue* p0);

	/// <summary>
	/// AHMemStream instance with an ft pointer, an unsigned 32-bit size-like value, a one-byte bool
	/// and an int.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AHMemStream* bet(AHMemStream* p0, ft* p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3, int p4);

	/// <summary>
	/// Seven arguments in fixed order: the AHError instance, a ushort code, two UnicodeString
	/// pointers, two ints and a final UnicodeString. The ushort matches what bdr returns.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AHError* beu(AHError* p0, ushort p1, UnicodeString* p2, UnicodeString* p3, int p4, int p5, UnicodeString* p6);

	/// <summary>
	/// From an AHError, returns a UnicodeString pointer; p1 is a second UnicodeString pointer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bev(AHError* p0, UnicodeString* p1);

	/// <summary>
	/// Releases what an exception_ptr holds at p0; it runs once per copy made.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrDestroy(void* p0);

	/// <summary>
	/// VariantCopy clears the destination p0 before copying p1 into it, so p0 must already be a
	/// valid VARIANT, for example one passed through VariantInit. It returns an HRESULT, where a
	/// negative value means failure.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0, uint p1);

	/// <summary>
	/// Unsized delete for the same kind of native block; the C# overload is chosen by whether a
	/// size is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0);

	/// <summary>
	/// Cdecl free function on two UnicodeString pointers and a one-byte bool; it has no instance.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bew(UnicodeString* p0, UnicodeString* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Copies the std::exception message data from p0 into p1. Each copy made this way later needs
	/// __std_exception_destroy.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	/// <summary>
	/// Cdecl call taking one 8-bit character pointer and returning nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bex(sbyte* p0);

	/// <summary>
	/// Same signature as bex.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bey(sbyte* p0);

	/// <summary>
	/// Cdecl call with no arguments and no result.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bez();

	/// <summary>
	/// Copies the exception_ptr at p1 into p0; each resulting copy is released on its own through
	/// __ExceptionPtrDestroy.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

	/// <summary>
	/// Takes an iterator instance and the XSLTSettings it walks, and returns the iterator pointer.
	/// The XSLTSettings can come from bec.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XSLTSettings.XSLTParamPairIterator* bfa(XSLTSettings.XSLTParamPairIterator* p0, XSLTSettings* p1);

	/// <summary>
	/// Iterator instance plus a UnicodeString pointer; returns a UnicodeString pointer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bfb(XSLTSettings.XSLTParamPairIterator* p0, UnicodeString* p1);

	/// <summary>
	/// Same shape as bfb on the same iterator type.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bfc(XSLTSettings.XSLTParamPairIterator* p0, UnicodeString* p1);

	/// <summary>
	/// Reads a one-byte bool from the iterator.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bfd(XSLTSettings.XSLTParamPairIterator* p0);

	/// <summary>
	/// Takes only the FPName instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfe(FPName* p0);

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as a method name. It takes an unsigned 32-bit
	/// byte count and returns an untyped pointer; memory from it pairs with delete.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(uint p0);

	/// <summary>
	/// Takes a 32-bit HRESULT and raises it as a native COM error; it is not expected to return.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _com_issue_error(int p0);

	/// <summary>
	/// Registers an exception object with the C++ runtime from two pointers and returns int; it is
	/// the counterpart of __CxxUnregisterExceptionObject.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// memmove copies p2 bytes from p1 to p0 and handles overlapping ranges. It returns p0. A count
	/// of 0 copies nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// Single-argument XfoIfObject binding returning XfoIfObject*, the same shape bdj and beg have
	/// for their types.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XfoIfObject* bff(XfoIfObject* p0);

	/// <summary>
	/// Takes only the XfoIfObject instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfg(XfoIfObject* p0);

	/// <summary>
	/// Object plus a UnicodeString pointer in, a UnicodeString pointer out. If the native method
	/// returns a string by value, this is how it looks under ThisCall: p1 is storage the caller
	/// supplies, and the same address comes back.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bfh(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Same object-and-string shape as bfh.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bfi(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Reads a Formatter.FormatterType, an enum that crosses as its underlying integer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Formatter.FormatterType bfj(XfoIfObject* p0);

	/// <summary>
	/// Takes the same FormatterType that bfj returns.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfk(XfoIfObject* p0, Formatter.FormatterType p1);

	/// <summary>
	/// String-returning member; bfm follows with the matching shape that takes a string and returns
	/// nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bfl(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Passes a UnicodeString pointer into the object and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfm(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bfo.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bfn(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfo(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bfq.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bfp(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfq(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bfs.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bfr(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfs(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out, with no string-returning neighbour just before it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bft(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member with an extra int argument after the UnicodeString pointer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bfu(XfoIfObject* p0, UnicodeString* p1, int p2);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfv(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Another string-in, nothing-out member.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfw(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Reads a 32-bit int from the object.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bfx(XfoIfObject* p0);

	/// <summary>
	/// String-returning member, paired by shape with bfz.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bfy(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfz(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member; its partner bgb takes a string and a bool.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bga(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String plus a one-byte bool in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgb(XfoIfObject* p0, UnicodeString* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// String-returning member, paired by shape with bgd.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bgc(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgd(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Reads a one-byte bool; bgf takes one back.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bge(XfoIfObject* p0);

	/// <summary>
	/// Writes a U1 bool; passing true sends the byte 1.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgf(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bgh.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bgg(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgh(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bgj.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bgi(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgj(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// String-returning member, paired by shape with bgl.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bgk(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgl(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bgn.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bgm(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgn(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bgp.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bgo(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgp(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bgr.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bgq(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgr(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bgt.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bgs(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgt(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member with no writing partner after it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bgu(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Returns an XfoIfErrorLevel read from the object instance, as its underlying integer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XfoIfErrorLevel bgv(XfoIfObject* p0);

	/// <summary>
	/// Reads a 32-bit int with no matching writer next to it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bgw(XfoIfObject* p0);

	/// <summary>
	/// Int read, paired with bgy.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bgx(XfoIfObject* p0);

	/// <summary>
	/// Int write; negative values pass through unchanged as signed 32-bit.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bgy(XfoIfObject* p0, int p1);

	/// <summary>
	/// Int read, paired with bha.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bgz(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bha(XfoIfObject* p0, int p1);

	/// <summary>
	/// Bool read, paired with bhc.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bhb(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhc(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Int read, paired with bhe.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bhd(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhe(XfoIfObject* p0, int p1);

	/// <summary>
	/// Int read, paired with bhg.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bhf(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhg(XfoIfObject* p0, int p1);

	/// <summary>
	/// Int read with no writer beside it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bhh(XfoIfObject* p0);

	/// <summary>
	/// Another lone int read.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bhi(XfoIfObject* p0);

	/// <summary>
	/// XfoIfErrorLevel read. Unlike bgv, it has a writer, bhk.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XfoIfErrorLevel bhj(XfoIfObject* p0);

	/// <summary>
	/// Writes an XfoIfErrorLevel; a value outside the enum's named members still crosses as its raw
	/// integer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhk(XfoIfObject* p0, XfoIfErrorLevel p1);

	/// <summary>
	/// Bool read, paired with bhm.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bhl(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhm(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Int read, paired with bho.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bhn(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bho(XfoIfObject* p0, int p1);

	/// <summary>
	/// Bool read, paired with bhq.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bhp(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhq(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bhs.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bhr(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhs(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Takes only the object and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bht(XfoIfObject* p0);

	/// <summary>
	/// Passes two UnicodeString pointers, in the order given, and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhu(XfoIfObject* p0, UnicodeString* p1, UnicodeString* p2);

	/// <summary>
	/// Another object-only call with no arguments and no result.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhv(XfoIfObject* p0);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhw(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhx(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Bool read, paired with bhz.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bhy(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bhz(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bib.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bia(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bib(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bid.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bic(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bid(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bif.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bie(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bif(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Reads a PDFSettings.PDFVERSION enum value as its underlying integer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.PDFVERSION big(XfoIfObject* p0);

	/// <summary>
	/// Writes the same PDFVERSION enum that big reads.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bih(XfoIfObject* p0, PDFSettings.PDFVERSION p1);

	/// <summary>
	/// Bool read, paired with bij.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bii(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bij(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bil.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bik(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bil(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bin.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bim(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bin(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bip.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bio(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bip(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Reads a PDFSettings.ENCRYPTLEVEL value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.ENCRYPTLEVEL biq(XfoIfObject* p0);

	/// <summary>
	/// Writes an ENCRYPTLEVEL value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bir(XfoIfObject* p0, PDFSettings.ENCRYPTLEVEL p1);

	/// <summary>
	/// Bool read, paired with bit.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bis(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bit(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// String-returning member, paired by shape with biv.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* biu(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void biv(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Bool read, paired with bix.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool biw(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bix(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with biz.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool biy(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void biz(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bjb.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bja(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjb(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Reads a PDFSettings.PRINTALLOW value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.PRINTALLOW bjc(XfoIfObject* p0);

	/// <summary>
	/// Writes a PRINTALLOW value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjd(XfoIfObject* p0, PDFSettings.PRINTALLOW p1);

	/// <summary>
	/// Reads a PDFSettings.IMAGECOMPRESSION value. The same enum appears again at bkg, so passing
	/// the wrong pair's value still compiles.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.IMAGECOMPRESSION bje(XfoIfObject* p0);

	/// <summary>
	/// Writes an IMAGECOMPRESSION value through this pair, not through bkh.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjf(XfoIfObject* p0, PDFSettings.IMAGECOMPRESSION p1);

	/// <summary>
	/// Int read, paired with bjh.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bjg(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjh(XfoIfObject* p0, int p1);

	/// <summary>
	/// Bool read, paired with bjj.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bji(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjj(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bjl.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bjk(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjl(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Reads a PDFSettings.RGBCONVERSION value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.RGBCONVERSION bjm(XfoIfObject* p0);

	/// <summary>
	/// Writes an RGBCONVERSION value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjn(XfoIfObject* p0, PDFSettings.RGBCONVERSION p1);

	/// <summary>
	/// Int read, paired with bjp.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bjo(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjp(XfoIfObject* p0, int p1);

	/// <summary>
	/// String-returning member, paired by shape with bjr.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bjq(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjr(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bjt.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bjs(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjt(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Bool read, paired with bjv.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bju(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjv(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Writes a PDFSettings.EMBEDALLFONT value. Here the writer comes before its reader, bjx,
	/// unlike the surrounding pairs.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjw(XfoIfObject* p0, PDFSettings.EMBEDALLFONT p1);

	/// <summary>
	/// Reads the EMBEDALLFONT value that bjw writes.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.EMBEDALLFONT bjx(XfoIfObject* p0);

	/// <summary>
	/// Reads a PDFSettings.IMAGEDOWNSAMPLING value. This enum is shared by three pairs, here and at
	/// bkk and bks.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.IMAGEDOWNSAMPLING bjy(XfoIfObject* p0);

	/// <summary>
	/// Writes IMAGEDOWNSAMPLING through the first of its three pairs.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bjz(XfoIfObject* p0, PDFSettings.IMAGEDOWNSAMPLING p1);

	/// <summary>
	/// Int read, paired with bkb.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bka(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkb(XfoIfObject* p0, int p1);

	/// <summary>
	/// Int read, paired with bkd.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bkc(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkd(XfoIfObject* p0, int p1);

	/// <summary>
	/// Bool read, paired with bkf.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bke(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkf(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Second IMAGECOMPRESSION reader; it is separate from bje.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.IMAGECOMPRESSION bkg(XfoIfObject* p0);

	/// <summary>
	/// Writes IMAGECOMPRESSION through the second pair.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkh(XfoIfObject* p0, PDFSettings.IMAGECOMPRESSION p1);

	/// <summary>
	/// Int read, paired with bkj.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bki(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkj(XfoIfObject* p0, int p1);

	/// <summary>
	/// Second IMAGEDOWNSAMPLING reader.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.IMAGEDOWNSAMPLING bkk(XfoIfObject* p0);

	/// <summary>
	/// Writes IMAGEDOWNSAMPLING through the second pair.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkl(XfoIfObject* p0, PDFSettings.IMAGEDOWNSAMPLING p1);

	/// <summary>
	/// Int read, paired with bkn.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bkm(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkn(XfoIfObject* p0, int p1);

	/// <summary>
	/// Int read, paired with bkp.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bko(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkp(XfoIfObject* p0, int p1);

	/// <summary>
	/// Reads a PDFSettings.MONOCHROMECOMPRESSION value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.MONOCHROMECOMPRESSION bkq(XfoIfObject* p0);

	/// <summary>
	/// Writes a MONOCHROMECOMPRESSION value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkr(XfoIfObject* p0, PDFSettings.MONOCHROMECOMPRESSION p1);

	/// <summary>
	/// Third IMAGEDOWNSAMPLING reader.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern PDFSettings.IMAGEDOWNSAMPLING bks(XfoIfObject* p0);

	/// <summary>
	/// Writes IMAGEDOWNSAMPLING through the third pair.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkt(XfoIfObject* p0, PDFSettings.IMAGEDOWNSAMPLING p1);

	/// <summary>
	/// Int read, paired with bkv.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bku(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkv(XfoIfObject* p0, int p1);

	/// <summary>
	/// Int read, paired with bkx.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bkw(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkx(XfoIfObject* p0, int p1);

	/// <summary>
	/// Int read, paired with bkz.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bky(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bkz(XfoIfObject* p0, int p1);

	/// <summary>
	/// Bool read, paired with blb.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bla(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blb(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bld.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool blc(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bld(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with blf.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool ble(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blf(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Lone int read with no writer next to it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int blg(XfoIfObject* p0);

	/// <summary>
	/// Reads an SVGSettings.SVGVERSION value; the SVG-typed members start here.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SVGSettings.SVGVERSION blh(XfoIfObject* p0);

	/// <summary>
	/// Writes an SVGVERSION value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bli(XfoIfObject* p0, SVGSettings.SVGVERSION p1);

	/// <summary>
	/// Bool read, paired with blk.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool blj(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blk(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with blm.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bll(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blm(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// String-returning member, paired by shape with blo.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bln(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blo(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with blq.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* blp(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blq(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Bool read, paired with bls.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool blr(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bls(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Reads an SVGSettings.IMAGECONVERSION value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SVGSettings.IMAGECONVERSION blt(XfoIfObject* p0);

	/// <summary>
	/// Writes an IMAGECONVERSION value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blu(XfoIfObject* p0, SVGSettings.IMAGECONVERSION p1);

	/// <summary>
	/// Int read, paired with blw.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int blv(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void blw(XfoIfObject* p0, int p1);

	/// <summary>
	/// Reads an SVGSettings.IMAGEPROCTYPE value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern SVGSettings.IMAGEPROCTYPE blx(XfoIfObject* p0);

	/// <summary>
	/// Writes an IMAGEPROCTYPE value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bly(XfoIfObject* p0, SVGSettings.IMAGEPROCTYPE p1);

	/// <summary>
	/// String-returning member, paired by shape with bma.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* blz(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bma(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Bool read, paired with bmc.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bmb(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmc(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Bool read, paired with bme.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bmd(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bme(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// String-returning member, paired by shape with bmg.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bmf(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmg(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Bool read, paired with bmi.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bool bmh(XfoIfObject* p0);

	/// <summary>
	/// Bool write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmi(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// String-returning member, paired by shape with bmk.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bmj(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmk(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Int read, paired with bmm.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bml(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmm(XfoIfObject* p0, int p1);

	/// <summary>
	/// Int read, paired with bmo.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bmn(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmo(XfoIfObject* p0, int p1);

	/// <summary>
	/// Int read, paired with bmq.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bmp(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmq(XfoIfObject* p0, int p1);

	/// <summary>
	/// Int read, paired with bms.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bmr(XfoIfObject* p0);

	/// <summary>
	/// Int write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bms(XfoIfObject* p0, int p1);

	/// <summary>
	/// String-returning member, paired by shape with bmu.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bmt(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmu(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bmw.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bmv(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmw(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bmy.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bmx(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bmy(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bna.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bmz(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bna(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String-returning member, paired by shape with bnc.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bnb(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnc(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Bool write with no reader beside it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnd(XfoIfObject* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Two UnicodeString pointers in, nothing out, the same shape as bhu.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bng(XfoIfObject* p0, UnicodeString* p1, UnicodeString* p2);

	/// <summary>
	/// Object-only call with no arguments and no result.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnh(XfoIfObject* p0);

	/// <summary>
	/// String in, nothing out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bni(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Reads an XfoErrorStreamType value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern XfoErrorStreamType bnj(XfoIfObject* p0);

	/// <summary>
	/// Writes an XfoErrorStreamType value.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnk(XfoIfObject* p0, XfoErrorStreamType p1);

	/// <summary>
	/// Hands an XFCustomStreamController pointer to the object. The controller is the same type
	/// that beg, beh and bei work on.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnl(XfoIfObject* p0, XFCustomStreamController* p1);

	/// <summary>
	/// String-returning member on the object.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bnm(XfoIfObject* p0, UnicodeString* p1);

	/// <summary>
	/// Passes two ft pointers to the object, in the order given, and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnn(XfoIfObject* p0, ft* p1, ft* p2);

	/// <summary>
	/// Reads a 32-bit int from an XfoIfErrorInformationList with no other argument.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bno(XfoIfErrorInformationList* p0);

	/// <summary>
	/// Error-list read that takes an int argument, typically an index into entries counted by bno.
	/// No bounds check happens on the managed side.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bnp(XfoIfErrorInformationList* p0, int p1);

	/// <summary>
	/// Second int-indexed read with the same shape as bnp.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bnq(XfoIfErrorInformationList* p0, int p1);

	/// <summary>
	/// String read from the error list. p1 is a UnicodeString pointer and p2 the int argument,
	/// following the indexed shape of bnp and bnq.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bnr(XfoIfErrorInformationList* p0, UnicodeString* p1, int p2);

	/// <summary>
	/// Cdecl free function over three UnicodeString pointers, with no instance.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bns(UnicodeString* p0, UnicodeString* p1, UnicodeString* p2);

	/// <summary>
	/// Second bdm overload: the uint between the two sbyte* pointers makes it six arguments, and C#
	/// selects it by that count.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int bdm(UnicodeString* p0, int p1, int p2, sbyte* p3, uint p4, sbyte* p5);

	/// <summary>
	/// Two UnicodeString pointers in, one out.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bnt(UnicodeString* p0, UnicodeString* p1);

	/// <summary>
	/// Second bdj overload, with another UnicodeString as the argument.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bdj(UnicodeString* p0, UnicodeString* p1);

	/// <summary>
	/// Third bdj overload, with an 8-bit character pointer that must point to a null-terminated
	/// byte string.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bdj(UnicodeString* p0, sbyte* p1);

	/// <summary>
	/// Fourth bdj overload. The ConstChar16Ptr is passed by value, not by pointer, between a single
	/// sbyte and an int.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern UnicodeString* bdj(UnicodeString* p0, sbyte p1, ConstChar16Ptr p2, int p3);

	/// <summary>
	/// Takes only the UnicodeString instance and returns nothing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnu(UnicodeString* p0);

	/// <summary>
	/// Cdecl call with an untyped pointer and no result.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnv(void* p0);

	/// <summary>
	/// Same signature as bnv.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnw(void* p0);

	/// <summary>
	/// Bound without DllImport like delete. It takes a pointer and an unsigned 32-bit size.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnx(void* p0, uint p1);

	/// <summary>
	/// Unsized overload of bnx, chosen when no size is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bnx(void* p0);

	/// <summary>
	/// Releases the message data held in p0 that __std_exception_copy filled in; each copy must be
	/// released once.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

	/// <summary>
	/// Returns an untyped pointer with no arguments; it is bound without DllImport.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Runs the C runtime's exit-time cleanup, such as registered exit functions and stream
	/// flushing, but leaves the process running.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Win32 Sleep suspends the calling thread for p0 milliseconds. Sleep(0) gives up the rest of
	/// the time slice without a fixed wait.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// C abort ends the process abnormally and does not return.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	/// <summary>
	/// Sets up the stack-buffer security cookie. It has to run before code that checks the cookie,
	/// or those checks compare against an uninitialised value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Takes the exception-pointers record that Windows structured exception handling hands to
	/// filters, and returns an int disposition.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// C++ terminate runs the installed terminate handler, which by default aborts; the call does
	/// not return.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();
}
