/// <summary>
/// Exercises the module's data routines by building their native layouts by hand, through raw
/// offsets and 32-bit pointers stored as ints, and reading results back with Memory. Checksums are
/// checked against the "123456789" input, the ring buffer through a StreamSplitter whose ring sits
/// at offset 0x14, and blobs through their shared, reference-counted reps. LogTests replaces
/// Console.Error, which the whole process shares, and sits in the "module" collection, so xUnit
/// runs it apart from the other tests in that collection.
/// </summary>
public unsafe class ChecksumTests {
    /// <summary>
    /// 0x29B1 is the CRC-16/CCITT-FALSE check value of this input and 0xCBF43926 that of CRC-32;
    /// with no input the 16-bit sums stay at their 0xFFFF start and the CRC-32 is 0.
    /// </summary>
    static readonly byte[] digits = System.Text.Encoding.ASCII.GetBytes("123456789");

    [Xunit.Fact]
    public void ChecksumsAreCrc16CcittAndCrcIsCrc32() {
        fixed (byte* data = digits) {
            Xunit.Assert.Equal(0x29B1, Module1.ComputeChecksum8(data, 9));
            Xunit.Assert.Equal(0x29B1, Module1.ComputeChecksum16(data, 9));
            Xunit.Assert.Equal(0xCBF43926u, Module1.ComputeCrc(data, 9));
            Xunit.Assert.Equal(0xFFFF, Module1.ComputeChecksum8(data, 0));
            Xunit.Assert.Equal(0xFFFF, Module1.ComputeChecksum16(data, 0));
            Xunit.Assert.Equal(0u, Module1.ComputeCrc(data, 0));
        }
    }
}

public unsafe class StreamSplitterTests {
    // A splitter whose ring buffer (a dw at +0x14) spans `buffer`, with both indexes at `position`.
    static StreamSplitter Splitter(byte* buffer, int length, int position) {
        StreamSplitter splitter;
        // Only five ring ints are set: start pointer, end pointer, read index, write index and
        // length.
        var ring = (int*)((nint)(&splitter) + 0x14);
        ring[0] = (int)buffer;
        ring[1] = (int)(buffer + length);
        ring[2] = position;
        ring[3] = position;
        ring[4] = length;
        return splitter;
    }

    [Xunit.Fact]
    public void WriteLandsAtTheWriteIndexAndLowersTheFreeSpace() {
        var buffer = stackalloc byte[16];
        var splitter = Splitter(buffer, 16, 3);
        var ring = (dw*)((nint)(&splitter) + 0x14);
        var data = stackalloc byte[] { 1, 2, 3, 4, 5 };

        // One slot stays empty to tell full from empty: with both indexes at 3 in 16 bytes, 15 are
        // free, and after 5 bytes the write index is 8 and 16 - 1 - 5 = 10 are free.
        Xunit.Assert.Equal(15u, Module1.GetStreamFreeSpace(ring));
        Module1.WriteStreamData(&splitter, data, 5);

        Xunit.Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, Memory.Bytes(buffer + 3, 5));
        Xunit.Assert.Equal(8, ((int*)ring)[3]);
        Xunit.Assert.Equal(10u, Module1.GetStreamFreeSpace(ring));
    }

    [Xunit.Fact]
    public void WriteAcrossTheEndWrapsToTheStart() {
        var buffer = stackalloc byte[16];
        var splitter = Splitter(buffer, 16, 12);
        var ring = (dw*)((nint)(&splitter) + 0x14);
        var data = stackalloc byte[] { 1, 2, 3, 4, 5, 6 };

        Module1.WriteStreamData(&splitter, data, 6);

        Xunit.Assert.Equal(new byte[] { 1, 2, 3, 4 }, Memory.Bytes(buffer + 12, 4));
        Xunit.Assert.Equal(new byte[] { 5, 6 }, Memory.Bytes(buffer, 2));
        Xunit.Assert.Equal(2, ((int*)ring)[3]);
        // The write index is (12 + 6) % 16 = 2, so 6 bytes are in use from read index 12 and 15 -
        // 6 = 9 are free.
        Xunit.Assert.Equal(9u, Module1.GetStreamFreeSpace(ring));
    }

    [Xunit.Fact]
    public void WriteLargerThanTheFreeSpaceCompletesWhileAConsumerDrains() {
        var buffer = (byte*)System.Runtime.InteropServices.Marshal.AllocHGlobal(16);
        var splitter = (StreamSplitter*)System.Runtime.InteropServices.Marshal.AllocHGlobal(0x28);
        *splitter = Splitter(buffer, 16, 0);
        var ring = (int*)((nint)splitter + 0x14);
        // 100 bytes exceed the 15 free slots, so WriteStreamData can only finish as the consumer
        // frees space; seed 7 gives the same data each run.
        var data = new byte[100];
        new System.Random(7).NextBytes(data);
        var received = new System.Collections.Generic.List<byte>();

        var consumer = new System.Threading.Thread(() => {
            while (received.Count < data.Length) {
                // The consumer reads the write index volatilely, takes one byte at the read index,
                // then publishes the next read index with a volatile write.
                var read = ring[2];

                if (read == System.Threading.Volatile.Read(ref ring[3])) {
                    System.Threading.Thread.Sleep(1);
                    continue;
                }

                received.Add(buffer[read]);
                System.Threading.Volatile.Write(ref ring[2], (read + 1) % 16);
            }
        });
        consumer.Start();

        fixed (byte* bytes = data) {
            Module1.WriteStreamData(splitter, bytes, (uint)data.Length);
        }

        // Join gives up after 10 seconds; once it returns true, the consumer's additions to
        // received are visible to this thread.
        Xunit.Assert.True(consumer.Join(10000));
        Xunit.Assert.Equal(data, received.ToArray());
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)splitter);
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)buffer);
    }
}

public unsafe class BinaryBlobTests {
    static byte[] Contents(utl.BinaryBlob* blob) {
        // A rep's ints are size, capacity, data pointer and reference count, in that order.
        var rep = *(int**)blob;
        return Memory.Bytes((void*)rep[2], rep[0]);
    }

    static void Assign(utl.BinaryBlob* blob, string text) {
        fixed (byte* bytes = System.Text.Encoding.ASCII.GetBytes(text)) {
            Module1.AssignBinaryBlob(blob, bytes, (uint)text.Length);
        }
    }

    [Xunit.Fact]
    public void AssignGivesAnEmptyBlobARepAndGrowsIt() {
        utl.BinaryBlob blob;
        *(int*)&blob = 0;

        // A zero pointer is a blob with no rep, so this first Assign allocates one with a count of
        // 1.
        Assign(&blob, "abc");
        Xunit.Assert.Equal(new byte[] { 97, 98, 99 }, Contents(&blob));
        Xunit.Assert.Equal(1, (*(int**)&blob)[3]);

        Assign(&blob, "abcdefgh");
        Xunit.Assert.Equal(System.Text.Encoding.ASCII.GetBytes("abcdefgh"), Contents(&blob));
        Xunit.Assert.True((*(int**)&blob)[1] >= 8);
        Module1.ReleaseBinaryBlob(&blob);
    }

    [Xunit.Fact]
    public void SharedRepsAreCopiedOnWriteAndFreedWithTheirLastReference() {
        utl.BinaryBlob blob, other, empty;
        *(int*)&blob = 0;
        *(int*)&empty = 0;
        Assign(&blob, "abc");
        var rep = *(int**)&blob;
        *(int**)&other = rep;
        // other shares rep by a copied pointer and a count raised to 2 by hand, so its Assign must
        // leave rep for a new one and drop the count back to 1.
        Module1.InterlockedIncrement(rep + 3);

        Assign(&other, "xy");
        Xunit.Assert.True(*(int**)&other != rep);
        Xunit.Assert.Equal(new byte[] { 120, 121 }, Contents(&other));
        Xunit.Assert.Equal(new byte[] { 97, 98, 99 }, Contents(&blob));
        Xunit.Assert.Equal(1, rep[3]);

        Module1.ReleaseBinaryBlob(&other);
        *(int**)&other = rep;
        Module1.InterlockedIncrement(rep + 3);
        // Releasing one of two references nulls that blob and leaves rep, at count 1, with blob.
        Module1.ReleaseBinaryBlob(&other);
        Xunit.Assert.Equal(0, *(int*)&other);
        Xunit.Assert.Equal(1, rep[3]);
        Xunit.Assert.Equal(new byte[] { 97, 98, 99 }, Contents(&blob));

        Module1.ReleaseBinaryBlob(&blob);
        Xunit.Assert.Equal(0, *(int*)&blob);
        Module1.ReleaseBinaryBlob(&empty);
        Xunit.Assert.Equal(0, *(int*)&empty);
    }
}

public unsafe class BlockAndPointerTests {
    [Xunit.Fact]
    public void ClearingASampleBlockEmptiesIt() {
        var block = (int*)Module1.AllocateMemory(16 + 3 * 4);
        block[2] = 3;
        Module1.ClearSampleBlock((dr*)block);
        Xunit.Assert.Equal(0, block[2]);
        Module1.ClearSampleBlock((dr*)block);
        Xunit.Assert.Equal(0, block[2]);

        block[2] = 3;
        Module1.FreeDynamicBlock(block, 1);
        Module1.FreeDynamicBlock(null, 1);
    }

    [Xunit.Fact]
    public void PointerMovesCopyOverlappingRangesAndReturnTheirEnd() {
        var buffers = stackalloc int[] { 1, 2, 3, 4, 5, 6 };
        // Moving [0, 4) onto [2, 6) yields 1,2,1,2,3,4, as memmove does, where an
        // element-by-element forward copy would yield 1,2,1,2,1,2; the result is the destination
        // end.
        var moved = Module1.MoveBufferPointers((FastScanDataBuffer**)buffers, (FastScanDataBuffer**)(buffers + 4),
            (FastScanDataBuffer**)(buffers + 2), null);
        Xunit.Assert.Equal(new[] { 1, 2, 1, 2, 3, 4 }, Memory.Ints(buffers, 6));
        Xunit.Assert.True(moved == (FastScanDataBuffer**)(buffers + 6));

        var blobs = stackalloc int[] { 1, 2, 3, 4, 5, 6 };
        // Here [2, 6) moves down onto [0, 4), and the returned pointer is blobs + 4.
        var end = Module1.MoveBlobPointers((utl.BinaryBlob**)(blobs + 2), (utl.BinaryBlob**)(blobs + 6),
            (utl.BinaryBlob**)blobs, null);
        Xunit.Assert.Equal(new[] { 3, 4, 5, 6, 5, 6 }, Memory.Ints(blobs, 6));
        Xunit.Assert.True(end == (utl.BinaryBlob**)(blobs + 4));
    }
}

public unsafe class ModuleServiceTests {
    [Xunit.Fact]
    public void TickCountIsSavedAndDoesNotGoBack() {
        // The runtime signals this thread while another one collects: the sleep must still last.
        var collecting = true;
        var collector = new System.Threading.Thread(() => {
            while (System.Threading.Volatile.Read(ref collecting)) {
                System.GC.Collect();
                System.Threading.Thread.Sleep(1);
            }
        });
        collector.Start();
        Module1.UpdateTickCount();
        var first = Module1.tickCount;
        Module1.Sleep(20);
        Module1.UpdateTickCount();
        System.Threading.Volatile.Write(ref collecting, false);
        collector.Join();
        // A 20 ms sleep must raise the saved count by at least 15, which allows a coarse tick;
        // 5000 bounds it from above.
        Xunit.Assert.InRange(Module1.tickCount - first, 15u, 5000u);
    }

    [Xunit.Fact]
    public void MethodTokenResolvesToAPointerThatCallsTheMethod() {
        var token = typeof(Module1).GetMethod("ReverseBits", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MetadataToken;
        var reverse = (delegate*<uint, sbyte, uint>)Module1.ResolveMethodPointer((delegate*<void*>)token);
        // Reversing the 8-bit value 1 moves its low bit to bit 7, giving 0x80.
        Xunit.Assert.Equal(0x80u, reverse(1, 8));
    }
}

[Xunit.Collection("module")]
public unsafe class LogTests {
    [Xunit.Fact]
    public void LogMessageIsOneLineNamingGroupAndMessage() {
        var saved = System.Console.Error;
        var log = new System.IO.StringWriter();
        System.Console.SetError(log);

        // Each string carries a terminating zero since only bare pointers, with no lengths, are
        // passed.
        fixed (byte* group = System.Text.Encoding.ASCII.GetBytes("usb\0"), msg = System.Text.Encoding.ASCII.GetBytes("pipe opened\0")) {
            Module1.WriteLogMessage((sbyte*)group, (sbyte*)msg);
        }

        System.Console.SetError(saved);
        Xunit.Assert.Equal("[usb] pipe opened" + System.Environment.NewLine, log.ToString());
    }
}
