/* Stand-in for MFC's application, dialog and control classes (see native.h). */
#include "native.h"

static void* the_app;

void* THISCALL cjg(void* app, const char* appName) {
    the_app = app;
    return app;
}

int THISCALL cic(void* app) { return 1; }

/* CRuntimeClass: the name, the object size and the schema. */
struct runtime_class { const char* name; int size; unsigned schema; void* create; void* base; void* next; void* init; };

static struct runtime_class object_class = { "CObject", 4, 0xffff };
static struct runtime_class list_ctrl_class = { "CListCtrl", 84, 0xffff };

struct runtime_class* STDCALL cmk(void) { return &object_class; }
struct runtime_class* STDCALL cly(void) { return &list_ctrl_class; }

/* CSingleLock over a CCriticalSection, whose section lies at +8: the object at 0, its handle at 4,
   whether it is held at 8. */
void STDCALL EnterCriticalSection(void* section);
void STDCALL LeaveCriticalSection(void* section);

struct single_lock { char* object; void* handle; int acquired; };

struct single_lock* THISCALL cle(struct single_lock* lock, char* object, int initialLock) {
    lock->object = object;
    lock->handle = NULL;
    lock->acquired = 0;
    if (initialLock) {
        EnterCriticalSection(object + 8);
        lock->acquired = 1;
    }
    return lock;
}

int THISCALL cmb(struct single_lock* lock) {
    if (lock->acquired) {
        LeaveCriticalSection(lock->object + 8);
        lock->acquired = 0;
    }
    return 1;
}

/* CPlex: blocks of nodes chained through their first field. */
struct plex { struct plex* next; };

struct plex* STDCALL cmc(struct plex** head, unsigned count, unsigned size) {
    struct plex* block = malloc(sizeof(struct plex) + count * size);
    block->next = *head;
    *head = block;
    return block;
}

void THISCALL cmd(struct plex* block) {
    while (block) {
        struct plex* next = block->next;
        free(block);
        block = next;
    }
}

/* CArchive over a memory buffer of the caller's: the mode at 24 (1 loads), the buffer's current
   position, end and start after it. Stores past the buffer's end and reads of counts past it raise
   the archive exception; Read returns what is left. */
struct archive { int unused[6]; int mode; unsigned char* current; unsigned char* end; unsigned char* start; };

struct archive* THISCALL cmu(struct archive* archive, void* file, unsigned mode, int size, void* buffer) {
    memset(archive, 0, sizeof *archive);
    archive->mode = mode;
    archive->current = archive->start = buffer;
    archive->end = archive->start + size;
    return archive;
}

unsigned THISCALL ckx(struct archive* archive, void* buffer, unsigned size) {
    unsigned left = archive->end - archive->current;
    if (size > left) size = left;
    memcpy(buffer, archive->current, size);
    archive->current += size;
    return size;
}

void THISCALL cky(struct archive* archive, const void* buffer, unsigned size) {
    if (size > (unsigned)(archive->end - archive->current)) afx_raise("CArchiveException", 1);
    memcpy(archive->current, buffer, size);
    archive->current += size;
}

/* Counts below 0xffff take two bytes; larger ones 0xffff and then four bytes. */
unsigned THISCALL ckz(struct archive* archive) {
    uint16_t shortCount;
    uint32_t count;
    if (ckx(archive, &shortCount, 2) != 2) afx_raise("CArchiveException", 3);
    if (shortCount != 0xffff) return shortCount;
    if (ckx(archive, &count, 4) != 4) afx_raise("CArchiveException", 3);
    return count;
}

void THISCALL cla(struct archive* archive, unsigned count) {
    uint16_t shortCount = count < 0xffff ? count : 0xffff;
    cky(archive, &shortCount, 2);
    if (shortCount == 0xffff) cky(archive, &count, 4);
}
