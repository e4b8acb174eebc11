using System;

internal partial class Module1 {
    internal static unsafe int CompareBstrValues(_bstr_t* p, _bstr_t* str) { throw new NotImplementedException(); }
    internal static unsafe _bstr_t* AssignBStr(_bstr_t* p, _bstr_t* s) { throw new NotImplementedException(); }
    internal static unsafe void ReleaseBStrData(Data_t* p) { throw new NotImplementedException(); }
    internal static unsafe QB_ListRef* CopyListRef(QB_ListRef* p, QB_ListRef* s) { throw new NotImplementedException(); }
    internal static unsafe void DestroyListRef(QB_ListRef* p) { throw new NotImplementedException(); }
    internal static unsafe void DestroyLineItem(QB_EstimateLineitem* p) { throw new NotImplementedException(); }
    internal static unsafe TransList* AssignTransList(TransList* p, TransList* s) { throw new NotImplementedException(); }
    internal static unsafe void DestroyTransList(TransList* p) { throw new NotImplementedException(); }
    internal static unsafe void DestroyDataExtension(DataExtension* p) { throw new NotImplementedException(); }
    internal static unsafe void DestroyVendor(QB_Vendor* p) { throw new NotImplementedException(); }
    internal static unsafe void DestroyServices(QB_Service* _First, QB_Service* _Last, std.CopyStubA* _Al, std._Nonscalar_ptr_iterator_tag tag) { throw new NotImplementedException(); }
    internal static unsafe QB_EstimateLineitem* AllocateLineItemBlock(std.CopyStubM* p, uint count) { throw new NotImplementedException(); }
    internal static void ThrowLengthError() { throw new NotImplementedException(); }
    internal static unsafe QB_EstimateLineitem* byo(std.LineItemVector* p, QB_EstimateLineitem* _First, QB_EstimateLineitem* _Last, QB_EstimateLineitem* _Dest) { throw new NotImplementedException(); }
    internal static unsafe QB_EstimateHeader* ava(QB_EstimateHeader* p, QB_EstimateHeader* s) { throw new NotImplementedException(); }
    internal static unsafe std.EstimateAuxVector* AssignTxnVector(std.EstimateAuxVector* p, std.EstimateAuxVector* _Right) { throw new NotImplementedException(); }
}
