using System;
using System.Runtime.InteropServices;

/// <summary>
/// The .NET exception that the native stand-in raises for every MFC, CRT and COM error: Kind names
/// the native exception (CMemoryException, COleException, _com_error, ...) and Code its HRESULT or
/// cause.
/// </summary>
internal sealed class NativeException : Exception {
    internal readonly string Kind;
    internal readonly int Code;

    internal NativeException(string kind, int code) : base(kind + " " + code.ToString("x8")) {
        Kind = kind;
        Code = code;
    }
}

internal partial class Module1 {
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void RaiseCallback(IntPtr kind, int code);

    [DllImport("native", CallingConvention = CallingConvention.Cdecl)]
    internal extern static void AfxSetRaiseCallback(RaiseCallback callback);

    private static RaiseCallback raiseCallback;

    /// <summary>
    /// Refuses a 64-bit runtime, whose pointers the 4-byte fields cannot hold, and registers the
    /// callback through which the stand-in raises its errors.
    /// </summary>
    internal static void RegisterErrorCallback() {
        if (IntPtr.Size != 4) {
            throw new PlatformNotSupportedException("the program runs only in a 32-bit process");
        }
        raiseCallback = (kind, code) => throw new NativeException(Marshal.PtrToStringAnsi(kind), code);
        AfxSetRaiseCallback(raiseCallback);
    }

    internal static unsafe int Main(string[] args) {
        RegisterErrorCallback();
        CEstimateToolApp* app = (CEstimateToolApp*)@new(256u);
        cjg((CWinApp*)app, null);
        InitializeApplication(app);
        return 0;
    }

    internal static unsafe void FillEstimateList(CEstimateToolDlg* p) { throw new NotImplementedException(); }
}
