using System.Runtime.InteropServices;

/// <summary>
/// CListCtrlEx (252 bytes) is a CListCtrl of 84 bytes, its window handle at +32, with the row records
/// (a CPtrArray: data at +120, size at +124) at +116, the column records (a CPtrArray of ColumnInfo*)
/// at +136, the ticked count at +0xc0 and the default colours at +200 and +0xcc. A row record,
/// ItemData (52 bytes), holds the row data at +0x10, the row's cells (a CArray of CellInfo*, one per
/// column: data at +0x18, size at +0x1c) at +0x14, the colours at +0x28 and +0x2c and the value at
/// +48. A CellInfo (24 bytes) holds its state at +0xc and its colours at +0x10 and +0x14.
/// </summary>
internal partial class Module1 {
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal unsafe delegate int ListWindowProcedure(CListCtrlEx* p, uint message, uint wParam, int lParam);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal unsafe delegate void ListNotifyHandler(CListCtrlEx* p, tagNMHDR* pNMHDR, int* pResult);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal unsafe delegate int ListNotifyHandlerEx(CListCtrlEx* p, tagNMHDR* pNMHDR, int* pResult);

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int CompareRows(int nItem1, int nItem2, int lParamSort);

    /// <summary>
    /// Hands the stand-in CListCtrlEx's virtual WindowProc and its message map's reflected
    /// notifications: LVN_ITEMCHANGED, LVN_DELETEITEM, LVN_COLUMNCLICK, NM_CLICK and
    /// LVN_BEGINLABELEDIT.
    /// </summary>
    [DllImport("native", CallingConvention = CallingConvention.Cdecl)]
    internal extern static void AfxBindListCtrlEx(ListWindowProcedure windowProc, ListNotifyHandler onItemChanged, ListNotifyHandler onDeleteItem, ListNotifyHandler onColumnClick, ListNotifyHandlerEx onClick, ListNotifyHandler onBeginLabelEdit);

    private static readonly CompareRows compareRows = CompareRowTexts;

    /// <summary>
    /// The delegates that the stand-in calls, kept alive for the life of the program.
    /// </summary>
    private static System.Delegate[] listCallbacks;

    internal static unsafe void BindListCtrlEx() {
        var windowProc = new ListWindowProcedure(WindowProcOverride);
        var onItemChanged = new ListNotifyHandler(OnItemChangedNotify);
        var onDeleteItem = new ListNotifyHandler(OnDeleteItemNotify);
        var onColumnClick = new ListNotifyHandler(OnColumnClick);
        var onClick = new ListNotifyHandlerEx(HandleNotifyResult);
        var onBeginLabelEdit = new ListNotifyHandler(OnBeginLabelEditNotify);
        listCallbacks = new System.Delegate[] { windowProc, onItemChanged, onDeleteItem, onColumnClick, onClick, onBeginLabelEdit };
        AfxBindListCtrlEx(windowProc, onItemChanged, onDeleteItem, onColumnClick, onClick, onBeginLabelEdit);
    }

    internal static unsafe CListCtrlEx.ItemData* ConstructItemData(CListCtrlEx.ItemData* p, uint dwData) {
        ClearBlock(p, 52);
        *(int*)((nint)p + 0x28) = -1;
        *(int*)((nint)p + 0x2c) = -1;
        *(int*)((nint)p + 48) = (int)dwData;
        return p;
    }

    /// <summary>
    /// Takes the row's record out of the array at +116 and frees it with its cells.
    /// </summary>
    internal static unsafe void RemoveItemData(CListCtrlEx* p, int nItem) {
        CListCtrlEx.ItemData* record = (CListCtrlEx.ItemData*)clp((CListCtrl*)p, nItem);
        if (record == null) {
            return;
        }
        int* records = *(int**)((nint)p + 120);
        for (int index = 0; index < *(int*)((nint)p + 124); index++) {
            if (records[index] == (int)record) {
                cll((CPtrArray*)((nint)p + 116), index, 1);
                break;
            }
        }
        int* cells = *(int**)((nint)record + 0x18);
        for (int column = 0; column < *(int*)((nint)record + 0x1c); column++) {
            delete((void*)cells[column]);
        }
        delete(cells);
        delete(record);
    }

    /// <summary>
    /// Sorts the rows by the column's text through LVM_SORTITEMSEX, so each row keeps its record.
    /// </summary>
    internal static unsafe void SortByColumn(CListCtrlEx* p, int nColumn, int bAscending) {
        int* sort = stackalloc int[3];
        sort[0] = (int)p;
        sort[1] = nColumn;
        sort[2] = bAscending;
        SendMessageA(*(HWND__**)((nint)p + 32), 0x1051, (uint)sort, (int)Marshal.GetFunctionPointerForDelegate(compareRows));
    }

    private static unsafe int CompareRowTexts(int nItem1, int nItem2, int lParamSort) {
        int* sort = (int*)lParamSort;
        int order = string.CompareOrdinal(ItemText((CListCtrlEx*)sort[0], nItem1, sort[1]), ItemText((CListCtrlEx*)sort[0], nItem2, sort[1]));
        return sort[2] != 0 ? order : -order;
    }

    /// <summary>
    /// A cell's text through LVM_GETITEMTEXT.
    /// </summary>
    internal static unsafe string ItemText(CListCtrlEx* p, int nItem, int nSubItem) {
        int* item = stackalloc int[13];
        sbyte* text = stackalloc sbyte[256];
        item[2] = nSubItem;
        item[5] = (int)text;
        item[6] = 256;
        SendMessageA(*(HWND__**)((nint)p + 32), 0x102d, (uint)nItem, (int)item);
        return new string(text);
    }

    /// <summary>
    /// A click on a cell that has a CellInfo flips the cell's state between 0 and 1 and is handled
    /// (1); a click on any other cell is not (0).
    /// </summary>
    internal static unsafe int ProcessItemNotification(CListCtrlEx* p, int nItem, int nSubItem) {
        CListCtrlEx.CellInfo* cell = GetCellInfo(p, nItem, nSubItem);
        if (cell == null) {
            return 0;
        }
        *(int*)((nint)cell + 0xc) = *(int*)((nint)cell + 0xc) == 0 ? 1 : 0;
        return 1;
    }

    internal static unsafe int GetColumnCount(CListCtrlEx* p) {
        CWnd* header = (CWnd*)clk((CListCtrl*)p);
        return SendMessageA(*(HWND__**)((nint)header + 32), 0x1200, 0, 0);
    }

    internal static unsafe CListCtrlEx.ColumnInfo* GetColumnInfo(CListCtrlEx* p, int nColumn) {
        if (nColumn < 0 || nColumn >= *(int*)((nint)p + 144)) {
            return null;
        }
        return (CListCtrlEx.ColumnInfo*)(*(int**)((nint)p + 140))[nColumn];
    }

    internal static unsafe CListCtrlEx.CellInfo* GetCellInfo(CListCtrlEx* p, int nRow, int nColumn) {
        CListCtrlEx.ItemData* record = (CListCtrlEx.ItemData*)clp((CListCtrl*)p, nRow);
        if (record == null || nColumn < 0 || nColumn >= *(int*)((nint)record + 0x1c)) {
            return null;
        }
        return (CListCtrlEx.CellInfo*)(*(int**)((nint)record + 0x18))[nColumn];
    }

    /// <summary>
    /// The row that message 0x40a carries becomes the selected and focused one.
    /// </summary>
    internal static unsafe void SelectRow(CListCtrlEx* p, int nRow) {
        int* item = stackalloc int[13];
        item[3] = 3;
        item[4] = 3;
        SendMessageA(*(HWND__**)((nint)p + 32), 0x102b, (uint)nRow, (int)item);
    }
}
