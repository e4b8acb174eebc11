/* Stand-in for the accounting host's COM server (see native.h): the session manager class gives a
   live object with IUnknown's three methods and a reference count. The host's request processor
   class gives an object that serves IUnknown only. Every other class is not registered. */
#include "native.h"

typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;

#define E_NOINTERFACE ((HRESULT)0x80004002)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

static const GUID CLSID_SessionManager = { 0x2b9e4c10, 0x5d7a, 0x4e63, { 0x8f, 0x12, 0x6a, 0x0c, 0x9d, 0x3e, 0x47, 0xb5 } };
static const GUID CLSID_RequestProcessor = { 0x2b9e4c11, 0x5d7a, 0x4e63, { 0x8f, 0x12, 0x6a, 0x0c, 0x9d, 0x3e, 0x47, 0xb5 } };
static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xc0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 } };
static const GUID IID_IQBSessionManager = { 0x6c1a3e52, 0x7d0b, 0x4f2e, { 0x9a, 0x41, 0x3b, 0x8f, 0x0e, 0x5d, 0x2c, 0x71 } };

struct object {
    const struct object_vtable* vtable;
    int references;
    int is_session_manager;
};

struct object_vtable {
    HRESULT (STDCALL* QueryInterface)(struct object*, const GUID*, void**);
    unsigned (STDCALL* AddRef)(struct object*);
    unsigned (STDCALL* Release)(struct object*);
};

static unsigned STDCALL object_add_ref(struct object* self) { return ++self->references; }

static unsigned STDCALL object_release(struct object* self) {
    unsigned left = --self->references;
    if (left == 0) free(self);
    return left;
}

static HRESULT STDCALL object_query_interface(struct object* self, const GUID* iid, void** result) {
    if (!memcmp(iid, &IID_IUnknown, sizeof(GUID))
        || (self->is_session_manager && !memcmp(iid, &IID_IQBSessionManager, sizeof(GUID)))) {
        object_add_ref(self);
        *result = self;
        return 0;
    }
    *result = NULL;
    return E_NOINTERFACE;
}

static const struct object_vtable object_vtable = { object_query_interface, object_add_ref, object_release };

HRESULT STDCALL CoCreateInstance(const GUID* clsid, void* outer, unsigned context, const GUID* iid, void** result) {
    *result = NULL;
    int session = !memcmp(clsid, &CLSID_SessionManager, sizeof(GUID));
    if (!session && memcmp(clsid, &CLSID_RequestProcessor, sizeof(GUID))) return REGDB_E_CLASSNOTREG;
    struct object* created = malloc(sizeof(struct object));
    created->vtable = &object_vtable;
    created->references = 1;
    created->is_session_manager = session;
    HRESULT hr = object_query_interface(created, iid, result);
    object_release(created);
    return hr;
}
