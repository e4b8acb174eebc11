using System.Runtime.InteropServices;

/// <summary>
/// The record layouts that the copies below work on, in their plainest working form:
/// TransList (104 bytes, a transaction as the host lists it): TxnID at 0, TxnType at 4, TxnDate at
/// 8, RefNumber at 12 (holders), EntityRef at 16 and AccountRef at 32 (QB_ListRef), Amount at 48
/// (double), Memo at 56, TimeCreated at 60, TimeModified at 64, EditSequence at 68 (holders),
/// CurrencyRef at 72 (QB_ListRef), ExchangeRate at 88 and AmountInHomeCurrency at 96 (doubles).
/// QB_ListRef, DataExtension and QB_Service (a service item as its reference) are four _bstr_t
/// holders in 16 bytes, QB_Vendor 72 holders in 288 bytes and the estimate header 98 holders in 392
/// bytes: nothing in the program reads their fields one by one.
/// </summary>
internal partial class Module1 {
    /// <summary>
    /// The same holder or two empty ones are equal, an empty one sorts first, and two texts compare
    /// as CompareBstr does.
    /// </summary>
    internal static unsafe int CompareBstrValues(_bstr_t* p, _bstr_t* str) {
        _bstr_t.Data_t* data = *(_bstr_t.Data_t**)p;
        _bstr_t.Data_t* other = *(_bstr_t.Data_t**)str;
        if (data == other) {
            return 0;
        }
        if (data == null) {
            return -1;
        }
        if (other == null) {
            return 1;
        }
        return CompareBstr(data, other);
    }

    /// <summary>
    /// Both holders share one Data_t afterwards: its count goes up by one and the target's old one
    /// is released. Assigning a holder to itself changes nothing.
    /// </summary>
    internal static unsafe _bstr_t* AssignBStr(_bstr_t* p, _bstr_t* s) {
        if (p != s) {
            ReleaseTimeInterval((QB_TimeInterval*)p);
            _bstr_t.Data_t* data = *(_bstr_t.Data_t**)s;
            *(_bstr_t.Data_t**)p = data;
            if (data != null) {
                InterlockedIncrement((int*)((nint)data + 8));
            }
        }
        return p;
    }

    /// <summary>
    /// The last release frees the BSTR, the narrow copy and the 12-byte holder itself.
    /// </summary>
    internal static unsafe void ReleaseBStrData(Data_t* p) {
        if (InterlockedDecrement((int*)((nint)p + 8)) == 0) {
            SysFreeString((char*)*(int*)p);
            delete((void*)*(int*)((nint)p + 4));
            delete((void*)p);
        }
    }

    /// <summary>
    /// Assigns count holders laid out one after another at 4-byte steps.
    /// </summary>
    private static unsafe void AssignHolders(void* p, void* s, int count) {
        for (int offset = 0; offset < count * 4; offset += 4) {
            AssignBStr((_bstr_t*)((nint)p + offset), (_bstr_t*)((nint)s + offset));
        }
    }

    /// <summary>
    /// Releases count holders laid out one after another, each through the _bstr_t destructor that
    /// ReleaseTimeInterval is.
    /// </summary>
    private static unsafe void ReleaseHolders(void* p, int count) {
        for (int offset = 0; offset < count * 4; offset += 4) {
            ReleaseTimeInterval((QB_TimeInterval*)((nint)p + offset));
        }
    }

    internal static unsafe QB_ListRef* CopyListRef(QB_ListRef* p, QB_ListRef* s) {
        AssignHolders(p, s, 4);
        return p;
    }

    internal static unsafe void DestroyListRef(QB_ListRef* p) {
        ReleaseHolders(p, 4);
    }

    internal static unsafe void DestroyDataExtension(DataExtension* p) {
        ReleaseHolders(p, 4);
    }

    internal static unsafe void DestroyVendor(QB_Vendor* p) {
        ReleaseHolders(p, 72);
    }

    internal static unsafe void DestroyServices(QB_Service* _First, QB_Service* _Last, std.CopyStubA* _Al, std._Nonscalar_ptr_iterator_tag tag) {
        for (QB_Service* item = _First; item != _Last; item = (QB_Service*)((nint)item + 16)) {
            DestroyListRef((QB_ListRef*)item);
        }
    }

    /// <summary>
    /// Releases what AssignLineItem shares: its holders and its list references.
    /// </summary>
    internal static unsafe void DestroyLineItem(QB_EstimateLineitem* p) {
        byte* item = (byte*)p;
        ReleaseHolders(item, 5);
        DestroyListRef((QB_ListRef*)(item + 20));
        DestroyListRef((QB_ListRef*)(item + 36));
        ReleaseHolders(item + 52, 1);
        ReleaseHolders(item + 64, 1);
        DestroyListRef((QB_ListRef*)(item + 68));
        DestroyListRef((QB_ListRef*)(item + 104));
        DestroyListRef((QB_ListRef*)(item + 128));
        DestroyListRef((QB_ListRef*)(item + 160));
        DestroyListRef((QB_ListRef*)(item + 176));
        ReleaseHolders(item + 192, 2);
        ReleaseHolders(item + 208, 1);
    }

    internal static unsafe TransList* AssignTransList(TransList* p, TransList* s) {
        byte* target = (byte*)p;
        byte* source = (byte*)s;
        AssignHolders(target, source, 4);
        CopyListRef((QB_ListRef*)(target + 16), (QB_ListRef*)(source + 16));
        CopyListRef((QB_ListRef*)(target + 32), (QB_ListRef*)(source + 32));
        *(double*)(target + 48) = *(double*)(source + 48);
        AssignHolders(target + 56, source + 56, 4);
        CopyListRef((QB_ListRef*)(target + 72), (QB_ListRef*)(source + 72));
        *(double*)(target + 88) = *(double*)(source + 88);
        *(double*)(target + 96) = *(double*)(source + 96);
        return p;
    }

    internal static unsafe void DestroyTransList(TransList* p) {
        byte* item = (byte*)p;
        ReleaseHolders(item, 4);
        DestroyListRef((QB_ListRef*)(item + 16));
        DestroyListRef((QB_ListRef*)(item + 32));
        ReleaseHolders(item + 56, 4);
        DestroyListRef((QB_ListRef*)(item + 72));
    }

    internal static unsafe QB_EstimateLineitem* AllocateLineItemBlock(std.CopyStubM* p, uint count) {
        return (QB_EstimateLineitem*)@new(count * 224u);
    }

    /// <summary>
    /// Raises the vector's length error through the stand-in; it never returns.
    /// </summary>
    [DllImport("native", EntryPoint = "_Xlen", CallingConvention = CallingConvention.Cdecl)]
    internal extern static void ThrowLengthError();

    internal static unsafe void ClearBlock(void* p, int size) {
        for (int offset = 0; offset < size; offset += 4) {
            *(int*)((nint)p + offset) = 0;
        }
    }

    /// <summary>
    /// Copy-constructs [_First, _Last) into raw storage at _Dest: each slot is cleared, so the
    /// assignment that follows has no old holders to release. Returns the new end.
    /// </summary>
    internal static unsafe QB_EstimateLineitem* ConstructLineItemRange(std.LineItemVector* p, QB_EstimateLineitem* _First, QB_EstimateLineitem* _Last, QB_EstimateLineitem* _Dest) {
        for (QB_EstimateLineitem* item = _First; item != _Last; item = (QB_EstimateLineitem*)((nint)item + 224)) {
            ClearBlock(_Dest, 224);
            AssignLineItem(_Dest, item);
            _Dest = (QB_EstimateLineitem*)((nint)_Dest + 224);
        }
        return _Dest;
    }

    /// <summary>
    /// The same for TransList records.
    /// </summary>
    private static unsafe TransList* ConstructTransRange(TransList* _First, TransList* _Last, TransList* _Dest) {
        for (TransList* item = _First; item != _Last; item = (TransList*)((nint)item + 104)) {
            ClearBlock(_Dest, 104);
            AssignTransList(_Dest, item);
            _Dest = (TransList*)((nint)_Dest + 104);
        }
        return _Dest;
    }

    internal static unsafe QB_EstimateHeader* AssignEstimateHeader(QB_EstimateHeader* p, QB_EstimateHeader* s) {
        AssignHolders(p, s, 98);
        return p;
    }

    /// <summary>
    /// Assigns the estimate's linked transactions, a vector of TransList records laid out like the
    /// line items: begin, end and capacity at 12, 16 and 20. Self-assignment does nothing.
    /// </summary>
    internal static unsafe std.TransVector* AssignTxnVector(std.TransVector* p, std.TransVector* _Right) {
        if (p == _Right) {
            return p;
        }
        TransList* sourceFirst = *(TransList**)((nint)_Right + 12);
        TransList* sourceLast = *(TransList**)((nint)_Right + 16);
        TransList* first = *(TransList**)((nint)p + 12);
        TransList* last = *(TransList**)((nint)p + 16);
        int newCount = (int)((nint)sourceLast - (nint)sourceFirst) / 104;
        int oldCount = (int)((nint)last - (nint)first) / 104;
        int capacity = (int)(*(nint*)((nint)p + 20) - (nint)first) / 104;
        if (newCount == 0) {
            ClearTransList(p);
        } else if (newCount <= oldCount) {
            TransList* newLast = CopyTransRange(sourceFirst, sourceLast, first);
            DestroyTransRange(p, newLast, last);
            *(TransList**)((nint)p + 16) = newLast;
        } else if (newCount <= capacity) {
            TransList* middle = (TransList*)((nint)sourceFirst + oldCount * 104);
            CopyTransRange(sourceFirst, middle, first);
            *(TransList**)((nint)p + 16) = ConstructTransRange(middle, sourceLast, last);
        } else {
            ClearTransList(p);
            TransList* storage = (TransList*)@new((uint)(newCount * 104));
            *(TransList**)((nint)p + 12) = storage;
            *(TransList**)((nint)p + 16) = ConstructTransRange(sourceFirst, sourceLast, storage);
            *(TransList**)((nint)p + 20) = (TransList*)((nint)storage + newCount * 104);
        }
        return p;
    }
}
