using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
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

/// <summary>
/// The program's start, in place of the native CRT start: it plays the host's part, creating the
/// application and the main dialog, loading the host's estimates and turning typed commands into the
/// user's actions on the dialog.
/// </summary>
internal partial class Module1 {
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate void RaiseCallback(IntPtr kind, int code);

    [DllImport("native", CallingConvention = CallingConvention.Cdecl)]
    internal extern static void AfxSetRaiseCallback(RaiseCallback callback);

    /// <summary>
    /// A user's click on a list view: on a cell, or with nItem -1 on column nSubItem's header.
    /// </summary>
    [DllImport("native", CallingConvention = CallingConvention.Cdecl)]
    internal unsafe extern static void ListViewClick(HWND__* list, int nItem, int nSubItem);

    private static RaiseCallback raiseCallback;

    /// <summary>
    /// Room for the program's objects: the main dialog's last control ends at 2520, and the
    /// application and the About box hold no more than the stand-in's CWinApp and CDialog.
    /// </summary>
    private const int ApplicationSize = 256, EstimateDialogSize = 2520, AboutDialogSize = 128;

    private const int AboutDialogId = 100, EstimateDialogId = 102, MainFrameIconId = 128;

    private static readonly string[] ColumnHeadings = { "Ref No", "Date", "Customer", "Amount", "Memo" };

    /// <summary>
    /// The host data file's columns, as TransList offsets: TxnID, TxnType, TxnDate, RefNumber, the
    /// customer's ListID and FullName, Amount (the double at 48) and Memo.
    /// </summary>
    private static readonly int[] HostDataOffsets = { 0, 4, 8, 12, 16, 20, 48, 56 };

    /// <summary>
    /// Refuses a 64-bit runtime, whose pointers the 4-byte fields cannot hold, and registers what
    /// the stand-in calls back: the error callback and CListCtrlEx's members.
    /// </summary>
    internal static void RegisterNativeCallbacks() {
        if (IntPtr.Size != 4) {
            throw new PlatformNotSupportedException("the program runs only in a 32-bit process");
        }
        raiseCallback = (kind, code) => throw new NativeException(Marshal.PtrToStringAnsi(kind), code);
        AfxSetRaiseCallback(raiseCallback);
        BindListCtrlEx();
    }

    internal static unsafe int Main(string[] args) {
        if (args.Length != 1) {
            Console.Error.WriteLine("usage: Program <the host's estimates file>");
            return 2;
        }
        RegisterNativeCallbacks();
        // The module's static initialiser, which the CRT start runs before anything else.
        RegisterExitHandler();
        CEstimateToolApp* app = (CEstimateToolApp*)NewBlock(ApplicationSize);
        cjg((CWinApp*)app, null);
        InitializeApplication(app);
        CEstimateToolDlg* dialog = CreateEstimateDialog();
        LoadEstimates(dialog, args[0]);
        RefreshLineItems(dialog);
        PrintList(dialog);
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit") {
            if (RunCommand(dialog, line.Trim())) {
                PrintList(dialog);
            }
        }
        RunExitList();
        return 0;
    }

    internal static unsafe byte* NewBlock(int size) {
        byte* block = (byte*)@new((uint)size);
        ClearBlock(block, size);
        return block;
    }

    /// <summary>
    /// The dialog's constructor, its window from the template, the exchange that binds its controls,
    /// the list's initialisation with its check boxes (LVS_EX_CHECKBOXES) and its columns.
    /// </summary>
    internal static unsafe CEstimateToolDlg* CreateEstimateDialog() {
        CEstimateToolDlg* dialog = (CEstimateToolDlg*)NewBlock(EstimateDialogSize);
        chz((CDialog*)dialog, EstimateDialogId, null);
        *(int*)((nint)dialog + 1172) = (int)LoadIconA(AfxFindResourceHandle((sbyte*)MainFrameIconId, (sbyte*)14), (sbyte*)MainFrameIconId);
        akd((CDialog*)dialog, (sbyte*)EstimateDialogId, null);
        int* exchange = stackalloc int[4];
        exchange[1] = (int)dialog;
        ExchangeEstimateControls(dialog, (CDataExchange*)exchange);
        CListCtrlEx* list = (CListCtrlEx*)((nint)dialog + 1176);
        InitializeListControl(list);
        SendMessageA(*(HWND__**)((nint)list + 32), 0x1036, 4u, 4);
        for (int column = 0; column < ColumnHeadings.Length; column++) {
            IntPtr heading = Marshal.StringToHGlobalAnsi(ColumnHeadings[column]);
            cet((CListCtrl*)list, column, (sbyte*)heading, 0, 100, -1);
            Marshal.FreeHGlobal(heading);
        }
        return dialog;
    }

    /// <summary>
    /// Reads the host's tab-separated estimates into the dialog's TransList vector at +1124.
    /// </summary>
    internal static unsafe void LoadEstimates(CEstimateToolDlg* p, string path) {
        var lines = new List<string[]>();
        foreach (string line in File.ReadAllLines(path)) {
            if (line.Length > 0 && line[0] != '#') {
                lines.Add(line.Split('\t'));
            }
        }
        byte* records = NewBlock(lines.Count * 104);
        for (int row = 0; row < lines.Count; row++) {
            for (int field = 0; field < HostDataOffsets.Length && field < lines[row].Length; field++) {
                byte* target = records + row * 104 + HostDataOffsets[field];
                if (HostDataOffsets[field] == 48) {
                    *(double*)target = double.Parse(lines[row][field], CultureInfo.InvariantCulture);
                } else {
                    IntPtr text = Marshal.StringToHGlobalAnsi(lines[row][field]);
                    AssignBstr((_bstr_t*)target, (sbyte*)text);
                    Marshal.FreeHGlobal(text);
                }
            }
        }
        int* loaded = (int*)NewBlock(24);
        loaded[3] = (int)records;
        loaded[4] = loaded[5] = (int)(records + lines.Count * 104);
        AssignTxnVector((std.TransVector*)((nint)p + 1124), (std.TransVector*)loaded);
        ClearTransList((std.TransVector*)loaded);
        delete(loaded);
    }

    /// <summary>
    /// Empties the list and inserts one row per TransList record: Ref No, Date, Customer, Amount and
    /// Memo.
    /// </summary>
    internal static unsafe void FillEstimateList(CEstimateToolDlg* p) {
        CListCtrlEx* list = (CListCtrlEx*)((nint)p + 1176);
        while (GetListItemCount((CListCtrl*)list) > 0) {
            DeleteListItem(list, 0);
        }
        byte* first = *(byte**)((nint)p + 1124 + 12);
        byte* last = *(byte**)((nint)p + 1124 + 16);
        int row = 0;
        for (byte* record = first; record != last; record += 104, row++) {
            InsertListItem(list, row, GetBstrPointer((_bstr_t*)(record + 12)));
            cep((CListCtrl*)list, row, 1, GetBstrPointer((_bstr_t*)(record + 8)));
            cep((CListCtrl*)list, row, 2, GetBstrPointer((_bstr_t*)(record + 20)));
            IntPtr amount = Marshal.StringToHGlobalAnsi((*(double*)(record + 48)).ToString("F2", CultureInfo.InvariantCulture));
            cep((CListCtrl*)list, row, 3, (sbyte*)amount);
            Marshal.FreeHGlobal(amount);
            cep((CListCtrl*)list, row, 4, GetBstrPointer((_bstr_t*)(record + 56)));
        }
    }

    /// <summary>
    /// The About box: its CDialog base, its window from the template (which shows it), its
    /// initialisation and exchange, and its closing. Returns whether it was shown.
    /// </summary>
    internal static unsafe bool ShowAbout(CEstimateToolDlg* parent) {
        CAboutDlg* about = (CAboutDlg*)NewBlock(AboutDialogSize);
        chz((CDialog*)about, AboutDialogId, (CWnd*)parent);
        bool shown = akd((CDialog*)about, (sbyte*)AboutDialogId, (CWnd*)parent) != 0;
        int* exchange = stackalloc int[4];
        exchange[1] = (int)about;
        InitAboutDialog(about);
        ExchangeAboutData(about, (CDataExchange*)exchange);
        cfy((CWnd*)about);
        delete(about);
        return shown;
    }

    /// <summary>
    /// One typed command, a user's action on the dialog. Returns false, with a short error, for an
    /// unknown command or a row or column out of range.
    /// </summary>
    internal static unsafe bool RunCommand(CEstimateToolDlg* p, string command) {
        CListCtrlEx* list = (CListCtrlEx*)((nint)p + 1176);
        HWND__* listWindow = *(HWND__**)((nint)list + 32);
        HWND__* selectAll = *(HWND__**)((nint)p + 1712);
        string[] words = command.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        string name = words.Length > 0 ? words[0] : "";
        bool takesRow = name == "tick" || name == "untick" || name == "select" || name == "sort";
        int limit = name == "sort" ? GetColumnCount(list) : GetListItemCount((CListCtrl*)list);
        if (words.Length != (takesRow ? 2 : 1)) {
            Console.WriteLine("unknown command: " + command);
            return false;
        }
        int row = 0;
        if (takesRow && !(int.TryParse(words[1], out row) && row >= 0 && row < limit)) {
            Console.WriteLine("out of range: " + words[1]);
            return false;
        }
        switch (name) {
        case "selectall":
            SendMessageA(selectAll, 0xf1, SendMessageA(selectAll, 0xf0, 0, 0) == 1 ? 0u : 1u, 0);
            SetAllListItemsChecked(p);
            return true;
        case "refresh":
            RefreshLineItems(p);
            return true;
        case "vendors":
            RefreshVendors(p);
            return true;
        case "services":
            RefreshServices(p);
            return true;
        case "reset":
            ResetDialogState(p);
            return true;
        case "tick":
        case "untick":
            cjp((CListCtrl*)list, row, name == "tick" ? 1 : 0);
            return true;
        case "select":
            ListViewClick(listWindow, row, 0);
            return true;
        case "delete":
            DeleteSelectedItems(list);
            return true;
        case "sort":
            ListViewClick(listWindow, -1, row);
            return true;
        case "about":
            return ShowAbout(p);
        }
        Console.WriteLine("unknown command: " + command);
        return false;
    }

    /// <summary>
    /// Each row with its check mark, a * when selected, and its texts; then the ticked count.
    /// </summary>
    internal static unsafe void PrintList(CEstimateToolDlg* p) {
        CListCtrlEx* list = (CListCtrlEx*)((nint)p + 1176);
        int columns = GetColumnCount(list);
        for (int row = 0; row < GetListItemCount((CListCtrl*)list); row++) {
            var texts = new string[columns];
            for (int column = 0; column < columns; column++) {
                texts[column] = ItemText(list, row, column);
            }
            bool selected = SendMessageA(*(HWND__**)((nint)list + 32), 0x102c, (uint)row, 2) != 0;
            Console.WriteLine("{0} [{1}]{2} {3}", row, cjo((CListCtrl*)list, row) == 1 ? "x" : " ", selected ? "*" : " ", string.Join(" | ", texts));
        }
        Console.WriteLine("ticked: " + *(int*)((nint)list + 0xc0));
    }
}
