using System;

internal partial class Module1 {
    internal static unsafe int bul(SessionManagerPtr* p, _GUID* clsid, IUnknown* pOuter, uint dwClsContext) { throw new NotImplementedException(); }
    internal static unsafe void arj(CellInfoArray* p, int nNewSize, int nGrowBy) { throw new NotImplementedException(); }
    internal static unsafe void ash(HandleAssociationMap* p) { throw new NotImplementedException(); }
    internal static unsafe int _atexit_m(delegate*<void> func) { throw new NotImplementedException(); }
    internal static void aru() { throw new NotImplementedException(); }
}
