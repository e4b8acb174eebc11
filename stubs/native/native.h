/* Stand-in for the native half of the program (MFC, Win32, the C runtime, OLE and the accounting
   host's COM server), built 32-bit into libnative.so. Only the functions that the C# code calls are
   here, each doing its work on this library's own in-memory state. */
#ifndef NATIVE_H
#define NATIVE_H

#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#if defined(__i386__)
#define THISCALL __attribute__((thiscall))
#define STDCALL __attribute__((stdcall))
#else
#define THISCALL
#define STDCALL
#endif

typedef unsigned short WCHAR;
typedef WCHAR* BSTR;
typedef int HRESULT;
typedef int32_t LRESULT;

/* The program's error callback: every function that throws in MFC, the CRT or COM raises a .NET
   exception through it and never returns. */
void afx_raise(const char* kind, int code) __attribute__((noreturn));

/* A window of the stand-in's window table: its HWND is its address. object is the CWnd that
   DDX_Control or a Create call attached, shell the one that CWnd::FromHandle made for a window
   without one. */
#define MAX_COLUMNS 16

struct item { char* texts[MAX_COLUMNS]; unsigned state; int lparam; };

struct window {
    struct window* next;
    struct window* parent;
    char class_name[32];
    char* text;
    int id;
    unsigned style;
    int enabled;
    int checked;
    int low, high, position, step;
    void* object;
    void* shell;
    struct item* items;
    int count, capacity;
    char* headings[MAX_COLUMNS];
    int columns;
    unsigned ext_style;
    struct window* header;
};

/* The 32-bit layouts the program reads: NMHDR, NMLISTVIEW (and NMITEMACTIVATE), LVITEMA,
   LVCOLUMNA. */
struct nmhdr { struct window* from; int id; int code; };
struct nmlistview { struct nmhdr hdr; int item, sub_item; unsigned new_state, old_state, changed; int x, y; int lparam; unsigned key_flags; };
struct lvitem { unsigned mask; int item, sub_item; unsigned state, state_mask; char* text; int text_max; int image; int lparam; };
struct lvcolumn { unsigned mask; int format, width; char* text; int text_max; int sub_item; };

struct window* window_create(const char* class_name, const char* text, unsigned style, struct window* parent, int id);
void window_destroy(struct window* window);
struct window* window_child(struct window* parent, int id);
void window_reset_children(struct window* dialog);
LRESULT window_procedure(struct window* window, unsigned message, unsigned wparam, int lparam);
LRESULT STDCALL SendMessageA(struct window* window, unsigned message, unsigned wparam, int lparam);

#endif
