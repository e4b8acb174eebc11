/* Stand-in for MFC's application, dialog and control classes (see native.h). */
#define _GNU_SOURCE
#include "native.h"
#include <dlfcn.h>
#include <stdio.h>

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

/* The program's resources: Resources.txt beside this library, one per line: ICON id, DIALOG id
   caption, and the CONTROL id class text lines of the dialog above them. */
static FILE* open_resources(void) {
    Dl_info info;
    char path[4096] = "";
    if (dladdr((void*)open_resources, &info)) snprintf(path, sizeof path, "%s", info.dli_fname);
    char* slash = strrchr(path, '/');
    snprintf(slash ? slash + 1 : path, sizeof path - (slash ? slash + 1 - path : 0), "Resources.txt");
    return fopen(path, "r");
}

/* Calls found for every resource line of that kind and id, with the rest of the line, until it
   returns 0. */
static void read_resources(int (*found)(void* context, const char* kind, int id, char* rest), void* context) {
    FILE* file = open_resources();
    char line[256], kind[16];
    int id, used;
    if (!file) return;
    while (fgets(line, sizeof line, file)) {
        line[strcspn(line, "\r\n")] = 0;
        if (sscanf(line, "%15s %d%n", kind, &id, &used) != 2) continue;
        char* rest = line + used;
        while (*rest == ' ') rest++;
        if (!found(context, kind, id, rest)) break;
    }
    fclose(file);
}

static int module_handle;

void* STDCALL AfxFindResourceHandle(const char* name, const char* type) { return &module_handle; }

struct icon_search { int id; void* icon; };

static int find_icon(void* context, const char* kind, int id, char* rest) {
    struct icon_search* search = context;
    if (strcmp(kind, "ICON") || id != search->id) return 1;
    search->icon = (void*)(uintptr_t)(0x10000 + id);
    return 0;
}

void* STDCALL LoadIconA(void* instance, const char* name) {
    struct icon_search search = { (int)(uintptr_t)name, NULL };
    read_resources(find_icon, &search);
    return search.icon;
}

struct dialog_build { int id; struct window* parent; struct window* dialog; };

static int build_dialog(void* context, const char* kind, int id, char* rest) {
    struct dialog_build* build = context;
    char class_name[32];
    int used = 0;
    if (!strcmp(kind, "DIALOG")) {
        if (build->dialog) return 0;
        if (id == build->id) build->dialog = window_create("Dialog", rest, 0, build->parent, id);
    } else if (!strcmp(kind, "CONTROL") && build->dialog && sscanf(rest, "%31s %n", class_name, &used) == 1) {
        window_create(class_name, rest + used, 0, build->dialog, id);
    }
    return 1;
}

#define HWND_OF(object) (*(struct window**)((char*)(object) + 32))

static void attach(void* object, struct window* window) {
    HWND_OF(object) = window;
    window->object = object;
}

/* CDialog: the template ID at +84 and the parent at +88 after CWnd's 84 bytes. */
void* THISCALL chz(char* dialog, unsigned template_id, void* parent) {
    memset(dialog, 0, 92);
    *(unsigned*)(dialog + 84) = template_id;
    *(void**)(dialog + 88) = parent;
    return dialog;
}

/* CDialog::Create: the dialog's window and its controls from the template; showing it prints its
   caption. */
int THISCALL akd(void* dialog, const char* template_name, void* parent) {
    struct dialog_build build = { (int)(uintptr_t)template_name, parent ? HWND_OF(parent) : NULL, NULL };
    read_resources(build_dialog, &build);
    if (!build.dialog) return 0;
    attach(dialog, build.dialog);
    printf("[%s]\n", build.dialog->text);
    fflush(stdout);
    return 1;
}

int THISCALL ceg(void* dialog) { return 1; }

/* CWnd::DestroyWindow. */
int THISCALL cfy(void* object) {
    if (!HWND_OF(object)) return 0;
    window_destroy(HWND_OF(object));
    HWND_OF(object) = NULL;
    return 1;
}

/* CWnd::CreateEx. */
int THISCALL cfx(void* object, unsigned ex_style, const char* class_name, const char* name, unsigned style,
                 int x, int y, int width, int height, struct window* parent, void* menu, void* param) {
    attach(object, window_create(class_name, name, style, parent, (int)(uintptr_t)menu));
    return 1;
}

/* CDataExchange: whether it saves at 0, the dialog at 4. */
void STDCALL DDX_Control(void** exchange, int id, void* control) {
    if (HWND_OF(control)) return;
    struct window* window = window_child(HWND_OF(exchange[1]), id);
    if (!window) afx_raise("CNotSupportedException", id);
    attach(control, window);
}

/* CWnd::FromHandle: the attached object, or a CWnd shell that lasts as long as the window. */
void* STDCALL cli(struct window* window) {
    if (!window) return NULL;
    if (window->object) return window->object;
    if (!window->shell) {
        window->shell = calloc(1, 84);
        HWND_OF(window->shell) = window;
    }
    return window->shell;
}

void THISCALL cfv(void* object) { }
int THISCALL cfz(void* object, void* create) { return 1; }

/* CWnd::ModifyStyle. */
int THISCALL clc(void* object, unsigned remove, unsigned add, unsigned flags) {
    struct window* window = HWND_OF(object);
    unsigned style = (window->style & ~remove) | add;
    if (style == window->style) return 0;
    window->style = style;
    return 1;
}

/* The dialog's reset: its controls back to their state at creation. */
void THISCALL cjm(void* dialog) { window_reset_children(HWND_OF(dialog)); }

/* CWnd::MessageBox: shows the caption and the text, and the user presses OK. */
int THISCALL cjt(void* object, const char* text, const char* caption, unsigned type) {
    printf("%s: %s\n", caption ? caption : "Program", text ? text : "");
    fflush(stdout);
    return 1;
}

/* CListCtrl's members, each a message to the list view as MFC sends it. */
int THISCALL clo(void* list, unsigned mask, int index, char* text, unsigned state, unsigned state_mask, int image, int lparam) {
    struct lvitem item = { mask, index, 0, state, state_mask, text, 0, image, lparam };
    return SendMessageA(HWND_OF(list), 0x1007, 0, (int)&item);
}

int THISCALL clm(void* list, int index, int sub_item, unsigned mask, char* text, int image, unsigned state, unsigned state_mask, int lparam) {
    struct lvitem item = { mask, index, sub_item, state, state_mask, text, 0, image, lparam };
    return SendMessageA(HWND_OF(list), 0x1006, 0, (int)&item);
}

unsigned THISCALL clp(void* list, int index) {
    struct lvitem item = { .mask = 4, .item = index };
    SendMessageA(HWND_OF(list), 0x1005, 0, (int)&item);
    return item.lparam;
}

int THISCALL cep(void* list, int index, int sub_item, char* text) {
    struct lvitem item = { .sub_item = sub_item, .text = text };
    return SendMessageA(HWND_OF(list), 0x102e, index, (int)&item);
}

int THISCALL cet(void* list, int column, char* heading, int format, int width, int sub_item) {
    struct lvcolumn info = { 4 | 1 | (width != -1 ? 2 : 0) | (sub_item != -1 ? 8 : 0), format, width, heading, 0, sub_item };
    return SendMessageA(HWND_OF(list), 0x101b, column, (int)&info);
}

int THISCALL cjp(void* list, int index, int check) {
    struct lvitem item = { .state = check ? 0x2000 : 0x1000, .state_mask = 0xf000 };
    return SendMessageA(HWND_OF(list), 0x102b, index, (int)&item);
}

int THISCALL cjo(void* list, int index) {
    return ((SendMessageA(HWND_OF(list), 0x102c, index, 0xf000) >> 12) - 1);
}

void* THISCALL clk(void* list) { return cli((struct window*)SendMessageA(HWND_OF(list), 0x101f, 0, 0)); }

/* CPtrArray: the data at 4, the size at 8, the capacity at 12. */
struct ptr_array { void* vtable; void** data; int size, capacity, grow; };

void THISCALL cln(struct ptr_array* array, int index, void* element) {
    if (index >= array->capacity) {
        array->capacity = index + 1 > array->capacity * 2 ? index + 1 : array->capacity * 2;
        array->data = realloc(array->data, array->capacity * sizeof(void*));
    }
    while (array->size <= index) array->data[array->size++] = NULL;
    array->data[index] = element;
}

void THISCALL cll(struct ptr_array* array, int index, int count) {
    memmove(&array->data[index], &array->data[index + count], (array->size - index - count) * sizeof(void*));
    array->size -= count;
}

/* Message maps: the entries MFC's OnWndMsg walks. CListCtrlEx's reflected notifications and its
   virtual WindowProc point at managed members, which the program hands in at its start. */
enum { SIG_NOTIFY_VOID, SIG_NOTIFY_BOOL };
struct msgmap_entry { unsigned message, code, id, last_id; uintptr_t signature; void* handler; };
struct msgmap { const struct msgmap* (STDCALL* base)(void); const struct msgmap_entry* entries; };

#define WM_REFLECT_NOTIFY 0xbc4e

static struct msgmap_entry list_ctrl_ex_entries[] = {
    { WM_REFLECT_NOTIFY, -101, 0, 0, SIG_NOTIFY_VOID },   /* LVN_ITEMCHANGED */
    { WM_REFLECT_NOTIFY, -103, 0, 0, SIG_NOTIFY_VOID },   /* LVN_DELETEITEM */
    { WM_REFLECT_NOTIFY, -108, 0, 0, SIG_NOTIFY_VOID },   /* LVN_COLUMNCLICK */
    { WM_REFLECT_NOTIFY, -2, 0, 0, SIG_NOTIFY_BOOL },     /* NM_CLICK */
    { WM_REFLECT_NOTIFY, -105, 0, 0, SIG_NOTIFY_VOID },   /* LVN_BEGINLABELEDITA */
    { 0 }
};
static const struct msgmap_entry no_entries[] = { { 0 } };
static const struct msgmap list_ctrl_ex_map = { NULL, list_ctrl_ex_entries };
static const struct msgmap estimate_dialog_map = { NULL, no_entries };

const struct msgmap* STDCALL clq(void) { return &list_ctrl_ex_map; }
const struct msgmap* STDCALL cew(void) { return &estimate_dialog_map; }

typedef LRESULT (THISCALL* window_proc_fn)(void* object, unsigned message, unsigned wparam, int lparam);
typedef void (THISCALL* notify_void_fn)(void* object, struct nmhdr* header, LRESULT* result);
typedef int (THISCALL* notify_bool_fn)(void* object, struct nmhdr* header, LRESULT* result);

static window_proc_fn list_ctrl_ex_window_proc;

void AfxBindListCtrlEx(window_proc_fn window_proc, void* item_changed, void* delete_item, void* column_click, void* click, void* begin_label_edit) {
    list_ctrl_ex_window_proc = window_proc;
    void* handlers[] = { item_changed, delete_item, column_click, click, begin_label_edit };
    for (int i = 0; i < 5; i++) list_ctrl_ex_entries[i].handler = handlers[i];
}

/* Every list view that a CWnd is attached to belongs to a CListCtrlEx in this program. */
static const struct msgmap* map_of(void* object) {
    struct window* window = HWND_OF(object);
    return window && !strcmp(window->class_name, "SysListView32") ? &list_ctrl_ex_map : &estimate_dialog_map;
}

static int on_wnd_msg(void* object, unsigned message, struct nmhdr* header, LRESULT* result) {
    for (const struct msgmap_entry* entry = map_of(object)->entries; entry->message; entry++) {
        if (entry->message != message || !entry->handler || (message == WM_REFLECT_NOTIFY && entry->code != (unsigned)header->code)) continue;
        if (entry->signature == SIG_NOTIFY_BOOL) return ((notify_bool_fn)entry->handler)(object, header, result);
        ((notify_void_fn)entry->handler)(object, header, result);
        return 1;
    }
    return 0;
}

LRESULT afx_reflect_notify(void* object, struct nmhdr* header) {
    LRESULT result = 0;
    on_wnd_msg(object, WM_REFLECT_NOTIFY, header, &result);
    return result;
}

LRESULT afx_window_proc(struct window* window, unsigned message, unsigned wparam, int lparam) {
    if (window->object && list_ctrl_ex_window_proc && map_of(window->object) == &list_ctrl_ex_map)
        return list_ctrl_ex_window_proc(window->object, message, wparam, lparam);
    return window_procedure(window, message, wparam, lparam);
}

/* CWnd::WindowProc: the message map first, then DefWindowProc. */
LRESULT THISCALL chn(void* object, unsigned message, unsigned wparam, int lparam) {
    LRESULT result = 0;
    if (!on_wnd_msg(object, message, (struct nmhdr*)lparam, &result)) result = window_procedure(HWND_OF(object), message, wparam, lparam);
    return result;
}
