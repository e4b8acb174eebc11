/*
 * Declares the pinned static state and the native entry points that Module1 reaches through
 * platform invoke. The members are a few fixed-address static fields, CRT and startup routines,
 * and Win32 calls from kernel32, user32, oleaut32, ole32 and shell32. Most of the rest is a long
 * run of ThisCall imports from a library named native, whose first pointer argument is the object
 * the native method works on. No member has a managed body, so every call crosses straight into
 * unmanaged code, and most declarations set SetLastError so the marshaler saves the thread's last
 * Win32 error right after returning. Declarations without an EntryPoint bind by their C# name, so
 * overloads such as cdv, cdz, ceh, cfx, cib, cjk and ckp each resolve to a single export. Raw
 * pointer arguments are passed through unchanged: the marshaler neither copies nor pins what they
 * point to, so the caller must keep that memory valid for the call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ATL;
using Support;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this int at one address for its whole lifetime, so a pointer
	/// taken with &amp; can be handed to native code and stays valid across garbage collections.
	/// </summary>
	[FixedAddressValueType]
	internal static int FirstCounter;

	/// <summary>
	/// Pinned Progress.State value under the same rule, so code that passes &amp;PrimaryState to
	/// native code can rely on the field never moving.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State PrimaryState;

	/// <summary>
	/// Pinned flag that starts false like every static. A managed bool field occupies one byte, so
	/// native code reading it through a pointer must read a single byte, not a four-byte BOOL.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsInitialized;

	/// <summary>
	/// Separate pinned Progress.State storage; a write through a pointer to PrimaryState never
	/// touches this slot.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State SecondaryState;

	/// <summary>
	/// Pinned int kept apart from FirstCounter. Because its address is fixed, it can be passed as
	/// the int* that InterlockedIncrement and InterlockedDecrement below expect.
	/// </summary>
	[FixedAddressValueType]
	internal static int SecondCounter;

	/// <summary>
	/// Third pinned Progress.State slot, with the same fixed-address guarantee as the others.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State TertiaryState;

	/// <summary>
	/// Fourth pinned Progress.State slot; like all statics it starts zero-filled until it is
	/// assigned.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State QuaternaryState;

	/// <summary>
	/// Pinned unsigned count. Being a uint, it wraps to 4294967295 if decremented below zero
	/// instead of going negative.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Pinned pointer-to-pointer field. It holds the address of a slot that itself stores a
	/// pointer, and the field's own address also stays fixed for native readers.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void** __onexitbegin_app_domain;

	/// <summary>
	/// Second void** field of the same kind. It starts null like every static, so it must not be
	/// dereferenced before it is assigned.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void** __onexitend_app_domain;

	/// <summary>
	/// Pinned untyped pointer, null until assigned. The runtime neither tracks nor frees whatever
	/// it points to.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* ContextPointer;

	/// <summary>
	/// Pinned signed int beside ContextPointer. In unchecked arithmetic it wraps from 2147483647 to
	/// -2147483648 without any error.
	/// </summary>
	[FixedAddressValueType]
	internal static int ContextCount;

	/// <summary>
	/// No DllImport is present, so MethodImplOptions.Unmanaged means the body is native code inside
	/// this same image. STAThread only takes effect if this method is the process entry point, and
	/// PreserveSig returns the uint exactly as the native code produced it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[STAThread]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public extern static uint _WinMainCRTStartup();

	/// <summary>
	/// Native body in this image with no arguments. The result is an opaque raw address, not a
	/// managed object, and the garbage collector does not follow it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public unsafe extern static void* _getFiberPtrId();

	/// <summary>
	/// Cdecl, so the caller pops the int argument. The CRT routine of this name reports a runtime
	/// error by number and ends the process, so code after the call should not be expected to run.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void _amsg_exit(int p0);

	/// <summary>
	/// Native body in this image. It sets up the global cookie that stack-buffer checks compare
	/// against, so it must run before any function guarded by that cookie returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	public extern static void __security_init_cookie();

	/// <summary>
	/// Blocks the calling thread for p0 milliseconds. A value of 0 gives up the rest of the time
	/// slice, and 0xFFFFFFFF (INFINITE) never returns; on a UI thread any long wait stops message
	/// processing for that time.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static void Sleep(uint p0);

	/// <summary>
	/// CharSet.None behaves like Ansi, so the string reaches native code as a temporary
	/// null-terminated 8-bit copy that the marshaler frees after the call returns.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static void cdq(string p0, Exception p1);

	/// <summary>
	/// Single-string overload. It binds the same export cdq as the two-argument form, since neither
	/// declaration sets EntryPoint.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static void cdq(string p0);

	/// <summary>
	/// Parameterless Cdecl import, so nothing is marshaled in either direction and only last-error
	/// capture happens on return.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static void cdr();

	/// <summary>
	/// Cdecl with two managed Exception references; the caller cleans both arguments off the stack
	/// after the call.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static void cds(Exception p0, Exception p1);

	/// <summary>
	/// A delegate argument is marshaled as a native function pointer. That pointer stays valid only
	/// while the delegate itself is reachable, so the caller must keep a reference alive for as
	/// long as native code may call back.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static void cdt(EventHandler p0);

	/// <summary>
	/// Runs the CRT's exit-time cleanup, including atexit handlers and stream flushing, but returns
	/// to the caller instead of ending the process.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static void _cexit();

	/// <summary>
	/// Ends the process through the C++ terminate handler and does not return.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static void terminate();

	/// <summary>
	/// Mixes p0 with a per-process secret so that a stored pointer cannot be used as-is. Only
	/// _decode_pointer in the same process turns it back into the original address.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void* _encode_pointer(void* p0);

	/// <summary>
	/// Inverse of _encode_pointer: decode(encode(x)) yields x. Decoding a value that was never
	/// encoded gives an unrelated address rather than an error.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* _decode_pointer(void* p0);

	/// <summary>
	/// Returns the encoded form of null, which is not zero. A stored encoded value must be compared
	/// against this result, not against null, to test for "no pointer".
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void* _encoded_null();

	/// <summary>
	/// ThisCall: on x86, p0 goes in ECX as the object pointer and p1 goes on the stack, and the
	/// callee pops it; on x64 the convention setting is ignored. Returns an ObjectSlot pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static std.ObjectSlot* cdv(std.ObjectSlot* p0, std.ObjectSlot* p1);

	/// <summary>
	/// ThisCall with only the object pointer and no result. Any failure can only show up through
	/// native side effects or the saved last-error value.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cdw(std.ObjectSlot* p0);

	/// <summary>
	/// Returns a pointer to 8-bit characters. Converting it to a managed string, for example with
	/// Marshal.PtrToStringAnsi, makes a copy that no longer depends on the native memory.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* cdx(std.ObjectSlot* p0);

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as a method name, so the export looked up is new.
	/// The uint size matches a 32-bit size_t, so the largest request is 4294967295 bytes.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void* @new(uint p0);

	/// <summary>
	/// Cdecl with one untyped pointer that is passed through unchanged; the caller removes it from
	/// the stack.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void delete(void* p0);

	/// <summary>
	/// Cdecl import taking a single raw pointer and returning nothing.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cdy(void* p0);

	/// <summary>
	/// One of three cdz overloads that share the export name. This one passes a second
	/// std.exception pointer and returns an exception pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static std.exception* cdz(std.exception* p0, std.exception* p1);

	/// <summary>
	/// ThisCall on a std.exception pointer with no result, so p0 alone selects which native object
	/// is affected.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cea(std.exception* p0);

	/// <summary>
	/// Exception-filter helper that receives the _EXCEPTION_POINTERS record. Filter results follow
	/// the SEH rule: 1 executes the handler, 0 continues the search and -1 resumes execution.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Raises a native C++ exception from the object at p0, described by the throw information at
	/// p1; control does not return normally.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// Second cdz overload, whose extra argument is a pointer to an 8-bit string pointer (sbyte**)
	/// rather than another exception.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.exception* cdz(std.exception* p0, sbyte** p1);

	/// <summary>
	/// The two sbyte arguments travel as single signed bytes, so a character code above 127 wraps:
	/// 200 arrives as -56.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ceb(ComStringHandle* p0, sbyte p1, sbyte p2);

	/// <summary>
	/// Same cdv export as the ObjectSlot overload; here the second argument is an 8-bit character
	/// pointer instead.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.ObjectSlot* cdv(std.ObjectSlot* p0, sbyte* p1);

	/// <summary>
	/// ThisCall on a CDialog with no other arguments. A null p0 would reach native code as a null
	/// object pointer, because the marshaler does no checking.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cec(CDialog* p0);

	/// <summary>
	/// Same shape as cec: a CDialog pointer alone, and no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void ced(CDialog* p0);

	/// <summary>
	/// Another CDialog-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cee(CDialog* p0);

	/// <summary>
	/// The CFont pointer is passed through unchanged as the second argument, after the dialog in
	/// ECX.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cef(CDialog* p0, CFont* p1);

	/// <summary>
	/// CDialog-only ThisCall whose int result is passed back unchanged by PreserveSig-style
	/// P/Invoke marshaling.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ceg(CDialog* p0);

	/// <summary>
	/// The DLGTEMPLATE is read through its pointer, so its memory must stay valid and unmoved for
	/// the whole call; p3 is an untyped extra pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int ceh(CDialog* p0, DLGTEMPLATE* p1, CWnd* p2, void* p3);

	/// <summary>
	/// Second ceh overload, bound to the same export. It has an untyped pointer where the template
	/// was and no trailing argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ceh(CDialog* p0, void* p1, CWnd* p2);

	/// <summary>
	/// The sbyte* is a raw 8-bit string pointer, not a managed string, so the caller supplies and
	/// owns the null-terminated buffer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int akd(CDialog* p0, sbyte* p1, CWnd* p2);

	/// <summary>
	/// Returns an _AFX_OCC_DIALOG_INFO pointer that the garbage collector does not track.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static _AFX_OCC_DIALOG_INFO* cei(CDialog* p0);

	/// <summary>
	/// Takes an _AFX_OCC_DIALOG_INFO pointer, which can be one obtained from cei above.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cej(CDialog* p0, _AFX_OCC_DIALOG_INFO* p1);

	/// <summary>
	/// CDialog-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cek(CDialog* p0);

	/// <summary>
	/// The tagMSG is passed by address, so native code works on the caller's structure directly
	/// rather than on a copy.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cel(CDialog* p0, tagMSG* p1);

	/// <summary>
	/// After the dialog come a uint, an int, an untyped pointer and an AFX_CMDHANDLERINFO pointer.
	/// The 32-bit widths match an x86 process; cfe has the same shape for CCmdTarget.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cem(CDialog* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

	/// <summary>
	/// Returns an 8-bit string pointer from the exception object. Copy it into a managed string if
	/// it is needed after the exception object is freed.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* cen(std.exception* p0);

	/// <summary>
	/// Two ints precede the string pointer; an int cannot carry values above 2147483647.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cep(CListCtrl* p0, int p1, int p2, sbyte* p3);

	/// <summary>
	/// The COleDateTime is passed by address, so native code reads or writes the caller's instance
	/// in place.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ceq(CDateTimeCtrl* p0, COleDateTime* p1);

	/// <summary>
	/// CWnd object in ECX on x86, plus a raw 8-bit string pointer on the stack.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cer(CWnd* p0, sbyte* p1);

	/// <summary>
	/// Returns the 8-bit character pointer held by the StringView; no copy is made by the
	/// marshaler.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static sbyte* ces(StringView* p0);

	/// <summary>
	/// Six-argument ThisCall: after the list control come an int, an 8-bit string and three more
	/// ints, and the callee pops all the stack arguments.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cet(CListCtrl* p0, int p1, sbyte* p2, int p3, int p4, int p5);

	/// <summary>
	/// The uint argument cannot be negative; passing (uint)-1 arrives as 4294967295.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int ceu(ComStringHandle* p0, uint p1);

	/// <summary>
	/// CDialog-only ThisCall returning int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cev(CDialog* p0);

	/// <summary>
	/// StdCall with no arguments, so there is no object pointer; the result is an AFX_MSGMAP
	/// address.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static AFX_MSGMAP* cew();

	/// <summary>
	/// MFC data-exchange helper that binds the control with dialog ID p1 to the CWnd wrapper p2,
	/// subclassing it the first time. It is StdCall, so the callee pops all three arguments.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void DDX_Control(CDataExchange* p0, int p1, CWnd* p2);

	/// <summary>
	/// Returns a CRuntimeClass pointer for the date-time control object passed in ECX.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CRuntimeClass* cex(CDateTimeCtrl* p0);

	/// <summary>
	/// Date-time control ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cey(CDateTimeCtrl* p0);

	/// <summary>
	/// The tagRECT is passed by pointer, so a stack-allocated rectangle must stay in scope until
	/// the call returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cez(CDateTimeCtrl* p0, uint p1, tagRECT* p2, CWnd* p3, uint p4);

	/// <summary>
	/// Takes and returns a CWnd pointer; the returned pointer may differ from p0 and is not tracked
	/// by the runtime.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CWnd* cfa(CWnd* p0);

	/// <summary>
	/// CWnd-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cfb(CWnd* p0);

	/// <summary>
	/// Returns a CRuntimeClass pointer for the CEdit object passed in ECX.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CRuntimeClass* cfc(CEdit* p0);

	/// <summary>
	/// CEdit-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cfd(CEdit* p0);

	/// <summary>
	/// Same five-part layout as cem, but on a CCmdTarget: a uint, an int, an untyped pointer and an
	/// AFX_CMDHANDLERINFO pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cfe(CCmdTarget* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

	/// <summary>
	/// CWnd-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cff(CWnd* p0);

	/// <summary>
	/// CCmdTarget ThisCall taking one int and returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cfg(CCmdTarget* p0, int p1);

	/// <summary>
	/// The GUID goes by address, so the caller must hold the 16-byte structure in memory that does
	/// not move during the call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cfh(CCmdTarget* p0, _GUID* p1);

	/// <summary>
	/// Returns a uint, so a value above 2147483647 shows up as negative if it is cast to int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static uint cfi(CCmdTarget* p0);

	/// <summary>
	/// Returns a CTypeLibCache pointer for the CCmdTarget in ECX.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CTypeLibCache* cfj(CCmdTarget* p0);

	/// <summary>
	/// Out parameter: native code writes an ITypeLib pointer into *p2, so p2 must point at writable
	/// pointer-sized storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cfk(CCmdTarget* p0, uint p1, ITypeLib** p2);

	/// <summary>
	/// Returns an AFX_MSGMAP pointer for the CWnd passed in ECX.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static AFX_MSGMAP* cfl(CWnd* p0);

	/// <summary>
	/// Returns an AFX_OLECMDMAP pointer for the command target.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static AFX_OLECMDMAP* cfm(CCmdTarget* p0);

	/// <summary>
	/// Returns an AFX_DISPMAP pointer for the command target.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static AFX_DISPMAP* cfn(CCmdTarget* p0);

	/// <summary>
	/// Returns an AFX_CONNECTIONMAP pointer for the command target.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static AFX_CONNECTIONMAP* cfo(CCmdTarget* p0);

	/// <summary>
	/// Returns an AFX_INTERFACEMAP pointer; it takes a CWnd here, whereas cjb takes a CCmdTarget.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static AFX_INTERFACEMAP* cfp(CWnd* p0);

	/// <summary>
	/// Returns an AFX_EVENTSINKMAP pointer for the command target.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static AFX_EVENTSINKMAP* cfq(CCmdTarget* p0);

	/// <summary>
	/// CCmdTarget-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cfr(CCmdTarget* p0);

	/// <summary>
	/// Returns a raw IUnknown pointer. Because it is typed as a pointer, no runtime callable
	/// wrapper is created and no reference counting happens on the managed side.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static IUnknown* cfs(CCmdTarget* p0, void* p1);

	/// <summary>
	/// Passes a CPtrArray by address for native code to read or fill.
	/// </summary>
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cft(CCmdTarget* p0, CPtrArray* p1);

	/// <summary>
	/// Returns a raw IConnectionPoint pointer for the GUID at p1; as with cfs, the managed side
	/// does no reference counting.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static IConnectionPoint* cfu(CCmdTarget* p0, _GUID* p1);

	/// <summary>
	/// CWnd-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cfv(CWnd* p0);

	/// <summary>
	/// Eight-argument ThisCall. After the window object come two 8-bit strings, a uint, a RECT
	/// pointer, a parent CWnd, another uint and a CCreateContext pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cfw(CWnd* p0, sbyte* p1, sbyte* p2, uint p3, tagRECT* p4, CWnd* p5, uint p6, CCreateContext* p7);

	/// <summary>
	/// First cfx overload: a uint, two 8-bit strings, a uint, a RECT pointer, a parent CWnd, a uint
	/// and an untyped pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cfx(CWnd* p0, uint p1, sbyte* p2, sbyte* p3, uint p4, tagRECT* p5, CWnd* p6, uint p7, void* p8);

	/// <summary>
	/// Second cfx overload on the same export. The rectangle comes as four separate ints, the
	/// parent and menu come as raw HWND and HMENU handles, and an untyped pointer ends the list.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cfx(CWnd* p0, uint p1, sbyte* p2, sbyte* p3, uint p4, int p5, int p6, int p7, int p8, HWND__* p9, HMENU__* p10, void* p11);

	/// <summary>
	/// CWnd-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cfy(CWnd* p0);

	/// <summary>
	/// The tagCREATESTRUCTA is passed by address, so native code sees the caller's structure, not a
	/// copy.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cfz(CWnd* p0, tagCREATESTRUCTA* p1);

	/// <summary>
	/// RECT pointer plus a uint after the window object; there is no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cga(CWnd* p0, tagRECT* p1, uint p2);

	/// <summary>
	/// Returns a CMenu pointer that the runtime does not track or free.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CMenu* cgb(CWnd* p0);

	/// <summary>
	/// Takes a CMenu pointer and returns int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgc(CWnd* p0, CMenu* p1);

	/// <summary>
	/// The CPoint is passed by value, so its bytes are copied onto the stack; the tagTOOLINFOA is
	/// passed by address.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgd(CWnd* p0, CPoint p1, tagTOOLINFOA* p2);

	/// <summary>
	/// An int argument is passed and a CScrollBar pointer is returned, which may be null if native
	/// code has none to give.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CScrollBar* cge(CWnd* p0, int p1);

	/// <summary>
	/// Two uint arguments after the window, with no result. cgg and cgh share this exact shape.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cgf(CWnd* p0, uint p1, uint p2);

	/// <summary>
	/// Same shape as cgf.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cgg(CWnd* p0, uint p1, uint p2);

	/// <summary>
	/// Same shape as cgf.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cgh(CWnd* p0, uint p1, uint p2);

	/// <summary>
	/// CWnd-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgi(CWnd* p0);

	/// <summary>
	/// Window plus one int, with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cgj(CWnd* p0, int p1);

	/// <summary>
	/// CWnd-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cgk(CWnd* p0);

	/// <summary>
	/// Out parameter: *p1 receives an IDispatch pointer, so p1 must point at pointer-sized writable
	/// storage.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgl(CWnd* p0, IDispatch** p1);

	/// <summary>
	/// *p1 is written as a four-byte int, so p1 must point at writable int storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgm(CWnd* p0, int* p1);

	/// <summary>
	/// tagVARIANT is passed by value, so the whole structure, 16 bytes in a 32-bit process, is
	/// copied onto the stack. *p2 receives an IDispatch pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cgn(CWnd* p0, tagVARIANT p1, IDispatch** p2);

	/// <summary>
	/// char** out parameter: native code stores a pointer to 16-bit characters in *p2. C# char is
	/// two bytes, so these are UTF-16 strings; cgp, cgq, cgt, cgv and cgy share this shape.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cgo(CWnd* p0, tagVARIANT p1, char** p2);

	/// <summary>
	/// Same shape as cgo: a VARIANT by value and a UTF-16 string pointer out.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgp(CWnd* p0, tagVARIANT p1, char** p2);

	/// <summary>
	/// Same shape as cgo.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cgq(CWnd* p0, tagVARIANT p1, char** p2);

	/// <summary>
	/// The VARIANT goes in by value and a second VARIANT comes back through p2; cgs has the same
	/// shape.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgr(CWnd* p0, tagVARIANT p1, tagVARIANT* p2);

	/// <summary>
	/// Same shape as cgr.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgs(CWnd* p0, tagVARIANT p1, tagVARIANT* p2);

	/// <summary>
	/// Same shape as cgo.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgt(CWnd* p0, tagVARIANT p1, char** p2);

	/// <summary>
	/// Takes a char** before a VARIANT by value and an int* after it, so two separate out locations
	/// are written.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cgu(CWnd* p0, char** p1, tagVARIANT p2, int* p3);

	/// <summary>
	/// Same shape as cgo.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cgv(CWnd* p0, tagVARIANT p1, char** p2);

	/// <summary>
	/// The VARIANT is passed only by pointer, so native code works on the caller's copy; cgx has
	/// the same shape.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgw(CWnd* p0, tagVARIANT* p1);

	/// <summary>
	/// Same shape as cgw.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgx(CWnd* p0, tagVARIANT* p1);

	/// <summary>
	/// Same shape as cgo.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cgy(CWnd* p0, tagVARIANT p1, char** p2);

	/// <summary>
	/// An int followed by a VARIANT copied by value.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cgz(CWnd* p0, int p1, tagVARIANT p2);

	/// <summary>
	/// Four int out pointers followed by a VARIANT by value. Each int* must point at four writable
	/// bytes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cha(CWnd* p0, int* p1, int* p2, int* p3, int* p4, tagVARIANT p5);

	/// <summary>
	/// An int and a VARIANT go in by value, and a VARIANT comes back through p3.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int chb(CWnd* p0, int p1, tagVARIANT p2, tagVARIANT* p3);

	/// <summary>
	/// Two ints go in, and a VARIANT comes back through p3.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chc(CWnd* p0, int p1, int p2, tagVARIANT* p3);

	/// <summary>
	/// Passes only a VARIANT by value after the window object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chd(CWnd* p0, tagVARIANT p1);

	/// <summary>
	/// Takes a pointer to 16-bit characters rather than a pointer to such a pointer, so the caller
	/// supplies that string. chf has the same shape.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int che(CWnd* p0, tagVARIANT p1, char* p2);

	/// <summary>
	/// Same shape as che.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int chf(CWnd* p0, tagVARIANT p1, char* p2);

	/// <summary>
	/// Passes an IAccessibleProxy pointer through unchanged.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chg(CWnd* p0, IAccessibleProxy* p1);

	/// <summary>
	/// uint and int in, then an int written through p3; chj has the same shape.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chh(CWnd* p0, uint p1, int p2, int* p3);

	/// <summary>
	/// Same leading uint and int as chh, but no out pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chi(CWnd* p0, uint p1, int p2);

	/// <summary>
	/// Same shape as chh.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chj(CWnd* p0, uint p1, int p2, int* p3);

	/// <summary>
	/// Enables input to window p0 when p1 is nonzero and disables it when p1 is 0. The result is
	/// the previous state, nonzero if the window was disabled before, so it is not a success flag.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int EnableWindow(HWND__* p0, int p1);

	/// <summary>
	/// Passes a tagMSG by address to the window object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chl(CWnd* p0, tagMSG* p1);

	/// <summary>
	/// Passes a COleControlSite pointer, an int and a VARIANT pointer after the window.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chm(CWnd* p0, COleControlSite* p1, int p2, tagVARIANT* p3);

	/// <summary>
	/// Two uints and an int after the window, returning int; chp has the same shape.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chn(CWnd* p0, uint p1, uint p2, int p3);

	/// <summary>
	/// Like chn, with an extra int* that native code writes through.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cho(CWnd* p0, uint p1, uint p2, int p3, int* p4);

	/// <summary>
	/// Same shape as chn.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chp(CWnd* p0, uint p1, uint p2, int p3);

	/// <summary>
	/// CWnd-only ThisCall with no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void chq(CWnd* p0);

	/// <summary>
	/// Same shape as cho.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chr(CWnd* p0, uint p1, uint p2, int p3, int* p4);

	/// <summary>
	/// CWnd-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int chs(CWnd* p0);

	/// <summary>
	/// CWnd-only ThisCall returning int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cht(CWnd* p0);

	/// <summary>
	/// *p1 receives a COleControlContainer pointer, so p1 must point at writable pointer storage.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chu(CWnd* p0, COleControlContainer** p1);

	/// <summary>
	/// Passes a container, an out location for a COleControlSite pointer, a uint and a GUID
	/// pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int chv(CWnd* p0, COleControlContainer* p1, COleControlSite** p2, uint p3, _GUID* p4);

	/// <summary>
	/// Passes an _AFX_OCC_DIALOG_INFO pointer to the window object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int chw(CWnd* p0, _AFX_OCC_DIALOG_INFO* p1);

	/// <summary>
	/// Returns an _AFX_OCC_DIALOG_INFO pointer; this is the CWnd counterpart of cei.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static _AFX_OCC_DIALOG_INFO* chx(CWnd* p0);

	/// <summary>
	/// CDialog-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void chy(CDialog* p0);

	/// <summary>
	/// Returns a CDialog pointer; p1 is a uint and p2 a parent CWnd.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CDialog* chz(CDialog* p0, uint p1, CWnd* p2);

	/// <summary>
	/// ComStringHandle-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cia(ComStringHandle* p0);

	/// <summary>
	/// First of four cib overloads that all bind the export cib. They differ only in the second
	/// argument: none here, then a ComStringHandle, an 8-bit string or an IAtlStringMgr.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static ComStringHandle* cib(ComStringHandle* p0);

	/// <summary>
	/// Reports an invalid argument through the CRT's invalid-parameter handler; with the default
	/// handler this ends the process.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static void _invalid_parameter_noinfo();

	/// <summary>
	/// Cdecl, so the caller pops the pointer and the int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Takes no arguments and returns an int size.
	/// </summary>
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	public extern static int __CxxQueryExceptionSize();

	/// <summary>
	/// Takes one untyped pointer and returns an int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// Takes two untyped pointers and returns an int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Three pointers and an int, cleaned up by the caller under Cdecl.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Releases a critical section's resources. It must not be owned or waited on at that point,
	/// and it must be initialized again before any further Enter or Leave.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Third cdz overload, which takes only the exception pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.exception* cdz(std.exception* p0);

	/// <summary>
	/// Returns null when the block was freed and the same handle on failure, the opposite of a
	/// usual success flag. Passing null is allowed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void* LocalFree(void* p0);

	/// <summary>
	/// Frees a BSTR from SysAllocString. Null is accepted and ignored, and the pointer must not be
	/// used afterwards.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static void SysFreeString(char* p0);

	/// <summary>
	/// Returns the length in characters, not bytes, read from the length prefix; a null BSTR gives
	/// 0. For example, a BSTR made from "abc" gives 3.
	/// </summary>
	[DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static uint SysStringLen(char* p0);

	/// <summary>
	/// Atomically subtracts one and returns the new value, so exactly one caller sees 0 when a
	/// shared count runs out. p0 must point at a 4-byte aligned int that does not move.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int InterlockedDecrement(int* p0);

	/// <summary>
	/// Atomically adds one and returns the new value. Starting from 5, two racing threads see 6 and
	/// 7, never both 6.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int InterlockedIncrement(int* p0);

	/// <summary>
	/// Throws a native _com_error carrying HRESULT p0 and does not return. There is no SetLastError
	/// here, so the last-error value is not captured.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public extern static void _com_issue_error(int p0);

	/// <summary>
	/// CWinApp-only ThisCall returning int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cic(CWinApp* p0);

	/// <summary>
	/// Returns a raw module instance handle for the application object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static HINSTANCE__* cid(CWinApp* p0);

	/// <summary>
	/// Two uints after the application object, with no result; cif and cig share this shape.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static void cie(CWinApp* p0, uint p1, uint p2);

	/// <summary>
	/// Same shape as cie.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cif(CWinApp* p0, uint p1, uint p2);

	/// <summary>
	/// Same shape as cie.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cig(CWinApp* p0, uint p1, uint p2);

	/// <summary>
	/// Passes a raw 8-bit string to the application object and returns int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cih(CWinApp* p0, sbyte* p1);

	/// <summary>
	/// Application object plus one int, with no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static void cii(CWinApp* p0, int p1);

	/// <summary>
	/// An 8-bit string followed by two uints.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cij(CWinApp* p0, sbyte* p1, uint p2, uint p3);

	/// <summary>
	/// CWinApp-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cik(CWinApp* p0);

	/// <summary>
	/// CWinApp-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cil(CWinApp* p0);

	/// <summary>
	/// Passes an 8-bit string, with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cim(CWinApp* p0, sbyte* p1);

	/// <summary>
	/// Returns a CDocument pointer, which may be null if native code produces none.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CDocument* cin(CWinApp* p0, sbyte* p1);

	/// <summary>
	/// CWinApp-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cio(CWinApp* p0);

	/// <summary>
	/// CWinApp-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cip(CWinApp* p0);

	/// <summary>
	/// CWinApp-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ciq(CWinApp* p0);

	/// <summary>
	/// ThisCall on a CWinThread rather than a CWinApp, with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cir(CWinThread* p0);

	/// <summary>
	/// Returns a CWnd pointer from the thread object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CWnd* cis(CWinThread* p0);

	/// <summary>
	/// Passes an int and a tagMSG by address to the thread object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cit(CWinThread* p0, int p1, tagMSG* p2);

	/// <summary>
	/// Passes a CException pointer and a tagMSG pointer to the application object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int ciu(CWinApp* p0, CException* p1, tagMSG* p2);

	/// <summary>
	/// CWinApp-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int civ(CWinApp* p0);

	/// <summary>
	/// Passes a tagMSG by address to the thread object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ciw(CWinThread* p0, tagMSG* p1);

	/// <summary>
	/// Application object plus one int, returning int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cix(CWinApp* p0, int p1);

	/// <summary>
	/// CWinThread-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ciy(CWinThread* p0);

	/// <summary>
	/// Passes a tagMSG by address to the thread object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ciz(CWinThread* p0, tagMSG* p1);

	/// <summary>
	/// CWinApp-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cja(CWinApp* p0);

	/// <summary>
	/// Returns an AFX_INTERFACEMAP pointer for a CCmdTarget; this is the counterpart of cfp on a
	/// CWnd.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static AFX_INTERFACEMAP* cjb(CCmdTarget* p0);

	/// <summary>
	/// CCmdTarget-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cjc(CCmdTarget* p0);

	/// <summary>
	/// Returns a CRuntimeClass pointer for the application object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CRuntimeClass* cjd(CWinApp* p0);

	/// <summary>
	/// Turns on ActiveX control hosting for the application, and passing null uses MFC's default
	/// COccManager. Call it during application startup, before any dialog holding such controls is
	/// created.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void AfxEnableControlContainer(COccManager* p0);

	/// <summary>
	/// CWinApp-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cje(CWinApp* p0);

	/// <summary>
	/// Registers the common-control window classes named by the dwICC bits. dwSize must equal the
	/// structure size, 8 bytes, or the call fails; the result is nonzero on success.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int InitCommonControlsEx(tagINITCOMMONCONTROLSEX* p0);

	/// <summary>
	/// CWinApp-only ThisCall with no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cjf(CWinApp* p0);

	/// <summary>
	/// Takes an 8-bit string and returns a CWinApp pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CWinApp* cjg(CWinApp* p0, sbyte* p1);

	/// <summary>
	/// StdCall with no arguments and no object pointer, returning an AFX_MSGMAP address.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static AFX_MSGMAP* cjh();

	/// <summary>
	/// CWinApp-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cji(CWinApp* p0);

	/// <summary>
	/// cib overload whose second argument is another ComStringHandle.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static ComStringHandle* cib(ComStringHandle* p0, ComStringHandle* p1);

	/// <summary>
	/// [return: MarshalAs(UnmanagedType.U1)] reads the result as one byte, so any nonzero byte
	/// becomes true. Without it, default bool marshaling would read a four-byte BOOL and could pick
	/// up stray upper bytes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool cjj(StringView* p0);

	/// <summary>
	/// The two cjk overloads take the second value either as a StringView or as an 8-bit string
	/// pointer; both return a ComStringHandle pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static ComStringHandle* cjk(ComStringHandle* p0, StringView* p1);

	/// <summary>
	/// cjk overload with a raw 8-bit string, which the caller keeps valid for the call.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static ComStringHandle* cjk(ComStringHandle* p0, sbyte* p1);

	/// <summary>
	/// Returns a CRuntimeClass pointer for the CDialog.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static CRuntimeClass* cjl(CDialog* p0);

	/// <summary>
	/// CWnd-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cjm(CWnd* p0);

	/// <summary>
	/// Skips leading whitespace, reads an optional sign and decimal digits, and stops at the first
	/// other character. "42abc" gives 42 and "abc" gives 0, so 0 cannot tell bad input from a real
	/// zero.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int atoi(sbyte* p0);

	/// <summary>
	/// Writes into or returns the ComStringHandle passed as p1, with two int positions on the list
	/// control.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static ComStringHandle* cjn(CListCtrl* p0, ComStringHandle* p1, int p2, int p3);

	/// <summary>
	/// List control plus one int, returning int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cjo(CListCtrl* p0, int p1);

	/// <summary>
	/// StdCall with an int, two UTF-16 string pointers, a byte buffer and an int pointer, returning
	/// a 16-bit short.
	/// </summary>
	[DllImport("dbghelp", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static short ValidateRegistration(int p0, char* p1, char* p2, byte* p3, int* p4);

	/// <summary>
	/// List control plus two ints, returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cjp(CListCtrl* p0, int p1, int p2);

	/// <summary>
	/// Splits an OLE date, whose integer part counts days and whose fraction is the time of day
	/// (0.5 is noon), into UDATE fields. p1 holds flags, and the HRESULT is 0 on success.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int VarUdateFromDate(double p0, uint p1, UDATE* p2);

	/// <summary>
	/// Returns an 8-bit character pointer from the StringView for the int argument p1.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* cjq(StringView* p0, int p1);

	/// <summary>
	/// Writes at most p1 bytes including the terminator and returns the count without it. It
	/// returns 0 when the result does not fit, in which case the buffer contents are not usable.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint strftime(sbyte* p0, uint p1, sbyte* p2, tm* p3);

	/// <summary>
	/// Window plus one int, returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cjr(CWnd* p0, int p1);

	/// <summary>
	/// Smallest whole number not below p0: 2.1 gives 3.0, -2.1 gives -2.0, and 5.0 stays 5.0.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static double ceil(double p0);

	/// <summary>
	/// Same parameter shape as ceq: the date-time control and a COleDateTime by address.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cjs(CDateTimeCtrl* p0, COleDateTime* p1);

	/// <summary>
	/// Two 8-bit strings and a uint after the window object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cjt(CWnd* p0, sbyte* p1, sbyte* p2, uint p3);

	/// <summary>
	/// CDialog-only ThisCall with no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cju(CDialog* p0);

	/// <summary>
	/// Draws icon p3 at (p1, p2) in device context p0 at its default size; returns nonzero on
	/// success.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int DrawIcon(HDC__* p0, int p1, int p2, HICON__* p3);

	/// <summary>
	/// Fills *p1 with the client area. left and top are always 0, so right and bottom are the size:
	/// a 400 by 300 client area gives {0, 0, 400, 300}.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int GetClientRect(HWND__* p0, tagRECT* p1);

	/// <summary>
	/// Returns the metric chosen by index p0, or 0 for an unknown index. Most values are in pixels
	/// and follow the current display settings.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static int GetSystemMetrics(int p0);

	/// <summary>
	/// CPaintDC-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cjv(CPaintDC* p0);

	/// <summary>
	/// Takes memory for a CPaintDC plus the window to paint, and returns a CPaintDC pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CPaintDC* cjw(CPaintDC* p0, CWnd* p1);

	/// <summary>
	/// Nonzero when window p0 is minimized, 0 otherwise.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int IsIconic(HWND__* p0);

	/// <summary>
	/// Delivers the message and waits for the target window procedure to return; across threads it
	/// blocks until the owning thread handles it. WPARAM and LPARAM are declared 32 bits wide,
	/// matching a 32-bit process.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);

	/// <summary>
	/// Adds an item at the end of menu p0: p1 holds MF_ flags, p2 the command ID or submenu handle,
	/// p3 the text. Returns nonzero on success.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int AppendMenuA(HMENU__* p0, uint p1, uint p2, sbyte* p3);

	/// <summary>
	/// Takes a raw menu handle and returns a CMenu pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static CMenu* cjx(HMENU__* p0);

	/// <summary>
	/// With p1 = 0, returns a handle to a modifiable copy of the window menu, for example for
	/// AppendMenuA. With p1 nonzero, it restores the default menu and returns null.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static HMENU__* GetSystemMenu(HWND__* p0, int p1);

	/// <summary>
	/// Loads an icon from module p0. p1 is either a name or an integer ID below 65536 passed as a
	/// pointer; icons loaded this way are shared and are not destroyed by the caller.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static HICON__* LoadIconA(HINSTANCE__* p0, sbyte* p1);

	/// <summary>
	/// Searches the application's resource modules for a resource named p0 of type p1 and returns
	/// the handle of the module that holds it.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static HINSTANCE__* AfxFindResourceHandle(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns a CRuntimeClass pointer for the CStatic.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CRuntimeClass* cjy(CStatic* p0);

	/// <summary>
	/// CStatic-only ThisCall with no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static void cjz(CStatic* p0);

	/// <summary>
	/// Two uints, an int and an int* that native code writes through.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cka(CStatic* p0, uint p1, uint p2, int p3, int* p4);

	/// <summary>
	/// An 8-bit string, a uint, a RECT pointer, a parent CWnd and a uint; ckk has the same shape
	/// for CButton.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ckb(CStatic* p0, sbyte* p1, uint p2, tagRECT* p3, CWnd* p4, uint p5);

	/// <summary>
	/// Passes a tagDRAWITEMSTRUCT by address, so native code reads the caller's drawing record
	/// directly.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void ckc(CStatic* p0, tagDRAWITEMSTRUCT* p1);

	/// <summary>
	/// Returns a CRuntimeClass pointer for the CProgressCtrl.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CRuntimeClass* ckd(CProgressCtrl* p0);

	/// <summary>
	/// CProgressCtrl-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cke(CProgressCtrl* p0);

	/// <summary>
	/// A uint, a RECT pointer, a parent CWnd and a uint; ckg adds one more leading uint.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ckf(CProgressCtrl* p0, uint p1, tagRECT* p2, CWnd* p3, uint p4);

	/// <summary>
	/// Like ckf, with an extra uint before the rectangle.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ckg(CProgressCtrl* p0, uint p1, uint p2, tagRECT* p3, CWnd* p4, uint p5);

	/// <summary>
	/// Returns a CRuntimeClass pointer for the CButton.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static CRuntimeClass* ckh(CButton* p0);

	/// <summary>
	/// CButton-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cki(CButton* p0);

	/// <summary>
	/// Two uints, an int and an int* that native code writes through, the same layout as cka.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ckj(CButton* p0, uint p1, uint p2, int p3, int* p4);

	/// <summary>
	/// Same shape as ckb, but on a CButton.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ckk(CButton* p0, sbyte* p1, uint p2, tagRECT* p3, CWnd* p4, uint p5);

	/// <summary>
	/// Passes a tagDRAWITEMSTRUCT by address to the button object.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static void ckl(CButton* p0, tagDRAWITEMSTRUCT* p1);

	/// <summary>
	/// StringView plus one int, with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ckm(StringView* p0, int p1);

	/// <summary>
	/// CWnd-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int ckn(CWnd* p0);

	/// <summary>
	/// cib overload whose second argument is a raw 8-bit string.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static ComStringHandle* cib(ComStringHandle* p0, sbyte* p1);

	/// <summary>
	/// StringView-only ThisCall returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cko(StringView* p0);

	/// <summary>
	/// ckp has a second overload taking a ComStringHandle instead of the 8-bit string; both bind
	/// the export ckp.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static ComStringHandle* ckp(ComStringHandle* p0, sbyte* p1);

	/// <summary>
	/// Returns the current MFC module-state block as a raw pointer.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static AFX_MODULE_STATE* AfxGetModuleState();

	/// <summary>
	/// Throws an MFC memory exception and never returns normally.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public extern static void AfxThrowMemoryException();

	/// <summary>
	/// Throws an MFC OLE exception carrying status code p0, and does not return normally.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static void AfxThrowOleException(int p0);

	/// <summary>
	/// Takes a UTF-16 pointer and returns an 8-bit pointer. It has no SetLastError, so the
	/// last-error value is not saved after the call.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* ckq(char* p0);

	/// <summary>
	/// The reverse pairing of ckq: takes an 8-bit pointer and returns a UTF-16 pointer, also
	/// without last-error capture.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static char* ckr(sbyte* p0);

	/// <summary>
	/// Passes an 8-bit string to the ComStringHandle and returns int; ckt has the same shape.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cks(ComStringHandle* p0, sbyte* p1);

	/// <summary>
	/// Same shape as cks.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int ckt(ComStringHandle* p0, sbyte* p1);

	/// <summary>
	/// Returns a CRuntimeClass pointer for the CCriticalSection.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CRuntimeClass* cku(CCriticalSection* p0);

	/// <summary>
	/// Returns a CRuntimeClass pointer for a CObject.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CRuntimeClass* ckv(CObject* p0);

	/// <summary>
	/// Cdecl with a uint size and a raw pointer result; a 32-bit uint caps the request at
	/// 4294967295.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void* ckw(uint p0);

	/// <summary>
	/// A buffer pointer and a uint byte count after the archive, returning a uint; cky has the same
	/// arguments but no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static uint ckx(CArchive* p0, void* p1, uint p2);

	/// <summary>
	/// Throws an MFC archive exception with cause code p0 and an optional file name p1, which may
	/// be null.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static void AfxThrowArchiveException(int p0, sbyte* p1);

	/// <summary>
	/// Same arguments as ckx, but with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void cky(CArchive* p0, void* p1, uint p2);

	/// <summary>
	/// CArchive-only ThisCall returning uint.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static uint ckz(CArchive* p0);

	/// <summary>
	/// Archive plus one uint, with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cla(CArchive* p0, uint p1);

	/// <summary>
	/// Releases a block from malloc. Null is a no-op, and freeing the same block twice corrupts the
	/// heap.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void free(void* p0);

	/// <summary>
	/// Counts bytes before the terminating zero; a null pointer gives 0.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int lstrlenA(sbyte* p0);

	/// <summary>
	/// Converts 8-bit text in code page p0 to UTF-16. With p3 = -1 the input runs through its
	/// terminator, and with p5 = 0 nothing is written and the required count is returned, so "abc"
	/// with -1 needs 4. Returns 0 on failure.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	/// <summary>
	/// Restores the stack guard page after a caught stack overflow so that the next overflow is
	/// detected again. Returns nonzero on success, 0 on failure.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public extern static int _resetstkoflw();

	/// <summary>
	/// Returns null when the block cannot be allocated. The memory is uninitialized, and p0 = 0
	/// still returns a distinct pointer that must later be freed.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* malloc(uint p0);

	/// <summary>
	/// Parses text p0 under locale p1 with flags p2 into an OLE date written to *p3, and returns an
	/// HRESULT that is 0 on success.
	/// </summary>
	[DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int VarDateFromStr(char* p0, uint p1, uint p2, double* p3);

	/// <summary>
	/// Parses leading floating-point text: "3.5kg" gives 3.5, and text with no number gives 0.0.
	/// </summary>
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static double atof(sbyte* p0);

	/// <summary>
	/// Same parsing as atoi. long is 32 bits on this platform, which is why the declared return is
	/// int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int atol(sbyte* p0);

	/// <summary>
	/// An int and two uints after the list control, returning int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int clb(CListCtrl* p0, int p1, uint p2, uint p3);

	/// <summary>
	/// Three uints after the window, returning int.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int clc(CWnd* p0, uint p1, uint p2, uint p3);

	/// <summary>
	/// Queues the message on the window's thread and returns at once; nonzero means it was queued.
	/// Any pointer placed in p2 or p3 must still be valid when the message is finally processed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int PostMessageA(HWND__* p0, uint p1, uint p2, int p3);

	/// <summary>
	/// The high bit (result below zero) means the key was down as of the current message, and the
	/// low bit means a toggle key is on. A result of -127 (0xFF81) means down and toggled.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static short GetKeyState(int p0);

	/// <summary>
	/// Nonzero means the keystroke was turned into a command and already sent, so the message must
	/// not also be passed to TranslateMessage or DispatchMessage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int TranslateAcceleratorA(HWND__* p0, HACCEL__* p1, tagMSG* p2);

	/// <summary>
	/// Returns the focused window of the calling thread's input queue, or null if that queue has
	/// none.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static HWND__* GetFocus();

	/// <summary>
	/// Returns the parent window, or the owner for a top-level window, or null when there is
	/// neither.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static HWND__* GetParent(HWND__* p0);

	/// <summary>
	/// Passes a ComStringHandle pointer to the window object, with no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cld(CWnd* p0, ComStringHandle* p1);

	/// <summary>
	/// Copies p3 bytes from p2 to p1, even when the ranges overlap. If p3 exceeds the destination
	/// size p1, for example 20 bytes into a 16-byte buffer, it returns a nonzero error code.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int memmove_s(void* p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// Like memmove_s, but overlapping ranges give an undefined result; 0 means success.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int memcpy_s(void* p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// ckp overload whose second argument is another ComStringHandle.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static ComStringHandle* ckp(ComStringHandle* p0, ComStringHandle* p1);

	/// <summary>
	/// Takes a CSyncObject and an int and returns the CSingleLock pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CSingleLock* cle(CSingleLock* p0, CSyncObject* p1, int p2);

	/// <summary>
	/// Takes and returns a CWnd pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CWnd* clf(CWnd* p0);

	/// <summary>
	/// Runtime-checked C++ cast: p0 is the object, p1 the offset to its vtable pointer, p2 and p3
	/// the source and target type descriptors, p4 nonzero for a reference cast. A failed pointer
	/// cast returns null, and a failed reference cast throws bad_cast.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

	/// <summary>
	/// Window plus one int, returning int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int clg(CWnd* p0, int p1);

	/// <summary>
	/// Another window pointer, four ints and a uint after the window object.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int clh(CWnd* p0, CWnd* p1, int p2, int p3, int p4, int p5, uint p6);

	/// <summary>
	/// Takes a raw window handle and returns a CWnd pointer.
	/// </summary>
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CWnd* cli(HWND__* p0);

	/// <summary>
	/// Makes p1 the parent of window p0 and returns the previous parent, or null on failure.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static HWND__* SetParent(HWND__* p0, HWND__* p1);

	/// <summary>
	/// Three ints and a CRect pointer that native code fills.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int clj(CListCtrl* p0, int p1, int p2, int p3, CRect* p4);

	/// <summary>
	/// Returns a CHeaderCtrl pointer for the list control.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CHeaderCtrl* clk(CListCtrl* p0);

	/// <summary>
	/// CPtrArray plus two ints, with no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static void cll(CPtrArray* p0, int p1, int p2);

	/// <summary>
	/// Throws an MFC invalid-argument exception and does not return normally.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void AfxThrowInvalidArgException();

	/// <summary>
	/// Nine-argument ThisCall on the list control, mixing ints, uints and an 8-bit string.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int clm(CListCtrl* p0, int p1, int p2, uint p3, sbyte* p4, int p5, uint p6, uint p7, int p8);

	/// <summary>
	/// An int index and an untyped pointer are stored into or taken with the CPtrArray.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cln(CPtrArray* p0, int p1, void* p2);

	/// <summary>
	/// A uint, an int, an 8-bit string, two uints and two ints after the list control.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int clo(CListCtrl* p0, uint p1, int p2, sbyte* p3, uint p4, uint p5, int p6, int p7);

	/// <summary>
	/// List control plus one int, returning uint.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static uint clp(CListCtrl* p0, int p1);

	/// <summary>
	/// StdCall with no arguments and no object pointer, returning an AFX_MSGMAP address.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static AFX_MSGMAP* clq();

	/// <summary>
	/// CPtrArray-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void clr(CPtrArray* p0);

	/// <summary>
	/// Takes and returns a CPtrArray pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CPtrArray* cls(CPtrArray* p0);

	/// <summary>
	/// Returns a CRuntimeClass pointer for the list control.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CRuntimeClass* clt(CListCtrl* p0);

	/// <summary>
	/// CListCtrl-only ThisCall with no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static void clu(CListCtrl* p0);

	/// <summary>
	/// Returns an AFX_MSGMAP pointer for the list control.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static AFX_MSGMAP* clv(CListCtrl* p0);

	/// <summary>
	/// Two uints, an int and an int* that native code writes through.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int clw(CListCtrl* p0, uint p1, uint p2, int p3, int* p4);

	/// <summary>
	/// Passes a tagDRAWITEMSTRUCT by address to the list control.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static void clx(CListCtrl* p0, tagDRAWITEMSTRUCT* p1);

	/// <summary>
	/// StdCall with no arguments, returning a CRuntimeClass pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CRuntimeClass* cly();

	/// <summary>
	/// Releases one level of ownership; a thread that entered twice must leave twice before another
	/// thread can enter. Leaving a section the caller does not own leads to errors or deadlock.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// Blocks until the calling thread owns the section. Re-entry by the owning thread succeeds at
	/// once and raises its recursion count.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// CSyncObject-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void clz(CSyncObject* p0);

	/// <summary>
	/// Takes an 8-bit string and returns the CSyncObject pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CSyncObject* cma(CSyncObject* p0, sbyte* p1);

	/// <summary>
	/// Must run once before the first Enter. Initializing a section that is already in use is not
	/// allowed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// CSingleLock-only ThisCall returning int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cmb(CSingleLock* p0);

	/// <summary>
	/// StdCall with no object pointer: a CPlex** head, two uints, and a CPlex pointer returned.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CPlex* cmc(CPlex** p0, uint p1, uint p2);

	/// <summary>
	/// CPlex-only ThisCall with no result.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cmd(CPlex* p0);

	/// <summary>
	/// Passes the hook event on to the next hook in the chain and returns that hook's result, which
	/// the current hook should normally return in turn.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int CallNextHookEx(HHOOK__* p0, int p1, uint p2, int p3);

	/// <summary>
	/// Nonzero if p0 names an existing window. Handles can be reused after a window is destroyed,
	/// so a true result does not prove it is the same window.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int IsWindow(HWND__* p0);

	/// <summary>
	/// Removes the hook installed under handle p0; nonzero on success.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int UnhookWindowsHookEx(HHOOK__* p0);

	/// <summary>
	/// Returns the calling thread's ID, which stays unique only while that thread is running.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public extern static uint GetCurrentThreadId();

	/// <summary>
	/// An sbyte, which wraps above 127 (200 arrives as -56), and an int after the ComStringHandle.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cme(ComStringHandle* p0, sbyte p1, int p2);

	/// <summary>
	/// Another ComStringHandle and an int, returning a ComStringHandle pointer; cmg has the same
	/// shape.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static ComStringHandle* cmf(ComStringHandle* p0, ComStringHandle* p1, int p2);

	/// <summary>
	/// Same shape as cmf.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static ComStringHandle* cmg(ComStringHandle* p0, ComStringHandle* p1, int p2);

	/// <summary>
	/// Cdecl, unlike its ThisCall neighbours, so the caller pops all five arguments, including the
	/// StringView pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cmh(StringView* p0, sbyte* p1, int p2, sbyte* p3, int p4);

	/// <summary>
	/// cib overload whose second argument is an IAtlStringMgr pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static ComStringHandle* cib(ComStringHandle* p0, IAtlStringMgr* p1);

	/// <summary>
	/// Returns the IAtlStringMgr pointer associated with the ComStringHandle, as a raw pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static IAtlStringMgr* cmi(ComStringHandle* p0);

	/// <summary>
	/// Puts the object into the running state, starting its server if needed, and returns an
	/// HRESULT.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("ole32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int OleRun(IUnknown* p0);

	/// <summary>
	/// Native body in this image. It throws a _com_error built from HRESULT p0 and, where
	/// available, error information from object p1 for interface p2; it does not return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void _com_issue_errorex(int p0, IUnknown* p1, _GUID* p2);

	/// <summary>
	/// StdCall with no arguments, returning an AFX_MSGMAP address.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static AFX_MSGMAP* cmj();

	/// <summary>
	/// Shows text p0 with style flags p1 and help context p2, and returns the ID of the button
	/// pressed, or 0 if the box could not be shown.
	/// </summary>
	[DllImport("user32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int AfxMessageBox(sbyte* p0, uint p1, uint p2);

	/// <summary>
	/// Converts the 64-bit time at *p1 into local broken-down time in *p0. Returns 0 on success and
	/// an error code for a null pointer or a negative time.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int _localtime64_s(tm* p0, long* p1);

	/// <summary>
	/// Returns a BOOL, nonzero on success, not an HRESULT. The SYSTEMTIME milliseconds are dropped
	/// in the conversion.
	/// </summary>
	[DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int SystemTimeToVariantTime(_SYSTEMTIME* p0, double* p1);

	/// <summary>
	/// Inverse of SystemTimeToVariantTime, also with a BOOL result; the fraction 0.25 becomes a
	/// time of 06:00:00.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int VariantTimeToSystemTime(double p0, _SYSTEMTIME* p1);

	/// <summary>
	/// Returns seconds since the Unix epoch and, when p0 is not null, also stores that value in
	/// *p0.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static long _time64(long* p0);

	/// <summary>
	/// StdCall with no arguments, returning a CRuntimeClass pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CRuntimeClass* cmk();

	/// <summary>
	/// Cdecl with one 8-bit string, returning int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cml(sbyte* p0);

	/// <summary>
	/// Creates class p0, optionally aggregated under p1, in context p2 and asks for interface p3.
	/// On S_OK (0), *p4 holds a pointer with one reference to release; otherwise *p4 is null. COM
	/// must already be initialized on this thread.
	/// </summary>
	[DllImport("ole32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);

	/// <summary>
	/// Allocates a length-prefixed BSTR copy of the null-terminated UTF-16 string p0. It returns
	/// null if p0 is null or memory runs out, and the copy must be freed with SysFreeString.
	/// </summary>
	[DllImport("oleaut32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static char* SysAllocString(char* p0);

	/// <summary>
	/// Returns one signed byte, not a pointer, for index p1.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static sbyte cmm(StringView* p0, int p1);

	/// <summary>
	/// Passes a single sbyte to the ComStringHandle and returns int; cmo has the same shape.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static int cmn(ComStringHandle* p0, sbyte p1);

	/// <summary>
	/// Same shape as cmn.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int cmo(ComStringHandle* p0, sbyte p1);

	/// <summary>
	/// Another ComStringHandle and two ints, returning a ComStringHandle pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static ComStringHandle* cmp(ComStringHandle* p0, ComStringHandle* p1, int p2, int p3);

	/// <summary>
	/// Returns a pointer to 16-bit characters from the ComStringHandle.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	public unsafe extern static char* cmq(ComStringHandle* p0);

	/// <summary>
	/// CFile-only ThisCall with no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static void cmr(CFile* p0);

	/// <summary>
	/// Takes and returns a CFile pointer.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static CFile* cms(CFile* p0);

	/// <summary>
	/// Writes up to p2 items of p1 bytes each and returns how many whole items were written.
	/// Writing 10 items of 4 bytes returns 10 on success, and anything lower means an error.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

	/// <summary>
	/// Opens file p1 with mode p2 and stores the stream in *p0. Returns 0 on success; otherwise it
	/// returns an error code and leaves *p0 null.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int fopen_s(_iobuf** p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// StdCall with an 8-bit path and a CFileStatus pointer that native code fills.
	/// </summary>
	[DllImport("native", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int cmt(sbyte* p0, CFileStatus* p1);

	/// <summary>
	/// Creates one directory level and returns 0 on success, or -1 if it exists or its parent is
	/// missing. Nested paths therefore need one call per level, from the top down.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("native", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	public unsafe extern static int _mkdir(sbyte* p0);

	/// <summary>
	/// Writes the path of CSIDL folder p1 into p4, which must hold at least 260 bytes (MAX_PATH),
	/// and returns 0 (S_OK) on success. p2 is an access token, and null means the current user.
	/// </summary>
	[DllImport("shell32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int SHGetFolderPathA(HWND__* p0, int p1, void* p2, uint p3, sbyte* p4);

	/// <summary>
	/// Writes the full path of module p0 into p1, where null means the running executable, and
	/// returns its length without the terminator. A return equal to p2 means the path was
	/// truncated.
	/// </summary>
	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
	[MethodImplAttribute(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);
}
