/*
 * Exercises the main estimate dialog through its native entry points and checks the results in raw
 * memory and through window messages. Dialog builds a dialog and feeds LoadEstimates a temporary
 * tab-separated file with one line per estimate; tests then call the refresh methods before
 * reading rows back from the list at offset 1176. Check boxes are driven with BM_SETCHECK (0xf1)
 * and read with BM_GETCHECK (0xf0), and enabled state is read from what EnableWindow returns. The
 * constructor registers the native callbacks before any other native call.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class DialogTests {
    [DllImport("native")]
    private static extern int SysStringCount();

    /// <summary>
    /// Fourteen controls: the list at 1176, then thirteen more 84 bytes apart from 1428 (1428 + 12
    /// × 84 = 2436).
    /// </summary>
    private static readonly int[] ControlOffsets = { 1176, 1428, 1512, 1596, 1680, 1764, 1848, 1932, 2016, 2100, 2184, 2268, 2352, 2436 };

    public DialogTests() {
        Module1.RegisterNativeCallbacks();
    }

    /// <summary>The main dialog as the start makes it, with count estimates of the host loaded.</summary>
    internal static CEstimateToolDlg* Dialog(int count) {
        CEstimateToolDlg* dialog = Module1.CreateEstimateDialog();
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, Enumerable.Range(0, count).Select(i =>
            string.Join("\t", "TXN-" + i, "Estimate", "2026-12-0" + i, "EST-" + i, "C-" + i, "Customer " + i, (i * 10.5).ToString(System.Globalization.CultureInfo.InvariantCulture), "Memo " + i)));
        Module1.LoadEstimates(dialog, path);
        // The file is gone once LoadEstimates returns, so the dialog must already hold everything
        // it read.
        File.Delete(path);
        return dialog;
    }

    internal static CListCtrlEx* List(CEstimateToolDlg* dialog) {
        return (CListCtrlEx*)((byte*)dialog + 1176);
    }

    internal static HWND__* Window(void* control) {
        // A control's window handle is the word at offset 32 of its CWnd.
        return *(HWND__**)((byte*)control + 32);
    }

    [Fact]
    public void ExchangeBindsEachControlsWindow() {
        CEstimateToolDlg* dialog = Module1.CreateEstimateDialog();
        int[] windows = ControlOffsets.Select(offset => (int)Window((byte*)dialog + offset)).ToArray();
        // Every control got a window, and no two controls share one.
        Assert.DoesNotContain(0, windows);
        Assert.Equal(windows.Length, windows.Distinct().Count());
        // Looking up the select-all handle returns the very CWnd at offset 1680, so the dialog's
        // own object is the one registered for that window.
        Assert.True(Module1.cli(Window((byte*)dialog + 1680)) == (CWnd*)((byte*)dialog + 1680));
        Assert.True(Module1.GetIconHandle(dialog) != null);
    }

    [Fact]
    public void SelectAllTicksThenClearsEveryRow() {
        CEstimateToolDlg* dialog = Dialog(3);
        Module1.RefreshLineItems(dialog);
        HWND__* selectAll = Window((byte*)dialog + 1680);
        Module1.SendMessageA(selectAll, 0xf1, 1u, 0);
        Module1.SetAllListItemsChecked(dialog);
        Assert.All(Enumerable.Range(0, 3), row => Assert.Equal(1, Module1.cjo((CListCtrl*)List(dialog), row)));
        // The list's ticked-row counter at 0xc0 follows all three rows.
        Assert.Equal(3, *(int*)((byte*)dialog + 1176 + 0xc0));
        Module1.SendMessageA(selectAll, 0xf1, 0u, 0);
        Module1.SetAllListItemsChecked(dialog);
        Assert.All(Enumerable.Range(0, 3), row => Assert.Equal(0, Module1.cjo((CListCtrl*)List(dialog), row)));
        Assert.Equal(0, *(int*)((byte*)dialog + 1176 + 0xc0));
    }

    [Fact]
    public void RefreshListsTheRecordsAndLeavesTheListAloneWithoutAny() {
        int before = SysStringCount();
        CEstimateToolDlg* dialog = Dialog(3);
        Module1.RefreshVendors(dialog);
        Module1.RefreshLineItems(dialog);
        Assert.Equal(3, Module1.GetListItemCount((CListCtrl*)List(dialog)));
        // Row 2's columns: reference, date, customer name, amount to two decimals, memo.
        Assert.Equal(new[] { "EST-2", "2026-12-02", "Customer 2", "21.00", "Memo 2" }, Enumerable.Range(0, 5).Select(column => Module1.ItemText(List(dialog), 2, column)));
        // Clearing the transaction vector at 1124 releases each string the load made, so the
        // system string count returns to where it started.
        Module1.ClearTransList((std.TransVector*)((byte*)dialog + 1124));
        Assert.Equal(before, SysStringCount());

        CEstimateToolDlg* empty = Dialog(0);
        // A row inserted by hand before the refresh is still the only row afterwards, so with no
        // estimates loaded RefreshServices leaves the list as it was.
        Module1.InsertListItem(List(empty), 0, null);
        Module1.RefreshServices(empty);
        Assert.Equal(1, Module1.GetListItemCount((CListCtrl*)List(empty)));
    }

    [Fact]
    public void ResetClearsTheCheckBoxAndEnablesTheControls() {
        CEstimateToolDlg* dialog = Module1.CreateEstimateDialog();
        HWND__* selectAll = Window((byte*)dialog + 1680);
        Module1.SendMessageA(selectAll, 0xf1, 1u, 0);
        Module1.DisableWindow((CWnd*)((byte*)dialog + 1428));
        Module1.ResetDialogState(dialog);
        // BM_GETCHECK returns 0: the reset cleared the box.
        Assert.Equal(0, Module1.SendMessageA(selectAll, 0xf0, 0u, 0));
        // EnableWindow returns 0 when the window was already enabled, showing that the reset
        // re-enabled the control disabled above.
        Assert.Equal(0, Module1.EnableWindow(Window((byte*)dialog + 1428), 1));
    }

    [Fact]
    public void AboutBoxIsShownAndClosed() {
        Assert.True(Module1.ShowAbout(Module1.CreateEstimateDialog()));
    }

    [Fact]
    public void DisableAndEnableChangeTheControlsState() {
        CEstimateToolDlg* dialog = Module1.CreateEstimateDialog();
        var control = (CWnd*)((byte*)dialog + 1512);
        Module1.DisableWindow(control);
        // A non-zero return means the control was disabled before this call.
        Assert.NotEqual(0, Module1.EnableWindow(Window(control), 0));
        Module1.EnableWindowItem(control);
        Assert.Equal(0, Module1.EnableWindow(Window(control), 1));
    }

    [Fact]
    public void MessageBoxIsAnsweredWithOk() {
        CEstimateToolDlg* dialog = Module1.CreateEstimateDialog();
        // A short zero-terminated text serves as both message and caption; the expected 1 is IDOK.
        fixed (byte* text = new byte[] { 0x68, 0x69, 0 }) {
            Assert.Equal(1, Module1.ShowMessageBox((CWnd*)dialog, (sbyte*)text, (sbyte*)text, 0u));
        }
    }

    [Fact]
    public void ProgressMessagesSetStepAndReadPosition() {
        var progress = (CProgressCtrl*)RecordTests.Block(84);
        fixed (byte* name = new byte[] { 0x6d, 0x73, 0x63, 0x74, 0x6c, 0x73, 0x5f, 0x70, 0x72, 0x6f, 0x67, 0x72, 0x65, 0x73, 0x73, 0x33, 0x32, 0 }) {
            // Gives the 84-byte block a window through cfx with the zero-terminated name, so the
            // progress messages below have a target; the range stays at 0 to 100, as the clamping
            // at 150 shows.
            Module1.cfx((CWnd*)progress, 0u, (sbyte*)name, null, 0u, 0, 0, 0, 0, null, null, null);
        }
        // Each setter returns the old value: 0 before the first position, and 10 as the step in
        // force before StepProgress sets 30.
        Assert.Equal(0, Module1.SetProgressPosition(progress, 50));
        Assert.Equal(10, Module1.StepProgress(progress, 30));
        // Changing the step does not move the bar.
        Assert.Equal(50, Module1.GetProgressPosition(progress));
        Assert.Equal(50, Module1.GetProgressPosition(progress));
        // 150 is outside the 0-100 range, so the position is clamped to 100.
        Assert.Equal(50, Module1.SetProgressPosition(progress, 150));
        Assert.Equal(100, Module1.GetProgressPosition(progress));
        Assert.Equal(100, Module1.SetProgressPosition(progress, 0));
    }

    [Fact]
    public void CommandsRefuseUnknownWordsAndRowsOutOfRange() {
        CEstimateToolDlg* dialog = Dialog(2);
        Module1.RefreshLineItems(dialog);
        // Two rows means valid indexes 0 and 1, so row 2 is refused just like an unknown command
        // word.
        Assert.False(Module1.RunCommand(dialog, "tick 2"));
        Assert.False(Module1.RunCommand(dialog, "frobnicate"));
        Assert.True(Module1.RunCommand(dialog, "tick 1"));
        Assert.Equal(1, Module1.cjo((CListCtrl*)List(dialog), 1));
    }
}
