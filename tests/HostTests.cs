/*
 * Checks the COM and MFC support routines against raw native blocks from RecordTests.Block. COM
 * tests create objects by class ID into a 4-byte slot and check the HRESULT carried by
 * NativeException, while the error, copy and addition helpers are driven to their success and
 * overflow limits. Other tests build native structures by hand (a critical section, a CArchive
 * over a buffer, a handle association map, OLE dates) and check that the routines read and update
 * them at the expected offsets. The constructor registers the native callbacks first.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

public unsafe class HostTests {
    /// <summary>
    /// 0x80004003, the standard HRESULT for a null pointer.
    /// </summary>
    private const int E_POINTER = unchecked((int)0x80004003);
    /// <summary>
    /// Creating this class ID yields a session manager; the next one creates an object that lacks
    /// the requested interface.
    /// </summary>
    private static readonly Guid CLSID_SessionManager = new Guid("2b9e4c10-5d7a-4e63-8f12-6a0c9d3e47b5");
    private static readonly Guid CLSID_RequestProcessor = new Guid("2b9e4c11-5d7a-4e63-8f12-6a0c9d3e47b5");

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    private delegate uint ReleaseMethod(IntPtr self);

    public HostTests() {
        Module1.RegisterNativeCallbacks();
    }

    private static int* CreateInstance(Guid clsid) {
        int* pointer = (int*)RecordTests.Block(4);
        // Stores the new interface pointer in the 4-byte slot, which stays 0 when the object lacks
        // the interface.
        Module1.CreateComInstance((SessionManagerPtr*)pointer, (_GUID*)&clsid, null, 1u);
        return pointer;
    }

    [Fact]
    public void SessionManagerIsCreatedAndAnUnservedClassRaised() {
        int* pointer = CreateInstance(CLSID_SessionManager);
        // ExtractSessionManager hands back the same pointer that is stored in the slot.
        Assert.True((int)Module1.ExtractSessionManager((SessionManagerPtr*)pointer) == *pointer);
        // Release is the third entry of every COM vtable, after QueryInterface and AddRef.
        ReleaseMethod release = Marshal.GetDelegateForFunctionPointer<ReleaseMethod>((IntPtr)(*(int**)*pointer)[2]);
        // A count of 0 means the test held the only reference.
        Assert.Equal(0u, release((IntPtr)(*pointer)));
        // A fresh random class ID is registered nowhere, so creation raises _com_error with
        // REGDB_E_CLASSNOTREG, 0x80040154.
        NativeException error = Assert.Throws<NativeException>(() => CreateInstance(Guid.NewGuid()));
        Assert.Equal("_com_error", error.Kind);
        Assert.Equal(unchecked((int)0x80040154), error.Code);
    }

    [Fact]
    public void ClassWithoutTheInterfaceLeavesThePointerEmpty() {
        Assert.Equal(0, *CreateInstance(CLSID_RequestProcessor));
    }

    [Fact]
    public void EmptyPointersRaiseEPointer() {
        int* pointer = (int*)RecordTests.Block(4);
        // The slot is zero, so both checks raise E_POINTER.
        NativeException error = Assert.Throws<NativeException>(() => Module1.RequireMsgSetRequest((MsgSetRequestPtr*)pointer));
        Assert.Equal(E_POINTER, error.Code);
        Assert.Throws<NativeException>(() => Module1.ExtractSessionManager((SessionManagerPtr*)pointer));
        *pointer = 8;
        // The slot now holds a non-zero value that is no real object: the call with 0 returns
        // true, while the call with 1 still raises E_POINTER.
        Assert.True(Module1.HasResponseList((ResponseListPtr*)pointer, 0));
        error = Assert.Throws<NativeException>(() => Module1.HasResponseList((ResponseListPtr*)pointer, 1));
        Assert.Equal(E_POINTER, error.Code);
    }

    [Fact]
    public void ThrowComErrorMapsOutOfMemoryAndOtherCodes() {
        // -2147024882 is 0x8007000E, E_OUTOFMEMORY, which becomes CMemoryException; other codes
        // become COleException carrying the code, here E_FAIL.
        Assert.Equal("CMemoryException", Assert.Throws<NativeException>(() => Module1.ThrowComError(-2147024882)).Kind);
        NativeException error = Assert.Throws<NativeException>(() => Module1.ThrowComError(unchecked((int)0x80004005)));
        Assert.Equal("COleException", error.Kind);
        Assert.Equal(unchecked((int)0x80004005), error.Code);
    }

    [Fact]
    public void SafeMemoryCopyCopiesOrRaisesInvalidArgument() {
        byte* target = RecordTests.Block(8), source = RecordTests.Block(16);
        source[3] = 42;
        Module1.SafeMemoryCopy(target, 8u, source, 4u);
        Assert.Equal(42, target[3]);
        // Sixteen bytes exceed the 8-byte target, so CInvalidArgException is raised.
        Assert.Equal("CInvalidArgException", Assert.Throws<NativeException>(() => Module1.SafeMemoryCopy(target, 8u, source, 16u)).Kind);
    }

    [Fact]
    public void TryAddUnsignedAddsOrRefusesAnOverflow() {
        uint result = 7u;
        // 0xfffffff0 + 0x20 wraps past 2^32, so the call returns E_INVALIDARG (0x80070057) and
        // leaves result at 7.
        Assert.Equal(-2147024809, Module1.TryAddUnsigned(&result, 0xfffffff0u, 0x20u));
        Assert.Equal(7u, result);
        // 0xfffffff0 + 0xf = 0xffffffff, the largest sum that fits.
        Assert.Equal(0, Module1.TryAddUnsigned(&result, 0xfffffff0u, 0xfu));
        Assert.Equal(0xffffffffu, result);
    }

    [Fact]
    public void SafeBuffersAreLinkedBehindTheirHeaderAndOverflowRaises() {
        var holder = (ATL._ATL_SAFE_ALLOCA_IMPL.SafeAllocaHolder*)RecordTests.Block(4);
        byte* first = (byte*)Module1.AllocateSafeBuffer(holder, 16u);
        byte* second = (byte*)Module1.AllocateSafeBuffer(holder, 32u);
        // The holder points at the newest header, 8 bytes before the second buffer.
        Assert.Equal((int)(second - 8), *(int*)holder);
        // That header links back to the first buffer's header, whose link is 0 as the end of the
        // chain.
        Assert.Equal((int)(first - 8), *(int*)(second - 8));
        Assert.Equal(0, *(int*)(first - 8));
        // Adding the 8-byte header to 0xfffffff8 gives 2^32, which overflows 32 bits, so the
        // allocation raises E_INVALIDARG.
        NativeException error = Assert.Throws<NativeException>(() => Module1.AllocateSafeBuffer(holder, 0xfffffff8u));
        Assert.Equal(-2147024809, error.Code);
    }

    [Fact]
    public void LockTakenTwiceOnOneThreadHoldsOthersUntilBothReleases() {
        var section = (CCriticalSection*)RecordTests.Block(32);
        // 1 means the section was set up.
        Assert.Equal(1, Module1.InitCriticalSectionSafe(section));
        Module1.LockCriticalSection(section);
        // A second acquisition on the same thread, with a 100 ms timeout, does not block because
        // the lock is re-entrant.
        Module1.LockCriticalSection(section, 100u);
        var taken = new ManualResetEventSlim();
        var other = new Thread(() => {
            Module1.LockCriticalSection(section);
            taken.Set();
            Module1.UnlockCriticalSection(section);
        });
        other.Start();
        Module1.UnlockCriticalSection(section);
        // After one of two releases the other thread is still kept out for 200 ms.
        Assert.False(taken.Wait(200));
        Module1.UnlockCriticalSection(section);
        // The second release lets the other thread in.
        Assert.True(taken.Wait(5000));
        other.Join();

        var singleLock = (CSingleLock*)RecordTests.Block(12);
        // Passing 1 makes the single lock take the section at once and set its flag at offset 8.
        Module1.cle(singleLock, (CSyncObject*)section, 1);
        Assert.Equal(1, *(int*)((byte*)singleLock + 8));
        Module1.UnlockSingleLock(singleLock);
        Assert.Equal(0, *(int*)((byte*)singleLock + 8));
    }

    private static CArchive* Archive(byte* buffer, int size, uint mode) {
        // A 40-byte archive over the buffer; the tests use mode 0 to store and mode 1 to load.
        return Module1.cmu((CArchive*)RecordTests.Block(40), null, mode, size, buffer);
    }

    [Fact]
    public void ArraysAreStoredAndLoadedBack() {
        byte* buffer = RecordTests.Block(64);
        // A 20-byte cell array: data pointer at 4, with size and allocated count both 3 at 8 and
        // 12.
        int* cells = (int*)RecordTests.Block(20);
        cells[1] = (int)RecordTests.Block(12);
        cells[2] = cells[3] = 3;
        int* values = (int*)cells[1];
        values[0] = 11;
        values[1] = 22;
        values[2] = 33;
        CArchive* store = Archive(buffer, 64, 0u);
        // Stored in order: the counted cell array, two handles from values[0..1] (11, 22) and two
        // hooks from values[1..2] (22, 33).
        Module1.SerializeWithCount((CellInfoArray*)cells, store);
        Module1.SerializeHandleArray(store, (HWND__**)values, 2);
        Module1.SerializeMsgHookArray(store, (CMsgHook**)values + 1, 2);

        CArchive* load = Archive(buffer, 64, 1u);
        int* loadedCells = (int*)RecordTests.Block(20);
        int* handles = (int*)RecordTests.Block(8), hooks = (int*)RecordTests.Block(8);
        Module1.SerializeWithCount((CellInfoArray*)loadedCells, load);
        Module1.SerializeHandleArray(load, (HWND__**)handles, 2);
        Module1.SerializeMsgHookArray(load, (CMsgHook**)hooks, 2);
        Assert.Equal(3, loadedCells[2]);
        Assert.Equal(new[] { 11, 22, 33 }, new[] { ((int*)loadedCells[1])[0], ((int*)loadedCells[1])[1], ((int*)loadedCells[1])[2] });
        // Handles 11 and 22 and hooks 22 and 33 come back as they were stored.
        Assert.Equal(new[] { 11, 22, 22, 33 }, new[] { handles[0], handles[1], hooks[0], hooks[1] });

        // A 6-byte buffer cannot supply two 4-byte handles, so the load raises CArchiveException
        // with code 3, end of file in MFC's numbering.
        CArchive* shortLoad = Archive(buffer, 6, 1u);
        NativeException error = Assert.Throws<NativeException>(() => Module1.SerializeHandleArray(shortLoad, (HWND__**)handles, 2));
        Assert.Equal("CArchiveException", error.Kind);
        Assert.Equal(3, error.Code);
        // A null array with a non-zero count raises CInvalidArgException.
        error = Assert.Throws<NativeException>(() => Module1.SerializeMsgHookArray(load, null, 1));
        Assert.Equal("CInvalidArgException", error.Kind);
        Assert.Throws<NativeException>(() => Module1.SerializeCellPointers(load, null, 1));
    }

    [Fact]
    public void RemoveAssociationUnlinksPresentKeysAndEmptiesTheMap() {
        byte* map = RecordTests.Block(28);
        // Seventeen buckets, all empty to begin with.
        int* table = (int*)Module1.@new(17 * 4);
        for (int bucket = 0; bucket < 17; bucket++) {
            table[bucket] = 0;
        }
        *(int**)(map + 4) = table;
        *(int*)(map + 8) = 17;
        // The nodes start one word past the start of the block that cmc returns for two 16-byte
        // nodes.
        int* nodes = (int*)Module1.cmc((CPlex**)(map + 20), 2u, 16u) + 1;
        int[] keys = { 0x1230, 0x4560 };
        for (int i = 0; i < 2; i++) {
            int* node = nodes + i * 4;
            node[0] = keys[i];
            // Each node is filed under (key >> 4) % 17: 0x1230 gives 291 % 17 = bucket 2 and
            // 0x4560 gives 1110 % 17 = bucket 5, each pushed at the head of its bucket.
            node[3] = keys[i] >> 4;
            node[2] = table[node[3] % 17];
            table[node[3] % 17] = (int)node;
        }
        *(int*)(map + 12) = 2;
        int absent = 0x7890, first = keys[0], second = keys[1];
        // 0x7890 matches no stored key, so the call returns 0 and the count stays 2.
        Assert.Equal(0, Module1.RemoveAssociation((HandleAssociationMap*)map, (HWND__**)&absent));
        Assert.Equal(1, Module1.RemoveAssociation((HandleAssociationMap*)map, (HWND__**)&first));
        Assert.Equal(1, *(int*)(map + 12));
        // The freed node now heads the free list at offset 16.
        Assert.Equal((int)nodes, *(int*)(map + 16));
        Assert.Equal(0, Module1.RemoveAssociation((HandleAssociationMap*)map, (HWND__**)&first));
        Assert.Equal(1, Module1.RemoveAssociation((HandleAssociationMap*)map, (HWND__**)&second));
        // Removing the last entry frees the table, the node blocks and the free list and zeroes
        // them along with the count.
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { *(int*)(map + 4), *(int*)(map + 12), *(int*)(map + 16), *(int*)(map + 20) });
    }

    [Fact]
    public void RegisteredExitHandlerRunsAtTheEnd() {
        // State for the handler to clear: an 8-byte context and a count.
        Module1.ContextPointer = Module1.@new(8u);
        Module1.ContextCount = 3;
        Module1.RegisterExitHandler();
        // Registering does not run the handler yet.
        Assert.True(Module1.ContextPointer != null);
        Module1.RunExitList();
        // RunExitList ran the handler: the context is freed and the count reset.
        Assert.True(Module1.ContextPointer == null);
        Assert.Equal(0, Module1.ContextCount);
    }

    private static bool[] Compare(double left, double right, int status = 0) {
        double* dates = (double*)RecordTests.Block(32);
        dates[0] = left;
        dates[2] = right;
        *(int*)(dates + 1) = status;
        // The status int sits at offset 8 of the first date; the second date, at offset 16, keeps
        // status 0.
        var a = (ATL.COleDateTime*)dates;
        var b = (ATL.COleDateTime*)(dates + 2);
        return new[] { Module1.IsOleDateLessThan(a, b), Module1.IsOleDateGreaterThan(a, b) };
    }

    [Fact]
    public void DatesCompareAcrossZeroAndOnlyWithAGoodStatus() {
        // OLE dates count whole days from zero, and the fraction is always a positive time of day,
        // so -1.25 is 06:00 and -1.5 is 12:00 of the same day, which makes -1.25 the earlier.
        Assert.Equal(new[] { true, false }, Compare(-1.25, -1.5));
        // 0.25 is 06:00 on day zero and -0.5 is 12:00 on day zero, so 0.25 is earlier.
        Assert.Equal(new[] { true, false }, Compare(0.25, -0.5));
        Assert.Equal(new[] { false, true }, Compare(-0.5, 0.25));
        // -0.5 and 0.5 are both noon on day zero, so neither is earlier.
        Assert.Equal(new[] { false, false }, Compare(-0.5, 0.5));
        // A status of 1 on the first date makes both comparisons false.
        Assert.Equal(new[] { false, false }, Compare(1.0, 2.0, 1));
    }
}
