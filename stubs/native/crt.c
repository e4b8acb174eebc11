/* Stand-in for the C runtime, OLE strings, COM errors and MFC's exceptions (see native.h). */
#include "native.h"

typedef void (*raise_fn)(const char* kind, int code);
static raise_fn raise_callback;

void AfxSetRaiseCallback(raise_fn callback) { raise_callback = callback; }

void afx_raise(const char* kind, int code) {
    raise_callback(kind, code);
    abort();
}

void* new(unsigned size) { return malloc(size ? size : 1); }
void delete(void* p) { free(p); }

void _invalid_parameter_noinfo(void) { afx_raise("invalid_parameter", 0); }
void STDCALL _com_issue_error(HRESULT hr) { afx_raise("_com_error", hr); }
void STDCALL AfxThrowMemoryException(void) { afx_raise("CMemoryException", 0); }
void STDCALL AfxThrowOleException(HRESULT sc) { afx_raise("COleException", sc); }
void STDCALL AfxThrowInvalidArgException(void) { afx_raise("CInvalidArgException", 0); }
void STDCALL AfxThrowArchiveException(int cause, const char* fileName) { afx_raise("CArchiveException", cause); }
