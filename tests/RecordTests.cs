/*
 * Tests the reference-counted text holders and the vector, estimate and transaction-record copies
 * built on them. Each test reads the live system string count from the native side to show that
 * copies share or free their strings. Holder turns ASCII text into a 4-byte holder slot, Block
 * hands out zeroed native memory, and Text reads a holder back through its narrow copy. Line-item
 * vectors are kept as six ints with begin, end and capacity end at indexes 3, 4 and 5; each
 * 224-byte element holds text at offset 0 and a double at 56.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

public unsafe class RecordTests {
    [DllImport("native")]
    private static extern int SysStringCount();

    public RecordTests() {
        Module1.RegisterNativeCallbacks();
    }

    internal static int Holder(string text) {
        int holder = 0;
        // A zero byte is appended so the narrow text passed to AssignBstr is terminated.
        fixed (byte* bytes = Encoding.ASCII.GetBytes(text + "\0")) {
            Module1.AssignBstr((_bstr_t*)&holder, (sbyte*)bytes);
        }
        return holder;
    }

    /// <summary>Zeroed native memory that the test never frees.</summary>
    internal static byte* Block(int size) {
        // AllocHGlobal leaves the memory uninitialised, so every byte is set to 0.
        byte* block = (byte*)Marshal.AllocHGlobal(size);
        for (int offset = 0; offset < size; offset++) {
            block[offset] = 0;
        }
        return block;
    }

    internal static string Text(void* holder) {
        return Marshal.PtrToStringAnsi((IntPtr)Module1.GetBstrPointer((_bstr_t*)holder));
    }

    /// <summary>Fills a 24-byte vector with line items named by texts, in storage for capacity items.</summary>
    private static int[] LineItems(int capacity, params string[] texts) {
        int[] vector = new int[6];
        fixed (int* v = vector) {
            // The items are written straight into the reserved storage, and the end pointer at
            // index 4 is set by hand once they are filled.
            Module1.AllocateLineItems((std.LineItemVector*)v, (uint)capacity);
            for (int i = 0; i < texts.Length; i++) {
                // Each item's double at 56 records its position, so a copy can be traced back to
                // its source.
                byte* item = (byte*)v[3] + i * 224;
                for (int offset = 0; offset < 224; offset++) {
                    item[offset] = 0;
                }
                *(int*)item = Holder(texts[i]);
                *(double*)(item + 56) = i;
            }
            v[4] = v[3] + texts.Length * 224;
        }
        return vector;
    }

    private static string[] Texts(int[] vector) {
        // The item count comes from the pointer gap; 3 × 224 bytes, for example, gives 3.
        string[] texts = new string[(vector[4] - vector[3]) / 224];
        for (int i = 0; i < texts.Length; i++) {
            texts[i] = Text((byte*)vector[3] + i * 224);
        }
        return texts;
    }

    private static void Assign(int[] target, int[] source) {
        fixed (int* t = target, s = source) {
            Module1.AssignLineItems((std.LineItemVector*)t, (std.LineItemVector*)s);
        }
    }

    [Fact]
    public void HolderGivesOneNarrowCopyAndCompares() {
        int ab = Holder("ab"), abc = Holder("abc"), same = Holder("ab"), empty = 0, alsoEmpty = 0;
        sbyte* narrow = Module1.GetBstrPointer((_bstr_t*)&ab);
        // The narrow copy is made once, and the same pointer comes back on the next call.
        Assert.True(narrow == Module1.GetBstrPointer((_bstr_t*)&ab));
        Assert.Equal("ab", Text(&ab));
        Assert.True(Module1.CompareBstrValues((_bstr_t*)&ab, (_bstr_t*)&abc) < 0);
        Assert.True(Module1.CompareBstrValues((_bstr_t*)&abc, (_bstr_t*)&ab) > 0);
        Assert.True(Module1.BstrEquals((_bstr_t*)&ab, (_bstr_t*)&same));
        // A zero holder sorts before any text, and two zero holders are equal.
        Assert.True(Module1.CompareBstrValues((_bstr_t*)&empty, (_bstr_t*)&ab) < 0);
        Assert.True(Module1.CompareBstrValues((_bstr_t*)&ab, (_bstr_t*)&empty) > 0);
        Assert.True(Module1.BstrEquals((_bstr_t*)&empty, (_bstr_t*)&alsoEmpty));
    }

    [Fact]
    public void AssignedHolderIsSharedAndFreedByTheLastOwner() {
        int before = SysStringCount();
        int first = Holder("shared"), second = Holder("old");
        // Assignment makes second share first's data rather than copy it.
        Module1.AssignBStr((_bstr_t*)&second, (_bstr_t*)&first);
        Assert.Equal(first, second);
        // The shared data now has two owners.
        Assert.Equal(2, *(int*)(first + 8));
        // Two strings were made and the old one was released by the assignment, leaving one more
        // than before.
        Assert.Equal(before + 1, SysStringCount());
        Module1.ReleaseTimeInterval((QB_TimeInterval*)&first);
        // Releasing one owner leaves the text readable through the other.
        Assert.Equal("shared", Text(&second));
        Module1.ReleaseTimeInterval((QB_TimeInterval*)&second);
        // The last release frees the shared string.
        Assert.Equal(before, SysStringCount());
    }

    [Fact]
    public void AssignLineItemsShrinksGrowsEmptiesAndKeepsItself() {
        int before = SysStringCount();
        int[] target = LineItems(3, "a", "b", "c"), source = LineItems(2, "x", "y");
        Assign(target, source);
        Assert.Equal(new[] { "x", "y" }, Texts(target));
        // Only 2 strings remain above the start: x and y are shared by both vectors, and a, b and
        // c were released.
        Assert.Equal(before + 2, SysStringCount());

        int[] within = LineItems(3, "a"), longer = LineItems(3, "x", "y", "z");
        int storage = within[3];
        Assign(within, longer);
        Assert.Equal(new[] { "x", "y", "z" }, Texts(within));
        // Three items fit a capacity of 3, so the storage is kept and the doubles are copied too:
        // the third item's is 2.0.
        Assert.Equal(storage, within[3]);
        Assert.Equal(2.0, *(double*)(within[3] + 2 * 224 + 56));

        int[] past = LineItems(1, "a");
        Assign(past, longer);
        Assert.Equal(new[] { "x", "y", "z" }, Texts(past));
        // Capacity 1 is too small, so new storage is made with its capacity end at exactly begin +
        // 3 × 224.
        Assert.Equal(past[3] + 3 * 224, past[5]);

        // Assigning a vector to itself leaves its items in place.
        Assign(past, past);
        Assert.Equal(new[] { "x", "y", "z" }, Texts(past));

        Assign(past, new int[6]);
        // An empty source leaves all six words zero.
        Assert.Equal(new int[6], past);
    }

    [Fact]
    public void AssignedEstimateKeepsItsTextWhenTheSourceIsReleased() {
        // Two 440-byte estimates; the source gets texts at 0 and 388, one transaction record and
        // one line item.
        byte* source = Block(440), target = Block(440);
        *(int*)source = Holder("EST-1");
        *(int*)(source + 388) = Holder("last");
        // One 104-byte record, whose end and capacity-end pointers both sit right past it.
        byte* transactions = Block(104);
        *(int*)transactions = Holder("T1");
        *(int*)(source + 404) = (int)transactions;
        *(int*)(source + 408) = *(int*)(source + 412) = (int)transactions + 104;
        int[] lines = LineItems(1, "L1");
        Marshal.Copy(lines, 0, (IntPtr)(source + 416), 6);

        // Every part of the source is released before the checks, so the target's texts must live
        // on through its own owners.
        Module1.AssignEstimate((QB_Estimate*)target, (QB_Estimate*)source);
        Module1.ReleaseTimeInterval((QB_TimeInterval*)source);
        Module1.ReleaseTimeInterval((QB_TimeInterval*)(source + 388));
        Module1.DestroyTransList((TransList*)transactions);
        Module1.ClearLineItems((std.LineItemVector*)(source + 416));

        Assert.Equal("EST-1", Text(target));
        Assert.Equal("last", Text(target + 388));
        Assert.Equal("T1", Text((byte*)*(int*)(target + 404)));
        // The target's line-item begin pointer sits at 416 + 12 = 428.
        Assert.Equal("L1", Text((byte*)*(int*)(target + 428)));
    }

    [Fact]
    public void AllocateLineItemsRefusesZeroAndTooMany() {
        int* vector = (int*)Block(24);
        vector[3] = vector[4] = vector[5] = 1;
        // A capacity of 0 returns false and clears the three pointers.
        Assert.False(Module1.AllocateLineItems((std.LineItemVector*)vector, 0u));
        Assert.Equal(0, vector[3] | vector[4] | vector[5]);
        // 19173962 × 224 = 4,294,967,488 bytes, past 2^32, so the request raises length_error.
        NativeException error = Assert.Throws<NativeException>(() => Module1.AllocateLineItems((std.LineItemVector*)vector, 19173962u));
        Assert.Equal("length_error", error.Kind);
    }

    [Fact]
    public void CopyTransRangeReturnsTheEndOfTheCopy() {
        // Room for six 104-byte records; the first three get reference texts at offset 12.
        byte* records = Block(2 * 312);
        for (int i = 0; i < 3; i++) {
            *(int*)(records + i * 104 + 12) = Holder("REF-" + i);
        }
        // Copies records 0-2 into the second half and returns the end of the copy, 3 × 104 bytes
        // past offset 312.
        TransList* end = Module1.CopyTransRange((TransList*)records, (TransList*)(records + 312), (TransList*)(records + 312));
        Assert.True(end == (TransList*)(records + 624));
        Assert.Equal("REF-2", Text(records + 312 + 2 * 104 + 12));
    }

    [Fact]
    public void IteratorsOfTwoContainersRaiseTheInvalidParameterError() {
        int* first = (int*)Block(8), second = (int*)Block(8);
        first[0] = 100;
        second[0] = 200;
        // First words 100 and 200 mark iterators of two different containers.
        NativeException error = Assert.Throws<NativeException>(() => Module1.NotEqualsRange((std.CheckedIterator*)first, (std.CheckedIterator*)second));
        Assert.Equal("invalid_parameter", error.Kind);
        Assert.Throws<NativeException>(() => Module1.LessThanRange((std.CheckedIterator*)first, (std.CheckedIterator*)second));
    }
}
