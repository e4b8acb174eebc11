using System.Runtime.InteropServices;

internal partial class Module1 {
    internal static unsafe void ExchangeWindowData(CWnd* p, CDataExchange* pDX) {
    }

    internal static unsafe void DisableWindow(CWnd* p) {
        EnableWindow((HWND__*)*(int*)((nint)p + 32), 0);
    }

    internal static unsafe void EnableWindowItem(CWnd* p) {
        EnableWindow((HWND__*)*(int*)((nint)p + 32), 1);
    }

    internal static unsafe void InitializeApplication(CEstimateToolApp* p) {
        cic((CWinApp*)p);
    }

    /// <summary>
    /// Builds the 12-byte string record that `p` will point to. Offset 0 holds what `ckr(s)`
    /// returns. Offset 4 starts at 0, and `GetBstrPointer` fills it later. Offset 8 starts at 1.
    /// </summary>
    internal static unsafe _bstr_t* AssignBstr(_bstr_t* p, sbyte* s) {
        _bstr_t.Data_t* data = (_bstr_t.Data_t*)@new(12u);
        bool constructed = false;
        _bstr_t.Data_t* result;
        try {
            if (data != null) {
                *(int*)((nint)data + 4) = 0;
                *(int*)((nint)data + 8) = 1;
                *(int*)data = (int)ckr(s);
                result = data;
            } else {
                result = null;
            }
            constructed = true;
        } finally {
            // `constructed` stays false only when `ckr` throws. The block is then freed here and
            // the exception continues, so `p` is never written.
            if (!constructed) {
                delete((void*)data);
            }
        }
        *(int*)p = (int)result;
        if (result == null) {
            // This is the same code that `ThrowComError` turns into `AfxThrowMemoryException`.
            _com_issue_error(-2147024882);
        }
        return p;
    }

    internal static unsafe sbyte* GetBstrPointer(_bstr_t* p) {
        // Returns the narrow text cached at offset 4 of the record. It builds that text on the
        // first call only, by passing the wide text at offset 0 to `ckq`, so later calls return
        // the same pointer.
        _bstr_t.Data_t* data = (_bstr_t.Data_t*)*(int*)p;
        // An empty `_bstr_t` with no record yields null rather than an empty string.
        if (data == null) {
            return null;
        }
        if (*(int*)((nint)data + 4) == 0) {
            *(int*)((nint)data + 4) = (int)ckq((char*)*(int*)data);
        }
        return (sbyte*)*(int*)((nint)data + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BstrEquals(_bstr_t* p, _bstr_t* str) {
        // The strings are equal exactly when `CompareBstrValues` reports 0.
        return CompareBstrValues(p, str) == 0;
    }

    /// <summary>
    /// Compares two string records code unit by code unit, over the shorter length as reported by
    /// `SysStringLen`. If they differ, it returns the difference of the first unequal pair. If the
    /// shorter one is a prefix of the longer, the shorter sorts first. Example: "ab" against "abc"
    /// compares two equal units, then returns -1 because 2 &lt; 3.
    /// </summary>
    internal static unsafe int CompareBstr(_bstr_t.Data_t* p, _bstr_t.Data_t* str) {
        uint lengthA = SysStringLen((char*)*(int*)p);
        uint lengthB = SysStringLen((char*)*(int*)str);
        uint remaining = lengthA;
        if (lengthA > lengthB) {
            remaining = lengthB;
        }
        ushort* textA = (ushort*)*(int*)p;
        ushort* textB = (ushort*)*(int*)str;
        while (remaining > 0u) {
            remaining = remaining - 1u;
            ushort charA = *textA;
            ushort charB = *textB;
            textA++;
            textB++;
            if (charA != charB) {
                return charA - charB;
            }
        }
        if (lengthA < lengthB) {
            return -1;
        }
        // Only reached when the common prefix matched, so equal lengths mean equal strings.
        return lengthA != lengthB ? 1 : 0;
    }

    internal static unsafe void InitAboutDialog(CAboutDlg* p) {
        ceg((CDialog*)p);
    }

    internal static unsafe void ExchangeAboutData(CAboutDlg* p, CDataExchange* pDX) {
    }

    internal static unsafe void ExchangeEstimateControls(CEstimateToolDlg* p, CDataExchange* pDX) {
        // Binds fourteen control IDs to member controls inside the dialog object. The member at
        // 1176 spans 252 bytes and each later member is 84 bytes apart. The IDs are not bound in
        // numeric order; each ID is paired with the offset beside it.
        DDX_Control(pDX, 1001, (CWnd*)((nint)p + 1176));
        DDX_Control(pDX, 1002, (CWnd*)((nint)p + 1428));
        DDX_Control(pDX, 1003, (CWnd*)((nint)p + 1512));
        DDX_Control(pDX, 1006, (CWnd*)((nint)p + 1596));
        DDX_Control(pDX, 1004, (CWnd*)((nint)p + 1680));
        DDX_Control(pDX, 1008, (CWnd*)((nint)p + 1764));
        DDX_Control(pDX, 1009, (CWnd*)((nint)p + 1848));
        DDX_Control(pDX, 1007, (CWnd*)((nint)p + 1932));
        DDX_Control(pDX, 1022, (CWnd*)((nint)p + 2016));
        DDX_Control(pDX, 1023, (CWnd*)((nint)p + 2100));
        DDX_Control(pDX, 1024, (CWnd*)((nint)p + 2184));
        DDX_Control(pDX, 1025, (CWnd*)((nint)p + 2268));
        DDX_Control(pDX, 1026, (CWnd*)((nint)p + 2352));
        DDX_Control(pDX, 1027, (CWnd*)((nint)p + 2436));
    }

    internal static unsafe AFX_MSGMAP* GetMessageMapOfDialog(CEstimateToolDlg* p) {
        return cew();
    }

    internal static unsafe HICON__* GetIconHandle(CEstimateToolDlg* p) {
        // Returns the icon handle stored at offset 1172 of the dialog.
        return (HICON__*)*(int*)((nint)p + 1172);
    }

    internal static unsafe void SetAllListItemsChecked(CEstimateToolDlg* p) {
        // Offset 1712 is the window handle (+32) of the control bound to ID 1004 at 1680. Its
        // reply to message 240 being 1 decides whether every row is checked or unchecked.
        bool isChecked = SendMessageA((HWND__*)*(int*)((nint)p + 1712), 240u, 0u, 0) == 1;
        // Offset 1208 is the window handle of the list control at 1176, the same control that the
        // loop below updates.
        int count = SendMessageA((HWND__*)*(int*)((nint)p + 1208), 4100u, 0u, 0);
        CListCtrl* list = (CListCtrl*)((nint)p + 1176);
        for (int index = 0; index < count; index++) {
            cjp(list, index, isChecked ? 1 : 0);
        }
    }

    internal static unsafe void ResetDialogState(CEstimateToolDlg* p) {
        cjm((CWnd*)p);
    }

    internal static unsafe void RefreshLineItems(CEstimateToolDlg* p) {
        // The vector at offset 1124 keeps its first element at +12 and its end at +16. Dividing by
        // 104, the `TransList` size, gives the element count, so the list is refilled only when at
        // least one entry exists. Example: a gap of 312 bytes means 3 entries.
        if ((*(int*)((nint)p + 1124 + 16) - *(int*)((nint)p + 1124 + 12)) / 104 != 0) {
            FillEstimateList(p);
        }
    }

    internal static unsafe void RefreshVendors(CEstimateToolDlg* p) {
        // This uses the same non-empty check as `RefreshLineItems` and the same fill call.
        if ((*(int*)((nint)p + 1124 + 16) - *(int*)((nint)p + 1124 + 12)) / 104 != 0) {
            FillEstimateList(p);
        }
    }

    internal static unsafe void RefreshServices(CEstimateToolDlg* p) {
        if ((*(int*)((nint)p + 1124 + 16) - *(int*)((nint)p + 1124 + 12)) / 104 != 0) {
            FillEstimateList(p);
        }
    }

    internal static unsafe std.TransIterator* BeginIterator(std.TransVector* p, std.TransIterator* s) {
        // Builds a checked iterator. Word 0 of the iterator is copied from word 0 of the vector
        // and identifies the container; word 4 holds the position.
        TransList* first = (TransList*)*(int*)((nint)p + 12);
        *(int*)s = 0;
        // Rejects a vector whose first pointer lies above its last pointer.
        if (!((nuint)first <= (uint)*(int*)((nint)p + 16))) {
            _invalid_parameter_noinfo();
        }
        *(int*)s = *(int*)p;
        *(int*)((nint)s + 4) = (int)first;
        return s;
    }

    internal static unsafe std.TransIterator* EndIterator(std.TransVector* p, std.TransIterator* s) {
        // Mirrors `BeginIterator`, but places the iterator at the vector's end pointer.
        TransList* last = (TransList*)*(int*)((nint)p + 16);
        *(int*)s = 0;
        if (!((uint)*(int*)((nint)p + 12) <= (nuint)last)) {
            _invalid_parameter_noinfo();
        }
        *(int*)s = *(int*)p;
        *(int*)((nint)s + 4) = (int)last;
        return s;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualsRange(std.CheckedIterator* p, std.CheckedIterator* _Right) {
        int container = *(int*)p;
        // Both iterators must carry the same non-zero container word; otherwise the parameter
        // handler runs before positions are compared.
        if (container == 0 || container != *(int*)_Right) {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)p + 4) != *(int*)((nint)_Right + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LessThanRange(std.CheckedIterator* p, std.CheckedIterator* _Right) {
        int container = *(int*)p;
        if (container == 0 || container != *(int*)_Right) {
            _invalid_parameter_noinfo();
        }
        // Positions are compared as unsigned addresses, so order follows memory order within the
        // shared buffer.
        return (uint)*(int*)((nint)p + 4) < (uint)*(int*)((nint)_Right + 4);
    }

    internal static unsafe void FreeFoBuffer(std.PointerHolderA* p) {
        // Frees the block held in the first word. The word itself is left unchanged.
        delete((void*)*(int*)p);
    }

    internal static unsafe void FreeCmBuffer(std.PointerHolderB* p) {
        delete((void*)*(int*)p);
    }

    internal static unsafe void FreeCoBuffer(std.PointerHolderC* p) {
        delete((void*)*(int*)p);
    }

    internal static unsafe void FreeCyBuffer(std.PointerHolderD* p) {
        delete((void*)*(int*)p);
    }

    internal static unsafe void FreeDnBuffer(std.PointerHolderE* p) {
        delete((void*)*(int*)p);
    }

    internal static unsafe void FreeFpBuffer(std.PointerHolderF* p) {
        delete((void*)*(int*)p);
    }

    /// <summary>
    /// Runs `DestroyTransList` on each 104-byte element from `_First` up to `_Last` without freeing
    /// storage. `_Last` must be reachable in exact 104-byte steps. The vector argument is not used.
    /// </summary>
    internal static unsafe void DestroyTransRange(std.TransVector* p, TransList* _First, TransList* _Last) {
        for (TransList* item = _First; item != _Last; item = (TransList*)((nint)item + 104)) {
            DestroyTransList(item);
        }
    }

    /// <summary>
    /// Destroys every element, frees the buffer, then zeros the first, last and end-of-storage
    /// words. The zeroing runs even when the buffer is null, so a repeated call is harmless and
    /// leaves an empty vector.
    /// </summary>
    internal static unsafe void ClearTransList(std.TransVector* p) {
        TransList* first = (TransList*)*(int*)((nint)p + 12);
        if (first != null) {
            TransList* last = (TransList*)*(int*)((nint)p + 16);
            for (TransList* item = first; item != last; item = (TransList*)((nint)item + 104)) {
                DestroyTransList(item);
            }
            delete((void*)*(int*)((nint)p + 12));
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 16) = 0;
        *(int*)((nint)p + 20) = 0;
    }

    internal static unsafe void ClearServiceList(std.ServiceVector* p) {
        QB_Service* first = (QB_Service*)*(int*)((nint)p + 12);
        if (first != null) {
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            // Element destruction is handed to `DestroyServices` together with the allocator
            // object at offset 8, instead of a per-element loop.
            DestroyServices(first, (QB_Service*)*(int*)((nint)p + 16), (std.CopyStubA*)((nint)p + 8), tag);
            delete((void*)*(int*)((nint)p + 12));
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 16) = 0;
        *(int*)((nint)p + 20) = 0;
    }

    internal static unsafe void ClearExtensionList(std.DataExtensionList* p) {
        DataExtension* first = (DataExtension*)*(int*)((nint)p + 12);
        if (first != null) {
            DataExtension* last = (DataExtension*)*(int*)((nint)p + 16);
            // `DataExtension` elements are 16 bytes apart, matching `DestroyExtensionRange`.
            for (DataExtension* item = first; item != last; item = (DataExtension*)((nint)item + 16)) {
                DestroyDataExtension(item);
            }
            delete((void*)*(int*)((nint)p + 12));
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 16) = 0;
        *(int*)((nint)p + 20) = 0;
    }

    internal static unsafe void ClearListRefList(std.ListRefVector* p) {
        QB_ListRef* first = (QB_ListRef*)*(int*)((nint)p + 12);
        if (first != null) {
            QB_ListRef* last = (QB_ListRef*)*(int*)((nint)p + 16);
            // `QB_ListRef` elements are also 16 bytes apart.
            for (QB_ListRef* item = first; item != last; item = (QB_ListRef*)((nint)item + 16)) {
                DestroyListRef(item);
            }
            delete((void*)*(int*)((nint)p + 12));
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 16) = 0;
        *(int*)((nint)p + 20) = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocateLineItems(std.LineItemVector* p, uint _Capacity) {
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 16) = 0;
        *(int*)((nint)p + 20) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        // 19173961 × 224 = 4294967264, the largest multiple of 224 below 2^32. A larger capacity
        // would overflow the 32-bit byte count used for the end pointer.
        if (19173961u < _Capacity) {
            ThrowLengthError();
        }
        QB_EstimateLineitem* storage = AllocateLineItemBlock((std.CopyStubM*)((nint)p + 8), _Capacity);
        *(int*)((nint)p + 12) = (int)storage;
        *(int*)((nint)p + 16) = (int)storage;
        *(int*)((nint)p + 20) = (int)((int)_Capacity * 224 + (nint)storage);
        return true;
    }

    internal static unsafe void ClearLineItems(std.LineItemVector* p) {
        QB_EstimateLineitem* first = (QB_EstimateLineitem*)*(int*)((nint)p + 12);
        if (first != null) {
            QB_EstimateLineitem* last = (QB_EstimateLineitem*)*(int*)((nint)p + 16);
            // Each 224-byte line item is destroyed before the shared block is freed.
            for (QB_EstimateLineitem* item = first; item != last; item = (QB_EstimateLineitem*)((nint)item + 224)) {
                DestroyLineItem(item);
            }
            delete((void*)*(int*)((nint)p + 12));
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 16) = 0;
        *(int*)((nint)p + 20) = 0;
    }

    internal static unsafe void ClearVendors(std.VendorVector* p) {
        QB_Vendor* first = (QB_Vendor*)*(int*)((nint)p + 12);
        if (first != null) {
            QB_Vendor* last = (QB_Vendor*)*(int*)((nint)p + 16);
            // Vendor records are 288 bytes apart.
            for (QB_Vendor* item = first; item != last; item = (QB_Vendor*)((nint)item + 288)) {
                DestroyVendor(item);
            }
            delete((void*)*(int*)((nint)p + 12));
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 16) = 0;
        *(int*)((nint)p + 20) = 0;
    }

    internal static unsafe void DeallocateTransList(std.CopyStubN* p, TransList* _Ptr, uint count) {
        // The count is not used; the whole block is released through `delete`.
        delete((void*)_Ptr);
    }

    internal static unsafe void DestroyServiceRange(std.ServiceVector* p, QB_Service* _First, QB_Service* _Last) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        // Destroys without freeing, leaving the storage to a later `DeallocateServices` call.
        DestroyServices(_First, _Last, (std.CopyStubA*)((nint)p + 8), tag);
    }

    internal static unsafe void DeallocateServices(std.CopyStubA* p, QB_Service* _Ptr, uint count) {
        delete((void*)_Ptr);
    }

    internal static unsafe void DestroyExtensionRange(std.DataExtensionList* p, DataExtension* _First, DataExtension* _Last) {
        for (DataExtension* item = _First; item != _Last; item = (DataExtension*)((nint)item + 16)) {
            DestroyDataExtension(item);
        }
    }

    internal static unsafe void DeallocateExtensions(std.CopyStubB* p, DataExtension* _Ptr, uint count) {
        delete((void*)_Ptr);
    }

    internal static unsafe void DestroyLineItemRange(std.LineItemVector* p, QB_EstimateLineitem* _First, QB_EstimateLineitem* _Last) {
        for (QB_EstimateLineitem* item = _First; item != _Last; item = (QB_EstimateLineitem*)((nint)item + 224)) {
            DestroyLineItem(item);
        }
    }

    internal static unsafe void DeallocateLineItems(std.CopyStubM* p, QB_EstimateLineitem* _Ptr, uint count) {
        delete((void*)_Ptr);
    }

    internal static unsafe TransList* CopyTransRange(TransList* _First, TransList* _Last, TransList* _Dest) {
        // Returns the slot just past the last copied element. Example: a 312-byte source range is
        // 3 elements, so `end` is `_Dest` + 312.
        TransList* end = (TransList*)(((nint)_Last - (nint)_First) / 104 * 104 + (nint)_Dest);
        // `offset` maps each source element to its matching destination slot. Copying runs front
        // to back through `AssignTransList`, which assigns into existing objects rather than
        // constructing new ones.
        nint offset = (nint)_Dest - (nint)_First;
        for (TransList* item = _First; item != _Last; item = (TransList*)((nint)item + 104)) {
            AssignTransList((TransList*)((nint)item + offset), item);
        }
        return end;
    }

    internal static unsafe QB_EstimateLineitem* CopyLineItemRange(QB_EstimateLineitem* _First, QB_EstimateLineitem* _Last, QB_EstimateLineitem* _Dest) {
        // This uses the same arithmetic as `CopyTransRange`, with a 224-byte stride.
        QB_EstimateLineitem* end = (QB_EstimateLineitem*)(((nint)_Last - (nint)_First) / 224 * 224 + (nint)_Dest);
        nint offset = (nint)_Dest - (nint)_First;
        for (QB_EstimateLineitem* item = _First; item != _Last; item = (QB_EstimateLineitem*)((nint)item + 224)) {
            AssignLineItem((QB_EstimateLineitem*)((nint)item + offset), item);
        }
        return end;
    }

    /// <summary>
    /// Copies a 224-byte line item field by field. String handles go through `AssignBStr` and the
    /// 16-byte list references through `CopyListRef`, so each copy is made by those routines rather
    /// than by sharing raw pointers. Doubles, shorts and the int at 204 are copied as plain values.
    /// Returns `p` so calls can be chained.
    /// </summary>
    internal static unsafe QB_EstimateLineitem* AssignLineItem(QB_EstimateLineitem* p, QB_EstimateLineitem* s) {
        byte* target = (byte*)p;
        byte* source = (byte*)s;
        AssignBStr((_bstr_t*)target, (_bstr_t*)source);
        AssignBStr((_bstr_t*)(target + 4), (_bstr_t*)(source + 4));
        AssignBStr((_bstr_t*)(target + 8), (_bstr_t*)(source + 8));
        AssignBStr((_bstr_t*)(target + 12), (_bstr_t*)(source + 12));
        AssignBStr((_bstr_t*)(target + 16), (_bstr_t*)(source + 16));
        CopyListRef((QB_ListRef*)(target + 20), (QB_ListRef*)(source + 20));
        CopyListRef((QB_ListRef*)(target + 36), (QB_ListRef*)(source + 36));
        AssignBStr((_bstr_t*)(target + 52), (_bstr_t*)(source + 52));
        *(double*)(target + 56) = *(double*)(source + 56);
        AssignBStr((_bstr_t*)(target + 64), (_bstr_t*)(source + 64));
        CopyListRef((QB_ListRef*)(target + 68), (QB_ListRef*)(source + 68));
        *(double*)(target + 88) = *(double*)(source + 88);
        *(double*)(target + 96) = *(double*)(source + 96);
        CopyListRef((QB_ListRef*)(target + 104), (QB_ListRef*)(source + 104));
        *(double*)(target + 120) = *(double*)(source + 120);
        CopyListRef((QB_ListRef*)(target + 128), (QB_ListRef*)(source + 128));
        *(double*)(target + 144) = *(double*)(source + 144);
        *(double*)(target + 152) = *(double*)(source + 152);
        CopyListRef((QB_ListRef*)(target + 160), (QB_ListRef*)(source + 160));
        CopyListRef((QB_ListRef*)(target + 176), (QB_ListRef*)(source + 176));
        AssignBStr((_bstr_t*)(target + 192), (_bstr_t*)(source + 192));
        AssignBStr((_bstr_t*)(target + 196), (_bstr_t*)(source + 196));
        *(short*)(target + 200) = *(short*)(source + 200);
        *(int*)(target + 204) = *(int*)(source + 204);
        AssignBStr((_bstr_t*)(target + 208), (_bstr_t*)(source + 208));
        *(short*)(target + 212) = *(short*)(source + 212);
        *(double*)(target + 216) = *(double*)(source + 216);
        return p;
    }

    internal static unsafe int GetProgressPosition(CProgressCtrl* p) {
        // Each progress and list wrapper sends one message to the window handle at offset 32 and
        // returns the reply unchanged.
        return SendMessageA((HWND__*)*(int*)((nint)p + 32), 1032u, 0u, 0);
    }

    internal static unsafe int GetListItemCount(CListCtrl* p) {
        return SendMessageA((HWND__*)*(int*)((nint)p + 32), 4100u, 0u, 0);
    }

    internal static unsafe int SetProgressPosition(CProgressCtrl* p, int nPos) {
        // `nPos` travels in wParam as an unsigned value, so a negative position keeps its bit
        // pattern.
        return SendMessageA((HWND__*)*(int*)((nint)p + 32), 1026u, (uint)nPos, 0);
    }

    internal static unsafe int StepProgress(CProgressCtrl* p, int nStep) {
        return SendMessageA((HWND__*)*(int*)((nint)p + 32), 1028u, (uint)nStep, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOleDateLessThan(ATL.COleDateTime* p, ATL.COleDateTime* date) {
        // Compares only when both status words at offset 8 are 0. Otherwise it returns false, and
        // `IsOleDateGreaterThan` also returns false in that case.
        if (*(int*)((nint)p + 8) == 0 && 0 == *(int*)((nint)date + 8)) {
            double left = *(double*)p;
            // For negative values, the whole part counts days backward but the fraction counts
            // time forward. Reflecting the fraction around `ceil` turns this into a linear scale.
            // Example: -1.25 becomes -1 - (-0.25) = -0.75 and -1.5 becomes -0.5, so -1.25 compares
            // as earlier although raw -1.5 is smaller.
            if (left < 0d) {
                double rounded = ceil(left);
                left = rounded - (left - rounded);
            }
            double right = *(double*)date;
            if (right < 0d) {
                double rounded = ceil(right);
                right = rounded - (right - rounded);
            }
            return left < right;
        }
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOleDateGreaterThan(ATL.COleDateTime* p, ATL.COleDateTime* date) {
        // Uses the same validity rule and negative-value mapping as `IsOleDateLessThan`, with the
        // comparison reversed.
        if (*(int*)((nint)p + 8) == 0 && 0 == *(int*)((nint)date + 8)) {
            double left = *(double*)p;
            if (left < 0d) {
                double rounded = ceil(left);
                left = rounded - (left - rounded);
            }
            double right = *(double*)date;
            if (right < 0d) {
                double rounded = ceil(right);
                right = rounded - (right - rounded);
            }
            return left > right;
        }
        return false;
    }

    internal static unsafe int ShowMessageBox(CWnd* p, sbyte* lpszText, sbyte* lpszCaption, uint nType) {
        return cjt(p, lpszText, lpszCaption, nType);
    }

    internal static void ThrowComError(int hr) {
        // That single code becomes a memory exception; every other code becomes an OLE exception
        // carrying `hr`.
        if (hr == -2147024882) {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    internal static unsafe int TryLockNoWait(CSyncObject* p, int s, int* t) {
        // Returns 1 no matter which arguments are given.
        return 1;
    }

    internal static unsafe void UnlockSingleLock(CSingleLock* p) {
        cmb(p);
    }

    internal static unsafe int InitCriticalSectionSafe(CCriticalSection* p) {
        try {
            // The critical section lives at offset 8 of the object.
            InitializeCriticalSection((_RTL_CRITICAL_SECTION*)((nint)p + 8));
        } catch when (-1073741801 == Marshal.GetExceptionCode()) {
            return 0;
        }
        return 1;
    }

    internal static unsafe int LockCriticalSection(CCriticalSection* p) {
        try {
            EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)p + 8));
        } catch when (-1073741801 == Marshal.GetExceptionCode()) {
            // The same exception code seen during entry is converted into an MFC memory exception
            // instead of a return value.
            AfxThrowMemoryException();
        }
        return 1;
    }

    internal static unsafe int LockCriticalSection(CCriticalSection* p, uint dwTimeout) {
        // `dwTimeout` is not used; this waits exactly like the one-argument overload.
        return LockCriticalSection(p);
    }

    internal static unsafe int UnlockCriticalSection(CCriticalSection* p) {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)p + 8));
        return 1;
    }

    internal static unsafe int HasEditorData(CListCtrlEx.EditorInfo* p) {
        // Reports 0 only when both words at offsets 0 and 8 are zero; any non-zero word gives 1.
        if (*(int*)p == 0 && *(int*)((nint)p + 8) == 0) {
            return 0;
        }
        return 1;
    }

    internal static unsafe int GetZeroValue(CListCtrlEx* p) {
        return 0;
    }

    /// <summary>
    /// Clears all ten words, stores the column number at offset 16, and sets the words at 20 and 24
    /// to -1.
    /// </summary>
    internal static unsafe CListCtrlEx.ColumnInfo* InitColumnInfo(CListCtrlEx.ColumnInfo* p, int nColumn) {
        *(int*)p = 0;
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 8) = 0;
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 16) = nColumn;
        *(int*)((nint)p + 20) = -1;
        *(int*)((nint)p + 24) = -1;
        *(int*)((nint)p + 28) = 0;
        *(int*)((nint)p + 32) = 0;
        *(int*)((nint)p + 36) = 0;
        return p;
    }

    internal static unsafe CRuntimeClass* GetListCtrlExClass() {
        return cly();
    }

    internal static unsafe AFX_MSGMAP* GetMessageMapOfListCtrl(CListCtrlEx* p) {
        return clq();
    }

    internal static unsafe uint GetItemData(CListCtrlEx* p, int nItem) {
        // Each list item may carry a 52-byte record from `clp`, whose word at offset 48 holds the
        // caller's value. Items without a record report 0.
        CListCtrlEx.ItemData* itemData = (CListCtrlEx.ItemData*)clp((CListCtrl*)p, nItem);
        if (itemData == null) {
            return 0u;
        }
        return (uint)*(int*)((nint)itemData + 48);
    }

    internal static unsafe int InsertListItem(CListCtrlEx* p, int nItem, sbyte* lpszItem) {
        int index = clo((CListCtrl*)p, 1u, nItem, lpszItem, 0u, 0u, 0, 0);
        // Gives every newly inserted item a record with value 0 at once, so later `SetItemData`
        // calls update it in place.
        SetItemData(p, index, 0u);
        return index;
    }

    internal static unsafe int SetItemData(CListCtrlEx* p, int nItem, uint dwData) {
        CListCtrlEx.ItemData* itemData = (CListCtrlEx.ItemData*)clp((CListCtrl*)p, nItem);
        // Creates a record the first time an item is given data, and adds it to the pointer array
        // at offset 116. The position passed to `cln` is read from offset 8 of that array.
        if (itemData == null) {
            CListCtrlEx.ItemData* created;
            CListCtrlEx.ItemData* memory = (CListCtrlEx.ItemData*)@new(52u);
            bool constructed = false;
            try {
                if (memory != null) {
                    created = ConstructItemData(memory, dwData);
                } else {
                    created = null;
                }
                constructed = true;
            } finally {
                // If `ConstructItemData` throws, the raw 52-byte block is freed and nothing is
                // added to the array.
                if (!constructed) {
                    delete((void*)memory);
                }
            }
            itemData = created;
            cln((CPtrArray*)((nint)p + 116), *(int*)((nint)p + 116 + 8), (void*)created);
        } else {
            *(int*)((nint)itemData + 48) = (int)dwData;
        }
        // In both paths the record pointer, not `dwData`, is attached to the item.
        return clm((CListCtrl*)p, nItem, 0, 4u, null, 0, 0u, 0u, (int)itemData);
    }

    internal static unsafe int DeleteListItem(CListCtrlEx* p, int nItem) {
        // The record is removed while `nItem` still identifies the item; the list item itself is
        // deleted afterwards.
        RemoveItemData(p, nItem);
        return SendMessageA((HWND__*)*(int*)((nint)p + 32), 4104u, (uint)nItem, 0);
    }

    internal static unsafe void OnColumnClick(CListCtrlEx* p, tagNMHDR* pNMHDR, int* pResult) {
        // The int at offset 16 of the notification is the column passed to `SortByColumn`, the
        // same field `HandleNotifyResult` reads as the subitem.
        SortByColumn(p, *(int*)((nint)pNMHDR + 16), 1);
        *pResult = 0;
    }

    internal static unsafe int HandleNotifyResult(CListCtrlEx* p, tagNMHDR* pNMHDR, int* pResult) {
        // A null notification returns 0 and leaves `*pResult` untouched.
        if (pNMHDR == null) {
            return 0;
        }
        int item = *(int*)((nint)pNMHDR + 12);
        int subItem = *(int*)((nint)pNMHDR + 16);
        int result = ProcessItemNotification(p, item, subItem);
        *pResult = result;
        return result;
    }
}
