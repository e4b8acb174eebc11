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

#endif
