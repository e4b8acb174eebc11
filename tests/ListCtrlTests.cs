/*
 * Tests the extended list control at offset 1176 of a fresh main dialog: row records, deletion,
 * ticked-row counting, custom drawing, cell states, sorting and clicks. Rows are inserted from
 * ANSI text, and tests reach into the control through its offsets and into each row's record
 * returned by clp. Selection and state are set and read with LVM_SETITEMSTATE (0x102b) and
 * LVM_GETITEMSTATE (0x102c). Cells are built by hand as 24-byte CellInfo blocks hung in the row
 * record's cell array.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class ListCtrlTests {
    public ListCtrlTests() {
        Module1.RegisterNativeCallbacks();
    }

    /// <summary>The main dialog's list, with one row per text.</summary>
    private static CListCtrlEx* List(params string[] texts) {
        CListCtrlEx* list = DialogTests.List(Module1.CreateEstimateDialog());
        for (int row = 0; row < texts.Length; row++) {
            IntPtr text = Marshal.StringToHGlobalAnsi(texts[row]);
            Module1.InsertListItem(list, row, (sbyte*)text);
            // The text is freed right after the insert, so InsertListItem must keep its own copy.
            Marshal.FreeHGlobal(text);
        }
        return list;
    }

    private static int Send(CListCtrlEx* list, uint message, int wParam, int lParam) {
        return Module1.SendMessageA(DialogTests.Window(list), message, (uint)wParam, lParam);
    }

    private static void Select(CListCtrlEx* list, int row) {
        // A 52-byte LVITEM with state and stateMask both LVIS_SELECTED (2), sent with
        // LVM_SETITEMSTATE to select the row.
        int* item = stackalloc int[13];
        item[3] = item[4] = 2;
        Send(list, 0x102b, row, (int)item);
    }

    private static int Ticked(CListCtrlEx* list) {
        return *(int*)((byte*)list + 0xc0);
    }

    private static byte* Record(CListCtrlEx* list, int row) {
        return (byte*)Module1.clp((CListCtrl*)list, row);
    }

    /// <summary>Gives the row's record a CellInfo in the column, with that state and colours.</summary>
    private static byte* Cell(CListCtrlEx* list, int row, int column, int state, int back, int text) {
        byte* record = Record(list, row);
        // Grows the record's cell array to column + 1 entries so the column index is valid.
        Module1.SetCellArraySize((CellInfoArray*)(record + 0x14), column + 1, -1);
        // The new cell is stored through the array's data pointer at record offset 0x18.
        byte* cell = Module1.NewBlock(24);
        *(int*)(cell + 0xc) = state;
        *(int*)(cell + 0x10) = back;
        *(int*)(cell + 0x14) = text;
        (*(int**)(record + 0x18))[column] = (int)cell;
        return cell;
    }

    [Fact]
    public void RowRecordsAreMadeSetFreedAndOnlySelectedRowsDeleted() {
        CListCtrlEx* list = List("r0", "r1", "r2", "r3");
        Assert.Equal(4, *(int*)((byte*)list + 124));
        // A fresh row's data is 0.
        Assert.Equal(0u, Module1.GetItemData(list, 1));
        byte* record = Record(list, 1);
        Module1.SetItemData(list, 1, 77u);
        Assert.Equal(77u, Module1.GetItemData(list, 1));
        // Setting the data reuses the row's existing record instead of making another.
        Assert.True(record == Record(list, 1));
        Assert.Equal(4, *(int*)((byte*)list + 124));

        Select(list, 1);
        Select(list, 3);
        // Only rows 1 and 3 are selected, so r0 and r2 remain and the row count drops to 2.
        Module1.DeleteSelectedItems(list);
        Assert.Equal(new[] { "r0", "r2" }, Enumerable.Range(0, 2).Select(row => Module1.ItemText(list, row, 0)));
        Assert.Equal(2, *(int*)((byte*)list + 124));
        Module1.DeleteListItem(list, 0);
        Assert.Equal(1, *(int*)((byte*)list + 124));
        Assert.Equal("r2", Module1.ItemText(list, 0, 0));
    }

    private static int[] Draw(CListCtrlEx* list, int row, int column) {
        // dwDrawStage 0x30001 is CDDS_ITEMPREPAINT with CDDS_SUBITEM, which asks for the colours
        // of one cell; row and column go at offsets 36 and 56.
        byte* draw = RecordTests.Block(60);
        *(int*)(draw + 12) = 0x30001;
        *(int*)(draw + 36) = row;
        *(int*)(draw + 56) = column;
        int result = -1;
        Module1.OnCustomDraw(list, (tagNMHDR*)draw, &result);
        // Returns the result, then clrTextBk at 0x34 and clrText at 0x30.
        return new[] { result, *(int*)(draw + 0x34), *(int*)(draw + 0x30) };
    }

    [Fact]
    public void CustomDrawTakesTheCellThenTheRowThenTheDefaults() {
        CListCtrlEx* list = List("r0", "r1");
        byte* record = Record(list, 0);
        *(int*)(record + 0x28) = 0x111111;
        *(int*)(record + 0x2c) = 0x222222;
        // With no CellInfo the row's own colours are used, and the result is 2 (CDRF_NEWFONT).
        Assert.Equal(new[] { 2, 0x111111, 0x222222 }, Draw(list, 0, 1));
        Cell(list, 0, 1, 0, 0x333333, -1);
        // The cell's background wins, and its text colour of -1 falls back to 0 rather than to the
        // row's colour.
        Assert.Equal(new[] { 2, 0x333333, 0 }, Draw(list, 0, 1));
        // A row with no colours set is drawn black on white.
        Assert.Equal(new[] { 2, 0xffffff, 0 }, Draw(list, 1, 0));
        int result = 0;
        byte* prepaint = RecordTests.Block(60);
        *(int*)(prepaint + 12) = 1;
        // At CDDS_PREPAINT (1) the handler asks for item notifications, CDRF_NOTIFYITEMDRAW
        // (0x20).
        Assert.Equal(1, Module1.OnCustomDraw(list, (tagNMHDR*)prepaint, &result));
        Assert.Equal(0x20, result);
    }

    [Fact]
    public void CellStateWinsThenRowDataOrColumnFlagsWithinRange() {
        CListCtrlEx* list = List("r0", "r1");
        for (int column = 0; column < 2; column++) {
            var info = (CListCtrlEx.ColumnInfo*)Module1.NewBlock(40);
            // Column 0 gets flag 0 and column 1 gets flag 5.
            Module1.InitColumnInfo(info, column);
            *(int*)((byte*)info + 0xc) = column * 5;
            Module1.cln((CPtrArray*)((byte*)list + 136), column, info);
        }
        Assert.Equal(0, Module1.GetCellState(list, 0, 0));
        // Row 0 has no state, so column 1's non-zero flag gives 1.
        Assert.Equal(1, Module1.GetCellState(list, 0, 1));
        *(int*)(Record(list, 1) + 0x10) = 9;
        // Row 1's state 9 gives 1 even in column 0, whose flag is 0.
        Assert.Equal(1, Module1.GetCellState(list, 1, 0));
        Cell(list, 1, 0, 0, -1, -1);
        // A CellInfo with state 0 overrides the row state.
        Assert.Equal(0, Module1.GetCellState(list, 1, 0));
        // Row 2, column 9 and row -1 are out of range and give 0.
        Assert.Equal(0, Module1.GetCellState(list, 2, 1));
        Assert.Equal(0, Module1.GetCellState(list, 0, 9));
        Assert.Equal(0, Module1.GetCellState(list, -1, 1));
    }

    [Fact]
    public void TickedCountFollowsStateImageChangesAndDeletes() {
        CListCtrlEx* list = List("r0", "r1", "r2");
        Module1.cjp((CListCtrl*)list, 0, 1);
        Module1.cjp((CListCtrl*)list, 1, 1);
        // Ticking rows 0 and 1 through cjp raises the counter at 0xc0 to 2.
        Assert.Equal(2, Ticked(list));
        Select(list, 1);
        // Selecting a row leaves the count alone.
        Assert.Equal(2, Ticked(list));
        Module1.cjp((CListCtrl*)list, 1, 0);
        Assert.Equal(1, Ticked(list));
        Module1.cjp((CListCtrl*)list, 1, 1);
        Module1.DeleteListItem(list, 1);
        // Deleting the ticked r1 drops the count to 1; the second delete removes r2, which was
        // never ticked, so the count stays 1.
        Module1.DeleteListItem(list, 1);
        Assert.Equal(1, Ticked(list));
    }

    [Fact]
    public void ColumnClickSortsRowsWithTheirRecords() {
        CListCtrlEx* list = List("b", "c", "a");
        for (int row = 0; row < 3; row++) {
            // Each row's data is its first letter's distance from 'a': b = 1, c = 2, a = 0.
            Module1.SetItemData(list, row, (uint)(Module1.ItemText(list, row, 0)[0] - 'a'));
        }
        // Row -1 with column 0 acts as a click on column 0's header, sorting rows by their text,
        // and each row's data moves with it.
        Module1.ListViewClick(DialogTests.Window(list), -1, 0);
        Assert.Equal(new[] { "a", "b", "c" }, Enumerable.Range(0, 3).Select(row => Module1.ItemText(list, row, 0)));
        Assert.Equal(new[] { 0u, 1u, 2u }, Enumerable.Range(0, 3).Select(row => Module1.GetItemData(list, row)));
    }

    [Fact]
    public void ClickOnACellFlipsItsStateOnlyWhereItHasOne() {
        CListCtrlEx* list = List("r0", "r1");
        byte* cell = Cell(list, 1, 2, 0, -1, -1);
        // Clicking row 1, column 2 flips the cell's state from 0 to 1.
        Module1.ListViewClick(DialogTests.Window(list), 1, 2);
        Assert.Equal(1, *(int*)(cell + 0xc));
        // The click also leaves row 1 selected.
        Assert.Equal(2, Send(list, 0x102c, 1, 2));
        int* click = (int*)RecordTests.Block(48);
        click[3] = 0;
        // Item 0 and subitem 2 at offsets 12 and 16 name a cell that has no CellInfo, so nothing
        // flips and both the return and the result are 0.
        click[4] = 2;
        int result = -1;
        Assert.Equal(0, Module1.HandleNotifyResult(list, (tagNMHDR*)click, &result));
        Assert.Equal(0, result);
    }

    [Fact]
    public void Message0x40aSelectsItsRowAndOthersReachTheBaseProcedure() {
        CListCtrlEx* list = List("r0", "r1", "r2");
        // Message 0x40a with wParam 2 selects row 2.
        Send(list, 0x40a, 2, 0);
        // Mask 3 asks for focused and selected, and both come back set.
        Assert.Equal(3, Send(list, 0x102c, 2, 3));
        // 0x1004, LVM_GETITEMCOUNT, goes on to the base procedure and returns 3.
        Assert.Equal(3, Module1.WindowProcOverride(list, 0x1004, 0u, 0));
    }
}
