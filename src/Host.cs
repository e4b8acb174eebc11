using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 {
    /// <summary>
    /// The interface that a SessionManagerPtr holds: the accounting host's session manager.
    /// </summary>
    internal static readonly Guid IID_IQBSessionManager = new Guid("6c1a3e52-7d0b-4f2e-9a41-3b8f0e5d2c71");

    /// <summary>
    /// CArchive's constructor: p1 the file, p2 the mode (1 loads), p3 and p4 the buffer.
    /// </summary>
    [DllImport("native", CallingConvention = CallingConvention.ThisCall, CharSet = CharSet.None, ExactSpelling = false, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImplAttribute(MethodImplOptions.Unmanaged)]
    public unsafe extern static CArchive* cmu(CArchive* p0, CFile* p1, uint p2, int p3, void* p4);

    /// <summary>
    /// Creates the class's object and asks it for the interface that the pointer holds; on failure
    /// the pointer is left empty.
    /// </summary>
    internal static unsafe int CreateSessionManager(SessionManagerPtr* p, _GUID* clsid, IUnknown* pOuter, uint dwClsContext) {
        Guid iid = IID_IQBSessionManager;
        return CoCreateInstance(clsid, pOuter, dwClsContext, (_GUID*)&iid, (void**)p);
    }

    /// <summary>
    /// CArray's SetSize over the array's data at 4, size at 8, capacity at 12 and growth at 16:
    /// new elements are zero, and growing past the capacity moves the elements to a larger block.
    /// </summary>
    internal static unsafe void SetCellArraySize(CellInfoArray* p, int nNewSize, int nGrowBy) {
        int** data = (int**)((nint)p + 4);
        int* size = (int*)((nint)p + 8);
        int* capacity = (int*)((nint)p + 12);
        if (nGrowBy >= 0) {
            *(int*)((nint)p + 16) = nGrowBy;
        }
        if (nNewSize <= *capacity) {
            for (int index = *size; index < nNewSize; index++) {
                (*data)[index] = 0;
            }
            *size = nNewSize;
            return;
        }
        int grow = *(int*)((nint)p + 16);
        if (grow <= 0) {
            grow = Math.Min(1024, Math.Max(4, *size / 8));
        }
        int newCapacity = Math.Max(nNewSize, *capacity + grow);
        int* block = (int*)@new((uint)newCapacity * 4u);
        for (int index = 0; index < newCapacity; index++) {
            block[index] = index < *size ? (*data)[index] : 0;
        }
        delete(*data);
        *data = block;
        *size = nNewSize;
        *capacity = newCapacity;
    }

    /// <summary>
    /// CMap's RemoveAll: frees the hash table at 4 and the node blocks at 20, and empties the
    /// count at 12 and the free list at 16.
    /// </summary>
    internal static unsafe void RemoveAllAssociations(HandleAssociationMap* p) {
        delete(*(void**)((nint)p + 4));
        *(int*)((nint)p + 4) = 0;
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 16) = 0;
        cmd(*(CPlex**)((nint)p + 20));
        *(int*)((nint)p + 20) = 0;
    }

    /// <summary>
    /// Appends func to the exit list, doubling the list's block when it is full. The list's statics
    /// are void** because Mono cannot load a field whose type points to a function pointer.
    /// </summary>
    internal static unsafe int _atexit_m(delegate*<void> func) {
        uint count = (uint)(__onexitend_app_domain - __onexitbegin_app_domain);
        if (count >= __exit_list_size_app_domain) {
            uint size = Math.Max(32u, __exit_list_size_app_domain * 2u);
            void** list = (void**)malloc(size * 4u);
            if (list == null) {
                return -1;
            }
            for (uint index = 0; index < count; index++) {
                list[index] = __onexitbegin_app_domain[index];
            }
            free(__onexitbegin_app_domain);
            __onexitbegin_app_domain = list;
            __onexitend_app_domain = list + count;
            __exit_list_size_app_domain = size;
        }
        *__onexitend_app_domain = (void*)func;
        __onexitend_app_domain++;
        return 0;
    }

    /// <summary>
    /// Runs the exit list, last registered first, and frees it.
    /// </summary>
    internal static unsafe void RunExitList() {
        while (__onexitend_app_domain > __onexitbegin_app_domain) {
            __onexitend_app_domain--;
            ((delegate*<void>)*__onexitend_app_domain)();
        }
        free(__onexitbegin_app_domain);
        __onexitbegin_app_domain = null;
        __onexitend_app_domain = null;
        __exit_list_size_app_domain = 0;
    }

    /// <summary>
    /// The exit handler that RegisterExitHandler registers: releases the native context block and
    /// clears its count.
    /// </summary>
    internal static unsafe void ReleaseContext() {
        delete(ContextPointer);
        ContextPointer = null;
        ContextCount = 0;
    }
}
