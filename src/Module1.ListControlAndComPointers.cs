internal partial class Module1 {
    /// <summary>
    /// Handles custom-draw notifications. The first three ints read from pNMHDR are the item row,
    /// the subitem column and the draw stage. Stage 0x1 is whole-control prepaint and 0x10001 is
    /// item prepaint; both answer 0x20 (CDRF_NOTIFYITEMDRAW) so the control sends per-subitem
    /// notifications. Only stage 0x30001, subitem prepaint, goes on to pick colours. Every other
    /// stage returns 0 with *pResult 0, so the control draws normally.
    /// </summary>
    internal static unsafe int OnCustomDraw(CListCtrlEx* p, tagNMHDR* pNMHDR, int* pResult) {
        int row = *(int*)((nint)pNMHDR + 36);
        int subItem = *(int*)((nint)pNMHDR + 56);
        *pResult = 0;
        uint drawStage = (uint)(*(int*)((nint)pNMHDR + 12));
        switch (drawStage) {
        case 0x1:
        case 0x10001:
            *pResult = 0x20;
            return 1;
        case 0x30001:
            break;
        default:
            *pResult = 0;
            return 0;
        }
        // 0xffffffff means "no colour chosen" for both values. The lookups below stop at the first
        // level where either colour differs from it.
        uint backColor = 0xffffffff;
        uint textColor = 0xffffffff;
        bool resolved = false;
        // Precedence is cell, then row item data, then column. A level counts as resolved when it
        // sets either colour, so a colour it leaves unset is not taken from a lower level. For
        // example, a cell with only a text colour gives textColor from the cell and backColor
        // 0xffffffff. The row and column are skipped, and the background falls through to the
        // control-wide default read at offset 200.
        CListCtrlEx.CellInfo* cell = GetCellInfo(p, row, subItem);
        if (cell != null) {
            backColor = (uint)(*(int*)((nint)cell + 0x10));
            textColor = (uint)(*(int*)((nint)cell + 0x14));
            resolved = backColor != 0xffffffff || textColor != 0xffffffff;
        }
        if (!resolved) {
            // clp returns the per-row item data for this row. Its colours sit at offsets 0x28 and
            // 0x2c, while a cell's sit at 0x10 and 0x14.
            CListCtrlEx.ItemData* item = (CListCtrlEx.ItemData*)clp((CListCtrl*)p, row);
            if (item != null) {
                backColor = (uint)(*(int*)((nint)item + 0x28));
                textColor = (uint)(*(int*)((nint)item + 0x2c));
                resolved = backColor != 0xffffffff || textColor != 0xffffffff;
            }
        }
        if (!resolved) {
            // The column is the last level, so its values are taken as they are, even when both
            // are still 0xffffffff.
            CListCtrlEx.ColumnInfo* column = GetColumnInfo(p, subItem);
            if (column != null) {
                backColor = (uint)(*(int*)((nint)column + 0x14));
                textColor = (uint)(*(int*)((nint)column + 0x18));
            }
        }
        // The chosen background goes into the notification at offset 0x34 (clrTextBk). Result 2
        // (CDRF_NEWFONT) tells the control to draw with the changed colours.
        if (backColor != 0xffffffff) {
            *(uint*)((nint)pNMHDR + 0x34) = backColor;
            *pResult = 2;
        }
        else {
            // This is the default background cached by InitializeListControl. It is used only when
            // no cell, row or column background applied.
            uint defaultBackColor = (uint)(*(int*)((nint)p + 200));
            if (0xffffffff != defaultBackColor) {
                *(uint*)((nint)pNMHDR + 0x34) = defaultBackColor;
                *pResult = 2;
            }
        }
        // Text colour goes to offset 0x30 (clrText). Either text branch returns 1 at once, because
        // *pResult is already 2.
        if (textColor != 0xffffffff) {
            *(uint*)((nint)pNMHDR + 0x30) = textColor;
            *pResult = 2;
            return 1;
        }
        uint defaultTextColor = (uint)(*(int*)((nint)p + 0xcc));
        if (0xffffffff != defaultTextColor) {
            *(uint*)((nint)pNMHDR + 0x30) = defaultTextColor;
            *pResult = 2;
            return 1;
        }
        // This point is reached only when no text colour was set. The return value then shows
        // whether a background was written: 1 if *pResult was set to 2, otherwise 0.
        if (*pResult == 0) {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// Message 0x40a carries a row index in wParam and goes to SelectRow before the base window
    /// procedure. Every message, including 0x40a, still reaches chn.
    /// </summary>
    internal static unsafe int WindowProcOverride(CListCtrlEx* p, uint message, uint wParam, int lParam) {
        if (message == 0x40a) {
            SelectRow(p, (int)wParam);
        }
        return chn((CWnd*)p, message, wParam, lParam);
    }

    /// <summary>
    /// The default colour cache (offsets 200 and 0xcc) must be filled before custom draw runs.
    /// OnCustomDraw falls back to these values.
    /// </summary>
    internal static unsafe void InitializeListControl(CListCtrlEx* p) {
        // The window handle at offset 0x20 is read again before each message rather than kept in a
        // local. Offset 200 gets the control's text background colour (LVM_GETTEXTBKCOLOR) and
        // offset 0xcc its text colour (LVM_GETTEXTCOLOR).
        HWND__* hwnd = *(HWND__**)((nint)p + 0x20);
        *(int*)((nint)p + 200) = SendMessageA(hwnd, 0x1025, 0, 0);
        hwnd = *(HWND__**)((nint)p + 0x20);
        *(int*)((nint)p + 0xcc) = SendMessageA(hwnd, 0x1023, 0, 0);
        // cfv runs after the colour cache is filled and before the extended style is set.
        cfv((CWnd*)p);
        // LVM_SETEXTENDEDLISTVIEWSTYLE with mask 0 applies to every bit. The extended style
        // therefore becomes exactly 0x20 (LVS_EX_FULLROWSELECT), and any other extended bits are
        // cleared.
        SendMessageA(*(HWND__**)((nint)p + 0x20), 0x1036, 0, 0x20);
        clc((CWnd*)p, 0, 1, 0);
    }

    /// <summary>
    /// Returns the flags word at offset 0xc of the column's info. A 0 result covers three cases: a
    /// column outside 0..GetColumnCount-1, a missing column info, or flags that really are zero.
    /// </summary>
    internal static unsafe int GetColumnFlags(CListCtrlEx* p, int nColumn) {
        if (nColumn >= 0 && nColumn < GetColumnCount(p)) {
            CListCtrlEx.ColumnInfo* column = GetColumnInfo(p, nColumn);
            if (column != null) {
                return *(int*)((nint)column + 0xc);
            }
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Returns the value at offset 0x10 of the row's item data. The row is checked against
    /// LVM_GETITEMCOUNT (0x1004). A negative row, a row at or past the count, or a row without item
    /// data all give 0.
    /// </summary>
    internal static unsafe int GetRowData(CListCtrlEx* p, int nRow) {
        if (nRow >= 0) {
            HWND__* hwnd = *(HWND__**)((nint)p + 0x20);
            if (nRow < SendMessageA(hwnd, 0x1004, 0, 0)) {
                CListCtrlEx.ItemData* item = (CListCtrlEx.ItemData*)clp((CListCtrl*)p, nRow);
                if (item != null) {
                    return *(int*)((nint)item + 0x10);
                }
                return 0;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns the state stored at offset 0xc of the cell when the cell exists. Without a cell, the
    /// result is 1 if either the row data or the column flags are nonzero, and 0 if both are 0. For
    /// example, row data 0 with column flags 4 gives 1. An out-of-range row or column gives 0.
    /// </summary>
    internal static unsafe int GetCellState(CListCtrlEx* p, int nRow, int nColumn) {
        if (nRow >= 0) {
            HWND__* hwnd = *(HWND__**)((nint)p + 0x20);
            if (nRow < SendMessageA(hwnd, 0x1004, 0, 0) && nColumn >= 0 && nColumn < GetColumnCount(p)) {
                CListCtrlEx.CellInfo* cell = GetCellInfo(p, nRow, nColumn);
                if (cell != null) {
                    return *(int*)((nint)cell + 0xc);
                }
                if (GetRowData(p, nRow) == 0 && GetColumnFlags(p, nColumn) == 0) {
                    return 0;
                }
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Only selected items are removed (LVM_GETNEXTITEM with LVNI_SELECTED, starting from -1). RemoveItemData
    /// runs on each index before the item is deleted. The search restarts from -1 after every
    /// delete because indexes shift. The loop ends when no selected item is left.
    /// </summary>
    internal static unsafe void DeleteSelectedItems(CListCtrlEx* p) {
        HWND__* hwnd = *(HWND__**)((nint)p + 0x20);
        int index = SendMessageA(hwnd, 0x100c, 0xffffffff, 2);
        if (-1 < index) {
            do {
                // RemoveItemData runs before LVM_DELETEITEM (0x1008), while the item is still at
                // this index and its data can still be reached through it.
                RemoveItemData(p, index);
                SendMessageA(*(HWND__**)((nint)p + 0x20), 0x1008, (uint)index, 0);
                hwnd = *(HWND__**)((nint)p + 0x20);
                index = SendMessageA(hwnd, 0x100c, 0xffffffff, 2);
            } while (-1 < index);
        }
    }

    /// <summary>
    /// Bits 0x21 are ORed into the int at offset 44 of the create structure, so bits the caller
    /// already set are kept. The base handler cfz then sees the changed structure and its result is
    /// returned.
    /// </summary>
    internal static unsafe int PreCreateWindow(CListCtrlEx* p, tagCREATESTRUCTA* cs) {
        *(int*)((nint)cs + 44) = *(int*)((nint)cs + 44) | 0x21;
        return cfz((CWnd*)p, cs);
    }

    /// <summary>
    /// Always answers 0, and the incoming notification is not examined.
    /// </summary>
    internal static unsafe void OnBeginLabelEditNotify(CListCtrlEx* p, tagNMHDR* pNMHDR, int* pResult) {
        *pResult = 0;
    }

    internal static unsafe void OnDeleteItemNotify(CListCtrlEx* p, tagNMHDR* pNMHDR, int* pResult) {
        // The int at offset 12 of the notification is the deleted item's index. When cjo reports 1
        // for that item, the counter at offset 0xc0 is decremented. This matches the decrement
        // OnItemChangedNotify makes for a 0x2000-to-0x1000 change, so the counter stays in step
        // when such an item is removed.
        if (cjo((CListCtrl*)p, *(int*)((nint)pNMHDR + 12)) == 1) {
            *(int*)((nint)p + 0xc0) = *(int*)((nint)p + 0xc0) + -1;
        }
        *pResult = 0;
    }

    internal static unsafe void OnItemChangedNotify(CListCtrlEx* p, tagNMHDR* pNMHDR, int* pResult) {
        // Only changes whose mask at offset 28 equals 8 (LVIF_STATE) are counted. The 0xf000 mask
        // keeps the state-image bits of the new state (offset 20) and the old state (offset 24).
        if (*(int*)((nint)pNMHDR + 28) == 8) {
            uint oldState = (uint)(*(int*)((nint)pNMHDR + 24)) & 0xf000;
            int newState = *(int*)((nint)pNMHDR + 20) & 0xf000;
            // Image 1 to image 2 (0x1000 to 0x2000) adds one to the counter at 0xc0, and the
            // reverse subtracts one. Other transitions, such as 0 to 0x2000 on first display,
            // leave the counter as it is.
            if (oldState == 0x1000 && newState == 0x2000) {
                *(int*)((nint)p + 0xc0) = *(int*)((nint)p + 0xc0) + 1;
            }
            else if (oldState == 0x2000 && newState == 0x1000) {
                *(int*)((nint)p + 0xc0) = *(int*)((nint)p + 0xc0) + -1;
            }
        }
        *pResult = 0;
    }

    /// <summary>
    /// Bit 1 of the archive flags means loading. When storing, the count goes out first. When
    /// loading, the count is read and the array is resized (SetCellArraySize) before the elements are read into
    /// it. This order must match on both sides.
    /// </summary>
    internal static unsafe void SerializeWithCount(CellInfoArray* p, CArchive* ar) {
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            // When storing, the element count at offset 8 is written before the elements.
            cla(ar, (uint)(*(int*)((nint)p + 8)));
        }
        else {
            // When loading, ckz returns the stored count. It is applied with SetCellArraySize
            // before any element is read.
            uint count = ckz(ar);
            SetCellArraySize(p, (int)count, -1);
        }
        // The buffer pointer at offset 4 and the count at offset 8 are read only after the resize.
        // On load, the element read therefore uses whatever buffer and count SetCellArraySize
        // left.
        SerializeCellPointers(ar, *(CListCtrlEx.CellInfo***)((nint)p + 4), *(int*)((nint)p + 8));
    }

    /// <summary>
    /// Elements move as raw 4-byte values. A nonzero count with a null buffer raises an
    /// invalid-argument exception. A count of 0 skips both loops, so a null buffer is accepted
    /// then.
    /// </summary>
    internal static unsafe void SerializeCellPointers(CArchive* ar, CListCtrlEx.CellInfo** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        CListCtrlEx.CellInfo** cursor = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                // Each chunk holds at most 0x1fffffff elements, so chunk*4 (at most 0x7ffffffc)
                // fits in a uint and in the int cast used to advance the cursor. For example,
                // nCount 5 moves one chunk of 20 bytes and the loop ends.
                uint chunk = remaining < 0x1fffffffu ? remaining : 0x1fffffffu;
                cky(ar, (void*)cursor, chunk * 4u);
                remaining = remaining - chunk;
                cursor = (CListCtrlEx.CellInfo**)((nint)cursor + (int)(chunk * 4u));
            }
        }
        else {
            while (remaining > 0u) {
                uint chunk = remaining < 0x1fffffffu ? remaining : 0x1fffffffu;
                uint bytes = chunk * 4u;
                // A short read raises a CArchiveException with cause 3 (endOfFile). Elements read
                // by earlier chunks stay in the buffer.
                if (ckx(ar, (void*)cursor, bytes) != bytes) {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining = remaining - chunk;
                cursor = (CListCtrlEx.CellInfo**)((nint)cursor + (int)bytes);
            }
        }
    }

    /// <summary>
    /// memcpy_s results 0 and 80 (STRUNCATE) both return normally. Result 12 (ENOMEM) raises a
    /// memory exception, and any other nonzero code raises an invalid-argument exception.
    /// </summary>
    internal static unsafe void SafeMemoryCopy(void* _S1, uint _S1max, void* _S2, uint _N) {
        switch (memcpy_s(_S1, _S1max, _S2, _N)) {
        case 0:
        case 80:
            return;
        case 12:
            AfxThrowMemoryException();
            break;
        default:
            AfxThrowInvalidArgException();
            break;
        }
    }

    internal static unsafe int TryAddUnsigned(uint* ptResult, uint tLeft, uint tRight) {
        // The check is done by subtraction so the test itself cannot wrap. For example, tLeft
        // 0xfffffff0 and tRight 0x20 give 0xf < 0x20, so the method returns E_INVALIDARG and
        // *ptResult is left untouched. On success the method returns S_OK (0).
        if (0xffffffff - tLeft < tRight) {
            return -2147024809;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    /// <summary>
    /// Allocates nRequestedSize plus an 8-byte header and pushes the new block onto the holder's
    /// singly linked list. The header's first pointer holds the previous list head. The caller gets
    /// the address just past the header: a request of 100 bytes allocates 108 and returns node+8.
    /// </summary>
    internal static unsafe void* AllocateSafeBuffer(ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaHolder* p, uint nRequestedSize) {
        uint allocationSize = 0;
        // Requests within 8 of 0xffffffff would wrap when the header is added, so they go to
        // ThrowComError with E_INVALIDARG.
        if (0xffffffff - nRequestedSize >= 8u) {
            allocationSize = nRequestedSize + 8u;
        }
        else {
            ThrowComError(-2147024809);
        }
        ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaHolder.CAtlSafeAllocBufferNode* node =
            (ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaHolder.CAtlSafeAllocBufferNode*)malloc(allocationSize);
        // A failed malloc returns null before the list head is touched, so the holder's list is
        // unchanged.
        if (node == null) {
            return null;
        }
        *(ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaHolder.CAtlSafeAllocBufferNode**)node =
            *(ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaHolder.CAtlSafeAllocBufferNode**)p;
        *(ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaHolder.CAtlSafeAllocBufferNode**)p = node;
        return (void*)((nint)node + 8);
    }

    /// <summary>
    /// A null new parent is passed to SetParent as a null HWND. Otherwise the handle at offset 0x20
    /// of the new parent is used. The previous parent handle that SetParent returns is passed to
    /// cli, and cli's result is returned.
    /// </summary>
    internal static unsafe CWnd* ChangeParentWindow(CWnd* p, CWnd* pWndNewParent) {
        HWND__* newParent;
        if (pWndNewParent == null) {
            newParent = null;
        }
        else {
            newParent = *(HWND__**)((nint)pWndNewParent + 0x20);
        }
        return cli(SetParent(*(HWND__**)((nint)p + 0x20), newParent));
    }

    internal static unsafe void RegisterExitHandler() {
        // ReleaseContext is registered with _atexit_m to run at process or module exit.
        _atexit_m(&ReleaseContext);
    }

    /// <summary>
    /// The bucket comes from the key shifted right by 4, modulo the table size at offset 8. Both
    /// the stored hash and the key must match. A removed node is pushed onto the free list at
    /// offset 16 rather than freed. When the count at offset 12 reaches zero, RemoveAllAssociations runs. Returns 1
    /// when a node was removed, and 0 when the key is absent or there is no table.
    /// </summary>
    internal static unsafe int RemoveAssociation(HandleAssociationMap* p, HWND__** key) {
        // The bucket array pointer is at offset 4. A zero pointer means no table has been built
        // yet, so nothing can be removed.
        uint hashTable = (uint)(*(int*)((nint)p + 4));
        if (hashTable == 0u) {
            return 0;
        }
        uint keyValue = (uint)(*(int*)key);
        // For example, key 0x1234 gives hash 0x123 (291). With a table size of 17 at offset 8,
        // that is bucket 291 % 17 = 2, at byte 2*4 from the array start.
        uint hashValue = keyValue >> 4;
        HandleAssociationMap.CAssoc** link =
            (HandleAssociationMap.CAssoc**)(hashValue % (uint)(*(int*)((nint)p + 8)) * 4u + hashTable);
        HandleAssociationMap.CAssoc* assoc = *link;
        while (assoc != null) {
            // Node layout used here: key at +0, next pointer at +8, stored hash at +12. link
            // always points at the slot that holds assoc, either the bucket itself or the previous
            // node's next field. Writing *link unlinks assoc the same way in both cases.
            HandleAssociationMap.CAssoc** next = (HandleAssociationMap.CAssoc**)((nint)assoc + 8);
            if (*(int*)((nint)assoc + 12) == (int)hashValue && *(int*)assoc == (int)keyValue) {
                *link = *next;
                *next = *(HandleAssociationMap.CAssoc**)((nint)p + 16);
                *(HandleAssociationMap.CAssoc**)((nint)p + 16) = assoc;
                *(int*)((nint)p + 12) = *(int*)((nint)p + 12) + -1;
                if (*(int*)((nint)p + 12) == 0) {
                    RemoveAllAssociations(p);
                }
                return 1;
            }
            link = next;
            assoc = *next;
        }
        return 0;
    }

    /// <summary>
    /// Same chunked raw transfer as SerializeCellPointers, applied to window handles. Storing
    /// writes 4 bytes per element, loading reads them back, and a short read raises an endOfFile
    /// archive exception.
    /// </summary>
    internal static unsafe void SerializeHandleArray(CArchive* ar, HWND__** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        HWND__** cursor = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                uint chunk = remaining < 0x1fffffffu ? remaining : 0x1fffffffu;
                cky(ar, (void*)cursor, chunk * 4u);
                remaining = remaining - chunk;
                cursor = (HWND__**)((nint)cursor + (int)(chunk * 4u));
            }
        }
        else {
            while (remaining > 0u) {
                uint chunk = remaining < 0x1fffffffu ? remaining : 0x1fffffffu;
                uint bytes = chunk * 4u;
                if (ckx(ar, (void*)cursor, bytes) != bytes) {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining = remaining - chunk;
                cursor = (HWND__**)((nint)cursor + (int)bytes);
            }
        }
    }

    /// <summary>
    /// Same chunked transfer again, this time for hook pointers. The element values are written and
    /// read as raw 4-byte words.
    /// </summary>
    internal static unsafe void SerializeMsgHookArray(CArchive* ar, CMsgHook** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        CMsgHook** cursor = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                uint chunk = remaining < 0x1fffffffu ? remaining : 0x1fffffffu;
                cky(ar, (void*)cursor, chunk * 4u);
                remaining = remaining - chunk;
                cursor = (CMsgHook**)((nint)cursor + (int)(chunk * 4u));
            }
        }
        else {
            while (remaining > 0u) {
                uint chunk = remaining < 0x1fffffffu ? remaining : 0x1fffffffu;
                uint bytes = chunk * 4u;
                if (ckx(ar, (void*)cursor, bytes) != bytes) {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining = remaining - chunk;
                cursor = (CMsgHook**)((nint)cursor + (int)bytes);
            }
        }
    }

    internal static unsafe int GetErrorHResult(_com_error* p) {
        // Reads the int stored at offset 4 of the _com_error, which is returned as its HRESULT.
        return *(int*)((nint)p + 4);
    }

    internal static unsafe void ReleaseTimeInterval(QB_TimeInterval* p) {
        // The pointer is cleared after ReleaseBStrData, so calling this a second time finds null
        // and does nothing.
        Data_t* data = *(Data_t**)p;
        if (data != null) {
            ReleaseBStrData(data);
            *(Data_t**)p = null;
        }
    }

    internal static unsafe void ReleaseFixedAssetSalesInfo(QB_FixedAssetSalesInfo* p) {
        // Same release-and-clear pattern as ReleaseTimeInterval, so repeated calls are harmless.
        Data_t* data = *(Data_t**)p;
        if (data != null) {
            ReleaseBStrData(data);
            *(Data_t**)p = null;
        }
    }

    internal static unsafe CRuntimeClass* GetRuntimeClass() {
        return cmk();
    }

    /// <summary>
    /// The header part is assigned first. Then the transaction vector at offset 392 and the
    /// line-item vector at offset 416 are assigned in turn, and p is returned so calls can be
    /// chained.
    /// </summary>
    internal static unsafe QB_Estimate* AssignEstimate(QB_Estimate* p, QB_Estimate* source) {
        AssignEstimateHeader((QB_EstimateHeader*)p, (QB_EstimateHeader*)source);
        AssignTxnVector((std.TransVector*)((nint)p + 392), (std.TransVector*)((nint)source + 392));
        AssignLineItems((std.LineItemVector*)((nint)p + 416), (std.LineItemVector*)((nint)source + 416));
        return p;
    }

    /// <summary>
    /// Each line item takes 224 bytes. The vector keeps its first, last and end-of-storage pointers
    /// at offsets 12, 16 and 20. Assigning a vector to itself returns at once, and an empty source
    /// clears the destination.
    /// </summary>
    internal static unsafe std.LineItemVector* AssignLineItems(std.LineItemVector* p, std.LineItemVector* _Right) {
        if (p != _Right) {
            QB_EstimateLineitem* sourceFirst = *(QB_EstimateLineitem**)((nint)_Right + 12);
            QB_EstimateLineitem* sourceLast = *(QB_EstimateLineitem**)((nint)_Right + 16);
            int newCount = (int)((nint)sourceLast - (nint)sourceFirst) / 224;
            if (newCount == 0) {
                ClearLineItems(p);
            }
            else {
                QB_EstimateLineitem* first = *(QB_EstimateLineitem**)((nint)p + 12);
                QB_EstimateLineitem* last = *(QB_EstimateLineitem**)((nint)p + 16);
                int oldCount = (int)((nint)last - (nint)first) / 224;
                // When shrinking or keeping the same size, items are copied over existing ones and
                // the leftover tail is destroyed with DestroyLineItem.
                if ((uint)newCount <= (uint)oldCount) {
                    // For example, 3 source items over 5 existing: three are copied, items 3 and 4
                    // are destroyed, and last becomes first + 3*224.
                    QB_EstimateLineitem* newLast = CopyLineItemRange(sourceFirst, sourceLast, first);
                    QB_EstimateLineitem* oldLast = *(QB_EstimateLineitem**)((nint)p + 16);
                    for (QB_EstimateLineitem* item = newLast; item != oldLast; item = (QB_EstimateLineitem*)((nint)item + 224)) {
                        DestroyLineItem(item);
                    }
                    *(QB_EstimateLineitem**)((nint)p + 16) =
                        (QB_EstimateLineitem*)((nint)(*(QB_EstimateLineitem**)((nint)p + 12)) + newCount * 224);
                }
                else {
                    int capacity;
                    if (first == null) {
                        capacity = 0;
                    }
                    else {
                        // The capacity is the distance from first to the end-of-storage pointer,
                        // divided by 224. A null buffer counts as capacity 0, which always forces
                        // the reallocation branch.
                        capacity = (int)((nint)(*(QB_EstimateLineitem**)((nint)p + 20)) - (nint)first) / 224;
                    }
                    // When growing within capacity, the first oldCount items are assigned over
                    // existing ones and the rest are constructed in place by ConstructLineItemRange.
                    if ((uint)newCount <= (uint)capacity) {
                        // middle marks the source item at index oldCount. Items before it are
                        // copied over existing ones, and items from it on are constructed after
                        // the old last.
                        QB_EstimateLineitem* middle = (QB_EstimateLineitem*)((nint)sourceFirst + oldCount * 224);
                        CopyLineItemRange(sourceFirst, middle, first);
                        *(QB_EstimateLineitem**)((nint)p + 16) =
                            ConstructLineItemRange(p, middle, sourceLast, *(QB_EstimateLineitem**)((nint)p + 16));
                    }
                    else {
                        // When the new count exceeds capacity, every existing item is destroyed
                        // and the storage is freed. Then AllocateLineItems reserves newCount
                        // slots, and all source items are constructed from the start of the new
                        // buffer.
                        if (first != null) {
                            for (QB_EstimateLineitem* item = first; item != last; item = (QB_EstimateLineitem*)((nint)item + 224)) {
                                DestroyLineItem(item);
                            }
                            delete(*(void**)((nint)p + 12));
                        }
                        if (AllocateLineItems(p, (uint)newCount)) {
                            *(QB_EstimateLineitem**)((nint)p + 16) =
                                ConstructLineItemRange(p, sourceFirst, sourceLast, *(QB_EstimateLineitem**)((nint)p + 12));
                        }
                    }
                }
            }
        }
        return p;
    }

    internal static unsafe SessionManagerPtr* CreateComInstance(SessionManagerPtr* p, _GUID* clsid, IUnknown* pOuter, uint dwClsContext) {
        *(int*)p = 0;
        int hr = CreateSessionManager(p, clsid, pOuter, dwClsContext);
        // Any failure HRESULT except E_NOINTERFACE is raised through _com_issue_error.
        // E_NOINTERFACE returns normally with whatever pointer CreateSessionManager left.
        if (hr < 0 && hr != -2147467262) {
            _com_issue_error(hr);
        }
        return p;
    }

    internal static unsafe IQBSessionManager* ExtractSessionManager(SessionManagerPtr* p) {
        // Asking for a null interface raises E_POINTER through _com_issue_error rather than
        // returning null. The Require methods below all follow this pattern.
        IQBSessionManager* pInterface = *(IQBSessionManager**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe IMsgSetRequest* GetMsgSetRequestPtr(MsgSetRequestPtr* p) {
        // Unlike RequireMsgSetRequest, this returns the stored pointer as it is, even when it is
        // null.
        return *(IMsgSetRequest**)p;
    }

    internal static unsafe IMsgSetRequest* RequireMsgSetRequest(MsgSetRequestPtr* p) {
        IMsgSetRequest* pInterface = *(IMsgSetRequest**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe std.SubtotalCursor* BeginSubtotalIterator(std.SubtotalItemVector* p, std.SubtotalCursor* cursor) {
        // The cursor's first word is cleared before the range check and then set to the vector's
        // first word. Its second word gets the element pointer. If first lies past last,
        // _invalid_parameter_noinfo is called before the cursor is filled.
        QB_SubtotalItem* first = *(QB_SubtotalItem**)((nint)p + 12);
        *(int*)cursor = 0;
        if (first > *(QB_SubtotalItem**)((nint)p + 16)) {
            _invalid_parameter_noinfo();
        }
        *(int*)cursor = *(int*)p;
        *(QB_SubtotalItem**)((nint)cursor + 4) = first;
        return cursor;
    }

    /// <summary>
    /// Same as BeginSubtotalIterator, but the cursor starts at the end pointer.
    /// </summary>
    internal static unsafe std.SubtotalCursor* EndSubtotalIterator(std.SubtotalItemVector* p, std.SubtotalCursor* cursor) {
        QB_SubtotalItem* last = *(QB_SubtotalItem**)((nint)p + 16);
        *(int*)cursor = 0;
        if (*(QB_SubtotalItem**)((nint)p + 12) > last) {
            _invalid_parameter_noinfo();
        }
        *(int*)cursor = *(int*)p;
        *(QB_SubtotalItem**)((nint)cursor + 4) = last;
        return cursor;
    }

    internal static unsafe IAttributesRqSet* RequireAttributesRqSet(AttributesRqSetPtr* p) {
        IAttributesRqSet* pInterface = *(IAttributesRqSet**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe IMsgSetResponse* RequireMsgSetResponse(MsgSetResponsePtr* p) {
        IMsgSetResponse* pInterface = *(IMsgSetResponse**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasMsgSetResponse(MsgSetResponsePtr* p) {
        // A null test only: true when an interface pointer is held, with no error raised.
        return *(int*)p != 0;
    }

    internal static unsafe IHostRet* RequireHostRet(HostRetPtr* p) {
        IHostRet* pInterface = *(IHostRet**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe IResponseList* RequireResponseList(ResponseListPtr* p) {
        IResponseList* pInterface = *(IResponseList**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasResponseList(ResponseListPtr* p, int @null) {
        // A nonzero second argument raises E_POINTER. Otherwise the result says whether an
        // interface pointer is held. The other Has methods that take @null behave the same way.
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IResponse* RequireResponse(ResponsePtr* p) {
        IResponse* pInterface = *(IResponse**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasResponseRef(ResponseRefPtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IQBStringType* RequireStringType(StringTypePtr* p) {
        IQBStringType* pInterface = *(IQBStringType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasStringType(StringTypePtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IQBGUIDType* RequireGuidType(GuidTypePtr* p) {
        IQBGUIDType* pInterface = *(IQBGUIDType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasGuidType(GuidTypePtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IQBENDataExtTypeType* RequireDataExtType(DataExtTypePtr* p) {
        IQBENDataExtTypeType* pInterface = *(IQBENDataExtTypeType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe IQBIDType* RequireIdType(IdTypePtr* p) {
        IQBIDType* pInterface = *(IQBIDType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasIdType(IdTypePtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IAddress* RequireAddress(AddressPtr* p) {
        IAddress* pInterface = *(IAddress**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasAddress(AddressPtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IQBIntType* RequireIntType(IntTypePtr* p) {
        IQBIntType* pInterface = *(IQBIntType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasIntType(IntTypePtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IQBDateTimeType* RequireDateTimeType(DateTimeTypePtr* p) {
        IQBDateTimeType* pInterface = *(IQBDateTimeType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe IQBDateType* RequireDateType(DateTypePtr* p) {
        IQBDateType* pInterface = *(IQBDateType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe IQBBoolType* RequireBoolType(BoolTypePtr* p) {
        IQBBoolType* pInterface = *(IQBBoolType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasBoolType(BoolTypePtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IQBBaseRef* RequireBaseRef(BaseRefPtr* p) {
        IQBBaseRef* pInterface = *(IQBBaseRef**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasBaseRef(BaseRefPtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IBSTRList* RequireBstrList(BstrListPtr* p) {
        IBSTRList* pInterface = *(IBSTRList**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    /// <summary>
    /// This overload takes no second argument and never raises. It only reports whether a pointer
    /// is held.
    /// </summary>
    internal static unsafe bool HasBstrList(BstrListPtr* p) {
        return *(int*)p != 0;
    }

    internal static unsafe IQBPercentType* RequirePercentType(PercentTypePtr* p) {
        IQBPercentType* pInterface = *(IQBPercentType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasPercentType(PercentTypePtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IQBAmountType* RequireAmountType(AmountTypePtr* p) {
        IQBAmountType* pInterface = *(IQBAmountType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasAmountType(AmountTypePtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe ITxnLineDetailList* RequireTxnLineDetailList(TxnLineDetailListPtr* p) {
        ITxnLineDetailList* pInterface = *(ITxnLineDetailList**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe ITxnLineDetail* RequireTxnLineDetail(TxnLineDetailPtr* p) {
        ITxnLineDetail* pInterface = *(ITxnLineDetail**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe ILinkedTxn* RequireLinkedTxn(LinkedTxnPtr* p) {
        ILinkedTxn* pInterface = *(ILinkedTxn**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe IPreferencesRet* RequirePreferencesRet(PreferencesRetPtr* p) {
        IPreferencesRet* pInterface = *(IPreferencesRet**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe IAccountingPreferences* RequireAccountingPreferences(AccountingPrefsPtr* p) {
        IAccountingPreferences* pInterface = *(IAccountingPreferences**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe IFinanceChargePreferences* RequireFinanceChargePreferences(FinanceChargePrefsPtr* p) {
        IFinanceChargePreferences* pInterface = *(IFinanceChargePreferences**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }

    internal static unsafe bool HasFinanceChargePreferences(FinanceChargePrefsPtr* p, int @null) {
        if (@null != 0) {
            _com_issue_error(-2147467261);
        }
        return *(int*)p != 0;
    }

    internal static unsafe IQBENCalculateChargesFromType* RequireCalculateChargesType(CalculateChargesPtr* p) {
        // As with the other Require methods, a null pointer raises E_POINTER, so callers can use
        // the result without checking for null.
        IQBENCalculateChargesFromType* pInterface = *(IQBENCalculateChargesFromType**)p;
        if (pInterface == null) {
            _com_issue_error(-2147467261);
        }
        return pInterface;
    }
}
