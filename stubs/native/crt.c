/* Stand-in for the C runtime, kernel32, OLE strings, COM errors and MFC's exceptions (see native.h). */
#include "native.h"
#include <pthread.h>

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

void _Xlen(void) { afx_raise("length_error", 0); }

int STDCALL InterlockedIncrement(int* value) { return __atomic_add_fetch(value, 1, __ATOMIC_SEQ_CST); }
int STDCALL InterlockedDecrement(int* value) { return __atomic_sub_fetch(value, 1, __ATOMIC_SEQ_CST); }

/* BSTRs: the byte length in the 4 bytes before the text, and a terminating 0. */
static int live_strings;

int SysStringCount(void) { return live_strings; }

static BSTR alloc_string(unsigned length) {
    uint32_t* block = malloc(4 + (length + 1) * sizeof(WCHAR));
    block[0] = length * sizeof(WCHAR);
    BSTR text = (BSTR)(block + 1);
    text[length] = 0;
    live_strings++;
    return text;
}

unsigned STDCALL SysStringLen(BSTR text) { return text ? ((uint32_t*)text)[-1] / sizeof(WCHAR) : 0; }

BSTR STDCALL SysAllocString(const WCHAR* text) {
    if (!text) return NULL;
    unsigned length = 0;
    while (text[length]) length++;
    BSTR copy = alloc_string(length);
    memcpy(copy, text, length * sizeof(WCHAR));
    return copy;
}

void STDCALL SysFreeString(BSTR text) {
    if (!text) return;
    live_strings--;
    free((uint32_t*)text - 1);
}

/* _com_util's conversions, on the ANSI code page that this stand-in takes as Latin-1. */
BSTR STDCALL ckr(const char* text) {
    if (!text) return NULL;
    unsigned length = strlen(text);
    BSTR wide = alloc_string(length);
    for (unsigned i = 0; i < length; i++) wide[i] = (unsigned char)text[i];
    return wide;
}

char* STDCALL ckq(BSTR text) {
    if (!text) return NULL;
    unsigned length = SysStringLen(text);
    char* narrow = new(length + 1);
    for (unsigned i = 0; i < length; i++) narrow[i] = text[i] < 256 ? (char)text[i] : '?';
    narrow[length] = 0;
    return narrow;
}

int memcpy_s(void* target, unsigned targetSize, const void* source, unsigned count) {
    if (count == 0) return 0;
    if (!target) return 22;
    if (!source || targetSize < count) {
        memset(target, 0, targetSize);
        return source ? 34 : 22;
    }
    memcpy(target, source, count);
    return 0;
}

/* A critical section is a recursive mutex in the section's 24 bytes. */
_Static_assert(sizeof(pthread_mutex_t) <= 24, "a critical section holds 24 bytes");

void STDCALL InitializeCriticalSection(pthread_mutex_t* section) {
    pthread_mutexattr_t attributes;
    pthread_mutexattr_init(&attributes);
    pthread_mutexattr_settype(&attributes, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(section, &attributes);
    pthread_mutexattr_destroy(&attributes);
}

void STDCALL DeleteCriticalSection(pthread_mutex_t* section) { pthread_mutex_destroy(section); }
void STDCALL EnterCriticalSection(pthread_mutex_t* section) { pthread_mutex_lock(section); }
void STDCALL LeaveCriticalSection(pthread_mutex_t* section) { pthread_mutex_unlock(section); }
