/* Stand-in for Win32's windows and common controls (see native.h): a table of windows with dialogs,
   buttons, static controls, progress bars and list views with their headers. Nothing is drawn; a
   dialog that is created prints its caption. */
#include "native.h"
#include <stdio.h>

#define LVIS_SELECTED 2
#define LVIS_STATEIMAGEMASK 0xf000
#define LVS_EX_CHECKBOXES 4

static struct window* windows;

static char* copy_text(const char* text) { return strdup(text ? text : ""); }

struct window* window_create(const char* class_name, const char* text, unsigned style, struct window* parent, int id) {
    struct window* window = calloc(1, sizeof *window);
    snprintf(window->class_name, sizeof window->class_name, "%s", class_name);
    window->text = copy_text(text);
    window->style = style;
    window->parent = parent;
    window->id = id;
    window->enabled = 1;
    window->high = 100;
    window->step = 10;
    window->next = windows;
    windows = window;
    if (!strcmp(class_name, "SysListView32")) window->header = window_create("SysHeader32", "", 0, window, 0);
    return window;
}

/* The child window with that ID, or with id -1 any child. */
struct window* window_child(struct window* parent, int id) {
    for (struct window* w = windows; w; w = w->next)
        if (w->parent == parent && (id < 0 || w->id == id)) return w;
    return NULL;
}

void window_destroy(struct window* window) {
    struct window* child;
    while ((child = window_child(window, -1))) window_destroy(child);
    struct window** link = &windows;
    while (*link != window) link = &(*link)->next;
    *link = window->next;
    for (int i = 0; i < window->count; i++)
        for (int c = 0; c < MAX_COLUMNS; c++) free(window->items[i].texts[c]);
    for (int c = 0; c < MAX_COLUMNS; c++) free(window->headings[c]);
    free(window->items);
    free(window->shell);
    free(window->text);
    free(window);
}

/* Resets a dialog's controls to their state at creation: unchecked, enabled, progress at its
   lowest. */
void window_reset_children(struct window* dialog) {
    for (struct window* w = windows; w; w = w->next)
        if (w->parent == dialog) {
            w->checked = 0;
            w->enabled = 1;
            w->position = w->low;
        }
}

/* The list view's notifications reach the program as MFC reflects them to the control's object. */
LRESULT afx_reflect_notify(void* object, struct nmhdr* header);

static LRESULT notify(struct window* list, int code, struct nmlistview* data) {
    data->hdr.from = list;
    data->hdr.id = list->id;
    data->hdr.code = code;
    return list->object ? afx_reflect_notify(list->object, &data->hdr) : 0;
}

static void set_state(struct window* list, int index, unsigned state, unsigned mask) {
    struct item* item = &list->items[index];
    unsigned old = item->state, new = (old & ~mask) | (state & mask);
    if (new == old) return;
    item->state = new;
    struct nmlistview data = { .item = index, .new_state = new, .old_state = old, .changed = 8, .lparam = item->lparam };
    notify(list, -101, &data);
}

static int copy_out(const char* text, char* buffer, int size) {
    if (!buffer || size <= 0) return 0;
    snprintf(buffer, size, "%s", text ? text : "");
    return strlen(buffer);
}

typedef int (STDCALL* compare_fn)(int, int, int);

static LRESULT list_sort(struct window* list, int sort_data, compare_fn compare) {
    int* order = malloc(list->count * sizeof(int));
    for (int i = 0; i < list->count; i++) {
        int j = i;
        while (j > 0 && compare(order[j - 1], i, sort_data) > 0) {
            order[j] = order[j - 1];
            j--;
        }
        order[j] = i;
    }
    struct item* sorted = malloc(list->capacity * sizeof(struct item));
    for (int i = 0; i < list->count; i++) sorted[i] = list->items[order[i]];
    free(list->items);
    list->items = sorted;
    free(order);
    return 1;
}

static LRESULT list_view(struct window* list, unsigned message, unsigned wparam, int lparam) {
    struct lvitem* lv = (struct lvitem*)lparam;
    int index = wparam;
    switch (message) {
    case 0x1023: return 0x000000;             /* LVM_GETTEXTCOLOR */
    case 0x1025: return 0xffffff;             /* LVM_GETTEXTBKCOLOR */
    case 0x1004: return list->count;          /* LVM_GETITEMCOUNT */
    case 0x101f: return (LRESULT)list->header;
    case 0x1005:                              /* LVM_GETITEMA, of the item data */
        if (lv->item < 0 || lv->item >= list->count) return 0;
        lv->lparam = list->items[lv->item].lparam;
        return 1;
    case 0x1006:                              /* LVM_SETITEMA, of the item data */
        if (lv->item < 0 || lv->item >= list->count) return 0;
        list->items[lv->item].lparam = lv->lparam;
        return 1;
    case 0x1007: {                            /* LVM_INSERTITEMA */
        if (list->count == list->capacity) {
            list->capacity = list->capacity ? list->capacity * 2 : 8;
            list->items = realloc(list->items, list->capacity * sizeof(struct item));
        }
        index = lv->item < 0 ? 0 : lv->item > list->count ? list->count : lv->item;
        memmove(&list->items[index + 1], &list->items[index], (list->count - index) * sizeof(struct item));
        list->count++;
        struct item* item = &list->items[index];
        memset(item, 0, sizeof *item);
        item->texts[0] = copy_text(lv->text);
        if (list->ext_style & LVS_EX_CHECKBOXES) item->state = 0x1000;
        return index;
    }
    case 0x1008: {                            /* LVM_DELETEITEM */
        if (index < 0 || index >= list->count) return 0;
        struct nmlistview data = { .item = index, .lparam = list->items[index].lparam };
        notify(list, -103, &data);
        for (int c = 0; c < MAX_COLUMNS; c++) free(list->items[index].texts[c]);
        memmove(&list->items[index], &list->items[index + 1], (list->count - index - 1) * sizeof(struct item));
        list->count--;
        return 1;
    }
    case 0x100c:                              /* LVM_GETNEXTITEM */
        for (int i = index + 1; i < list->count; i++)
            if ((list->items[i].state & lparam) == (unsigned)lparam) return i;
        return -1;
    case 0x1017: {                            /* LVM_EDITLABELA: no edit control here */
        if (index < 0 || index >= list->count) return 0;
        struct { struct nmhdr hdr; struct lvitem item; } data = { .item = { .item = index, .text = list->items[index].texts[0], .lparam = list->items[index].lparam } };
        notify(list, -105, (struct nmlistview*)&data);
        return 0;
    }
    case 0x101b: {                            /* LVM_INSERTCOLUMNA */
        struct lvcolumn* column = (struct lvcolumn*)lparam;
        if (list->columns == MAX_COLUMNS) return -1;
        index = index > list->columns ? list->columns : index;
        memmove(&list->headings[index + 1], &list->headings[index], (list->columns - index) * sizeof(char*));
        list->headings[index] = copy_text(column->mask & 4 ? column->text : NULL);
        list->columns++;
        return index;
    }
    case 0x102b:                              /* LVM_SETITEMSTATE */
        if (index < 0 || index >= list->count) return 0;
        set_state(list, index, lv->state, lv->state_mask);
        return 1;
    case 0x102c:                              /* LVM_GETITEMSTATE */
        return index >= 0 && index < list->count ? list->items[index].state & lparam : 0;
    case 0x102d:                              /* LVM_GETITEMTEXTA */
        if (index < 0 || index >= list->count || lv->sub_item < 0 || lv->sub_item >= MAX_COLUMNS) return 0;
        return copy_out(list->items[index].texts[lv->sub_item], lv->text, lv->text_max);
    case 0x102e:                              /* LVM_SETITEMTEXTA */
        if (index < 0 || index >= list->count || lv->sub_item < 0 || lv->sub_item >= MAX_COLUMNS) return 0;
        free(list->items[index].texts[lv->sub_item]);
        list->items[index].texts[lv->sub_item] = copy_text(lv->text);
        return 1;
    case 0x1036: {                            /* LVM_SETEXTENDEDLISTVIEWSTYLE: mask 0 sets all bits */
        unsigned old = list->ext_style;
        list->ext_style = wparam ? (old & ~wparam) | (lparam & wparam) : (unsigned)lparam;
        if (list->ext_style & LVS_EX_CHECKBOXES)
            for (int i = 0; i < list->count; i++)
                if (!(list->items[i].state & LVIS_STATEIMAGEMASK)) list->items[i].state |= 0x1000;
        return old;
    }
    case 0x1051:                              /* LVM_SORTITEMSEX */
        return list_sort(list, wparam, (compare_fn)lparam);
    }
    return 0;
}

/* A user's click on a list view: with item -1 on column sub_item's header, else on that cell, which
   selects its row alone. */
void ListViewClick(struct window* list, int item, int sub_item) {
    struct nmlistview data = { .item = item, .sub_item = sub_item };
    if (item < 0) {
        notify(list, -108, &data);
        return;
    }
    for (int i = 0; i < list->count; i++) set_state(list, i, i == item ? 3 : 0, 3);
    notify(list, -2, &data);
}

/* The window classes' own procedures: what DefWindowProc reaches. */
LRESULT window_procedure(struct window* window, unsigned message, unsigned wparam, int lparam) {
    if (!strcmp(window->class_name, "SysListView32")) return list_view(window, message, wparam, lparam);
    if (!strcmp(window->class_name, "SysHeader32") && message == 0x1200) return window->parent->columns;
    if (!strcmp(window->class_name, "Button")) {
        if (message == 0xf0) return window->checked;               /* BM_GETCHECK */
        if (message == 0xf1) window->checked = wparam;             /* BM_SETCHECK */
        return 0;
    }
    if (!strcmp(window->class_name, "msctls_progress32")) {
        int old = window->position;
        switch (message) {
        case 0x402:                                                /* PBM_SETPOS */
            window->position = (int)wparam < window->low ? window->low : (int)wparam > window->high ? window->high : (int)wparam;
            return old;
        case 0x404:                                                /* PBM_SETSTEP */
            old = window->step;
            window->step = wparam;
            return old;
        case 0x408:                                                /* PBM_GETPOS */
            return old;
        }
    }
    return 0;
}

/* A window subclassed by a CListCtrlEx runs through its object's WindowProc. */
LRESULT afx_window_proc(struct window* window, unsigned message, unsigned wparam, int lparam);

LRESULT STDCALL SendMessageA(struct window* window, unsigned message, unsigned wparam, int lparam) {
    return window ? afx_window_proc(window, message, wparam, lparam) : 0;
}

int STDCALL EnableWindow(struct window* window, int enable) {
    int was_disabled = !window->enabled;
    window->enabled = enable != 0;
    return was_disabled;
}

struct window* STDCALL SetParent(struct window* window, struct window* parent) {
    struct window* old = window->parent;
    window->parent = parent;
    return old;
}
