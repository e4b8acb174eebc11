// The native types that the code reaches by pointer. Each is empty: objects are read and written
// through byte offsets from their 32-bit layouts, never through fields.
global using Data_t = _bstr_t.Data_t;

internal struct AFX_CMDHANDLERINFO { }
internal struct AFX_CONNECTIONMAP { }
internal struct AFX_DISPMAP { }
internal struct AFX_EVENTSINKMAP { }
internal struct AFX_INTERFACEMAP { }
internal struct AFX_MODULE_STATE { }
internal struct AFX_MSGMAP { }
internal struct AFX_OLECMDMAP { }
internal struct AccountingPrefsPtr { }
internal struct AddressPtr { }
internal struct AmountTypePtr { }
internal struct AttributesRqSetPtr { }
internal struct BaseRefPtr { }
internal struct BoolTypePtr { }
internal struct BstrListPtr { }
internal struct CAboutDlg { }
internal struct CArchive { }
internal struct CButton { }
internal struct CCmdTarget { }
internal struct CCreateContext { }
internal struct CCriticalSection { }
internal struct CDataExchange { }
internal struct CDateTimeCtrl { }
internal struct CDialog { }
internal struct CDocument { }
internal struct CEdit { }
internal struct CEstimateToolApp { }
/// <summary>
/// The main dialog: its transaction vector sits at offset 1124, its list control at 1176, and its
/// other controls every 84 bytes from 1428 to 2436.
/// </summary>
internal struct CEstimateToolDlg { }
internal struct CException { }
internal struct CFile { }
internal struct CFileStatus { }
internal struct CFont { }
internal struct CHeaderCtrl { }
internal struct CListCtrl { }
internal struct CMenu { }
internal struct CMsgHook { }
internal struct CObject { }
internal struct COccManager { }
internal struct COleControlContainer { }
internal struct COleControlSite { }
internal struct CPaintDC { }
internal struct CPlex { }
internal struct CPoint { }
internal struct CProgressCtrl { }
internal struct CPtrArray { }
internal struct CRect { }
internal struct CRuntimeClass { }
internal struct CScrollBar { }
/// <summary>
/// Twelve bytes; the int at offset 8 is 1 while the lock is held and 0 once it is released.
/// </summary>
internal struct CSingleLock { }
internal struct CStatic { }
internal struct CSyncObject { }
internal struct CTypeLibCache { }
internal struct CWinApp { }
internal struct CWinThread { }
internal struct CWnd { }
internal struct CalculateChargesPtr { }
internal struct CellInfoArray { }
internal struct ComStringHandle { }
internal struct DLGTEMPLATE { }
internal struct DataExtTypePtr { }
internal struct DataExtension { }
internal struct DateTimeTypePtr { }
internal struct DateTypePtr { }
internal struct FinanceChargePrefsPtr { }
internal struct GuidTypePtr { }
internal struct HACCEL__ { }
internal struct HDC__ { }
internal struct HHOOK__ { }
internal struct HICON__ { }
internal struct HINSTANCE__ { }
internal struct HMENU__ { }
internal struct HWND__ { }
internal struct HostRetPtr { }
internal struct IAccessibleProxy { }
internal struct IAccountingPreferences { }
internal struct IAddress { }
internal struct IAtlStringMgr { }
internal struct IAttributesRqSet { }
internal struct IBSTRList { }
internal struct IConnectionPoint { }
internal struct IDispatch { }
internal struct IFinanceChargePreferences { }
internal struct IHostRet { }
internal struct ILinkedTxn { }
internal struct IMsgSetRequest { }
internal struct IMsgSetResponse { }
internal struct IPreferencesRet { }
internal struct IQBAmountType { }
internal struct IQBBaseRef { }
internal struct IQBBoolType { }
internal struct IQBDateTimeType { }
internal struct IQBDateType { }
internal struct IQBENCalculateChargesFromType { }
internal struct IQBENDataExtTypeType { }
internal struct IQBGUIDType { }
internal struct IQBIDType { }
internal struct IQBIntType { }
internal struct IQBPercentType { }
internal struct IQBSessionManager { }
internal struct IQBStringType { }
internal struct IResponse { }
internal struct IResponseList { }
internal struct ITxnLineDetail { }
internal struct ITxnLineDetailList { }
internal struct ITypeLib { }
internal struct IUnknown { }
internal struct IdTypePtr { }
internal struct IntTypePtr { }
internal struct LinkedTxnPtr { }
internal struct MsgSetRequestPtr { }
internal struct MsgSetResponsePtr { }
internal struct PercentTypePtr { }
internal struct PreferencesRetPtr { }
/// <summary>
/// An estimate record of 440 bytes: text holders at offsets 0 and 388, a TransList vector whose
/// begin, end and capacity pointers are at 404, 408 and 412, and a line-item vector at 416.
/// </summary>
internal struct QB_Estimate { }
internal struct QB_EstimateHeader { }
internal struct QB_EstimateLineitem { }
internal struct QB_FixedAssetSalesInfo { }
internal struct QB_ListRef { }
internal struct QB_Service { }
internal struct QB_SubtotalItem { }
internal struct QB_TimeInterval { }
internal struct QB_Vendor { }
internal struct ResponseListPtr { }
internal struct ResponsePtr { }
internal struct ResponseRefPtr { }
internal struct SessionManagerPtr { }
internal struct StringTypePtr { }
internal struct StringView { }
internal struct TransList { }
internal struct TxnLineDetailListPtr { }
internal struct TxnLineDetailPtr { }
internal struct UDATE { }
internal struct _AFX_OCC_DIALOG_INFO { }
internal struct _EXCEPTION_POINTERS { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _SYSTEMTIME { }
internal struct _com_error { }
internal struct _iobuf { }
internal struct _s__ThrowInfo { }
internal struct tagCREATESTRUCTA { }
internal struct tagDRAWITEMSTRUCT { }
internal struct tagINITCOMMONCONTROLSEX { }
internal struct tagMSG { }
internal struct tagNMHDR { }
internal struct tagRECT { }
internal struct tagTOOLINFOA { }
internal struct tagVARIANT { }
internal struct tm { }

/// <summary>A COM class or interface ID, in its 16-byte native layout.</summary>
internal struct _GUID {
    /// <summary>
    /// With the three fields below this makes 4 + 2 + 2 + 8 = 16 bytes with no padding, so a
    /// System.Guid can be reinterpreted by pointer as a _GUID.
    /// </summary>
    internal uint Data1;
    internal ushort Data2;
    internal ushort Data3;
    internal unsafe fixed byte Data4[8];
}

/// <summary>
/// A text holder is one 32-bit slot pointing at a Data_t; a zero slot stands for empty text, which
/// compares lower than any other text and equal to another empty one.
/// </summary>
internal struct _bstr_t {
    /// <summary>
    /// Shared by every holder assigned from the same text; the int at offset 8 counts owners, and
    /// the system string goes away only when the last owner releases it.
    /// </summary>
    internal struct Data_t { }
}

/// <summary>
/// Inside the list, offset 124 holds the row count, 136 the CPtrArray of ColumnInfo pointers and
/// 0xc0 the number of ticked rows.
/// </summary>
internal struct CListCtrlEx {
    /// <summary>
    /// Per-row record: offset 0x10 holds a row state, 0x14 a CellInfoArray whose data pointer lands
    /// at 0x18, and 0x28 and 0x2c the row's background and text colours.
    /// </summary>
    internal struct ItemData { }
    /// <summary>
    /// Forty bytes, set up by InitColumnInfo; a non-zero int at 0xc gives that column's cells state
    /// 1 when neither the row nor a CellInfo decides otherwise.
    /// </summary>
    internal struct ColumnInfo { }
    /// <summary>
    /// Twenty-four bytes: state at 0xc, background colour at 0x10 and text colour at 0x14, where a
    /// colour of -1 leaves it to the default.
    /// </summary>
    internal struct CellInfo { }
    internal struct EditorInfo { }
}

/// <summary>
/// Twenty-eight bytes: bucket table at offset 4, bucket count at 8, entry count at 12, free-node
/// list at 16 and the chain of node blocks at 20.
/// </summary>
internal struct HandleAssociationMap {
    /// <summary>
    /// A 16-byte node: key at offset 0, next node in the same bucket at 8, and at 12 the value the
    /// bucket is chosen from.
    /// </summary>
    internal struct CAssoc { }
}

namespace std {
    /// <summary>
    /// The first word identifies the owning container; comparing two iterators whose first words
    /// differ raises invalid_parameter.
    /// </summary>
    internal struct CheckedIterator { }
    internal struct CopyStubA { }
    internal struct CopyStubB { }
    internal struct CopyStubM { }
    internal struct CopyStubN { }
    internal struct DataExtensionList { }
    /// <summary>
    /// Twenty-four bytes whose words at offsets 12, 16 and 20 are the begin, end and capacity-end
    /// pointers; elements are 224 bytes each.
    /// </summary>
    internal struct LineItemVector { }
    internal struct ListRefVector { }
    internal struct ObjectSlot { }
    internal struct PointerHolderA { }
    internal struct PointerHolderB { }
    internal struct PointerHolderC { }
    internal struct PointerHolderD { }
    internal struct PointerHolderE { }
    internal struct PointerHolderF { }
    internal struct ServiceVector { }
    internal struct SubtotalCursor { }
    internal struct SubtotalItemVector { }
    internal struct TransIterator { }
    internal struct TransVector { }
    internal struct VendorVector { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct exception { }
}

namespace ATL {
    /// <summary>
    /// Sixteen bytes: the date as a double at offset 0 and a status int at offset 8, where 0 marks
    /// a value that may be compared.
    /// </summary>
    internal struct COleDateTime { }

    namespace _ATL_SAFE_ALLOCA_IMPL {
        /// <summary>
        /// One word pointing at the header of the newest buffer; each 8-byte header sits just
        /// before its buffer and starts with a link to the previous header, 0 for the first.
        /// </summary>
        internal struct SafeAllocaHolder {
            internal struct CAtlSafeAllocBufferNode { }
        }
    }
}

namespace Support {
    internal struct Progress {
        internal struct State { }
    }
}
