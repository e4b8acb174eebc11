using System;

internal partial class Module1 {
    internal static unsafe CListCtrlEx.ItemData* ConstructItemData(CListCtrlEx.ItemData* p, uint dwData) { throw new NotImplementedException(); }
    internal static unsafe void RemoveItemData(CListCtrlEx* p, int nItem) { throw new NotImplementedException(); }
    internal static unsafe void SortByColumn(CListCtrlEx* p, int nColumn, int bAscending) { throw new NotImplementedException(); }
    internal static unsafe int ProcessItemNotification(CListCtrlEx* p, int nItem, int nSubItem) { throw new NotImplementedException(); }
    internal static unsafe int aqn(CListCtrlEx* p) { throw new NotImplementedException(); }
    internal static unsafe CListCtrlEx.ColumnInfo* aqe(CListCtrlEx* p, int nColumn) { throw new NotImplementedException(); }
    internal static unsafe CListCtrlEx.CellInfo* aql(CListCtrlEx* p, int nRow, int nColumn) { throw new NotImplementedException(); }
    internal static unsafe void aqm(CListCtrlEx* p, int nRow) { throw new NotImplementedException(); }
}
