public unsafe class StringTests {
    static string Text(utl.AnsiString* s) { return new string(Module1.GetStringChars((std.r*)s)); }
    static string Text(std.ay* s) { return new string(Module1.GetWideStringChars(s)); }

    // `count` wide strings in memory that `delete` can free, holding "a", "b", "c", ...
    static std.ay* Strings(int count) {
        var strings = (std.ay*)Module1.@new((uint)(28 * count));

        for (var i = 0; i < count; i++) {
            fixed (char* chars = ((char)('a' + i)).ToString()) {
                Module1.ConstructWideString(strings + i, chars);
            }
        }

        return strings;
    }

    static string Texts(std.ay* strings, int count) {
        var texts = "";

        for (var i = 0; i < count; i++) {
            texts += Module1.GetWideStringChars(strings + i) == null ? "-" : Text(strings + i);
        }

        return texts;
    }

    [Xunit.Fact]
    public void AnsiStringsAreSetCopiedAndCleared() {
        utl.AnsiString text, copy;

        // none holds only a zero byte, an empty string, so copy is set before CopyAnsiString
        // overwrites it.
        fixed (byte* chars = System.Text.Encoding.ASCII.GetBytes("serial 42\0"), none = new byte[1]) {
            Module1.AssignAnsiString(&text, (sbyte*)chars);
            Module1.AssignAnsiString(&copy, (sbyte*)none);
        }

        Module1.CopyAnsiString(&copy, &text);
        // Clearing the source after the copy shows that copy holds its own text; a cleared
        // string's chars pointer is null.
        Module1.ClearAnsiString(&text);

        Xunit.Assert.Equal("serial 42", Text(&copy));
        Xunit.Assert.True(Module1.GetStringChars((std.r*)&text) == null);
        Module1.ClearAnsiString(&copy);
    }

    [Xunit.Fact]
    public void WideStringsAreConstructedInPlaceUnlessTheDestinationIsNull() {
        var source = Strings(1);
        std.ay wide;
        utl.UniString uni;

        Module1.ConstructWideStringAt(null, &wide, source);
        Module1.ConstructUniStringAt(null, &uni, (utl.UniString*)source);
        // A null destination makes both constructors do nothing, so these calls only have to
        // return.
        Module1.ConstructWideStringAt(null, null, source);
        Module1.ConstructUniStringAt(null, null, (utl.UniString*)source);

        Xunit.Assert.Equal("a", Text(&wide));
        Xunit.Assert.Equal("a", Text((std.ay*)&uni));
        Module1.DestroyWideString(&wide);
        Module1.DestroyUniString(&uni);
        Xunit.Assert.True(Module1.GetWideStringChars((std.ay*)&uni) == null);
        Module1.DestroyWideStringRange(null, source, source + 1);
        Module1.delete(source);
    }

    [Xunit.Fact]
    public void BackwardMovesKeepOrderInOverlappingRanges() {
        var copied = Strings(5);
        // Copying [0, 3) back to front so that it ends at 4 puts a, b, c into 1 to 3 and returns
        // copied + 1; a front-first copy would give aaaae.
        var start = Module1.CopyUniStringsBackward((utl.UniString*)copied, (utl.UniString*)(copied + 3), (utl.UniString*)(copied + 4));
        Xunit.Assert.True(start == (utl.UniString*)(copied + 1));
        Xunit.Assert.Equal("aabce", Texts(copied, 5));

        var moved = Strings(5);
        var first = Module1.MoveWideStringsBackward(moved, moved + 3, moved + 4);
        Xunit.Assert.True(first == moved + 1);
        Xunit.Assert.Equal("abc", Texts(moved + 1, 3));

        Module1.DestroyUniStringRange(null, (utl.UniString*)copied, (utl.UniString*)(copied + 5));
        Module1.DestroyWideStringRange(null, moved, moved + 5);
        Xunit.Assert.Equal("-----", Texts(copied, 5));
        Xunit.Assert.Equal("-----", Texts(moved, 5));
        Module1.delete(copied);
        Module1.delete(moved);
    }

    [Xunit.Fact]
    public void DestroyingAVectorDestroysItsStringsAndZeroesItsPointers() {
        var vectors = stackalloc int[12];
        var uni = (std.cj*)vectors;
        var wide = (std.ed*)(vectors + 6);
        var strings = Strings(2);
        // Each vector is six ints with its pointers in the last three: its first string, then one
        // past its last, twice; the uni vector holds two strings and the wide vector one.
        vectors[3] = (int)strings;
        vectors[4] = vectors[5] = (int)(strings + 2);
        vectors[9] = (int)Strings(1);
        vectors[10] = vectors[11] = vectors[9] + 28;

        Module1.DestroyUniStringVector(uni);
        Module1.DestroyWideStringVector(wide);
        Xunit.Assert.Equal(new int[12], Memory.Ints(vectors, 12));

        // With the first pointer null and the other two set, destroying still zeroes every int of
        // both vectors.
        vectors[4] = vectors[5] = vectors[10] = vectors[11] = 28;
        Module1.DestroyUniStringVector(uni);
        Module1.DestroyWideStringVector(wide);
        Xunit.Assert.Equal(new int[12], Memory.Ints(vectors, 12));
    }
}

public unsafe class LockAndHandleTests {
    [Xunit.Fact]
    public void ALockedSectionKeepsOtherThreadsOutUntilUnlocked() {
        var section = (sys.CriticalSection*)System.Runtime.InteropServices.Marshal.AllocHGlobal(28);
        var inner = (System.IntPtr)((nint)section + 4);
        Module1.InitializeCriticalSection((_RTL_CRITICAL_SECTION*)inner);
        sys.CriticalSection.Lock held;
        var entered = false;

        Module1.LockCriticalSection(&held, section);
        var other = new System.Threading.Thread(() => {
            Module1.EnterCriticalSection((_RTL_CRITICAL_SECTION*)inner);
            System.Threading.Volatile.Write(ref entered, true);
            Module1.LeaveCriticalSection((_RTL_CRITICAL_SECTION*)inner);
        });
        other.Start();

        Xunit.Assert.False(other.Join(200));
        Xunit.Assert.False(System.Threading.Volatile.Read(ref entered));
        Module1.UnlockCriticalSection(&held);
        Xunit.Assert.True(other.Join(5000));
        Xunit.Assert.True(entered);
        Module1.DeleteCriticalSection((_RTL_CRITICAL_SECTION*)inner);
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)section);
    }

    [Xunit.Fact]
    public void EventAndTransportHandlesAreClosed() {
        sys.Event signal;
        // A manual-reset event, created unsignaled; after CloseEventHandle, CloseHandle on the
        // same handle fails with 0.
        var handle = Module1.CreateEventW(null, 1, 0, null);
        *(void**)&signal = handle;
        Module1.CloseEventHandle(&signal);
        Xunit.Assert.Equal(0, Module1.CloseHandle(handle));

        void* device, usb;

        fixed (char* path = "\\\\?\\usb#vid_1234&pid_5678#fastscan\0") {
            // Read and write access, shared for reading and writing, opening an existing device
            // with overlapped I/O.
            device = Module1.CreateFileW(path, 0xC0000000, 3, null, 3, 0x40000080, null);
        }

        Xunit.Assert.Equal(1, Module1.WinUsb_Initialize(device, &usb));
        WinUSBTransport transport;
        ((void**)&transport)[1] = usb;
        ((void**)&transport)[2] = device;

        // The transport keeps the WinUSB handle in pointer slot 1 and the device handle in slot 2;
        // closing nulls both, so freeing or closing them again fails.
        Module1.CloseWinUsbTransport(&transport);
        Xunit.Assert.True(((void**)&transport)[1] == null && ((void**)&transport)[2] == null);
        Xunit.Assert.Equal(0, Module1.WinUsb_Free(usb));
        Xunit.Assert.Equal(0, Module1.CloseHandle(device));
    }

    [Xunit.Fact]
    public void IosBaseIsSetToDecimalWithinTheBaseField() {
        var flags = stackalloc int[16];
        var ios = (std.ios_base*)flags;
        Module1.SetStreamFlags(ios, 0x4001 | 0x400, -1);
        Module1.ConfigureIosBase(ios);
        // The base-field bit 0x400 is replaced by 0x200, while 0x4001, outside that field, stays.
        Xunit.Assert.Equal(0x4001 | 0x200, Module1.GetStreamFlags(ios));
    }
}

[Xunit.Collection("module")]
public unsafe class FacetTests {
    static int ExitEntries() {
        return (int)((nint)Module1._decode_pointer(Module1.__onexitend_app_domain)
            - (nint)Module1._decode_pointer(Module1.__onexitbegin_app_domain)) / 4;
    }

    [Xunit.Fact]
    public void FacetsAreListedAndReleasedAtTheModulesExit() {
        var shared = (int*)Module1.@new(8);
        var last = (int*)Module1.@new(8);
        // Each facet is 8 bytes with its reference count at offset 4: shared starts at 2, last at
        // 1.
        shared[1] = 2;
        last[1] = 1;
        var entries = ExitEntries();

        Module1.RegisterFacet((std.locale.facet*)shared);
        Module1.RegisterFacetForExit((std.locale.facet*)last);

        // The two registrations add one exit entry between them, and the list head holds last,
        // with shared in the next node.
        Xunit.Assert.Equal(entries + 1, ExitEntries());
        Xunit.Assert.True(*(int**)((nint)Module1.go + 4) == last);
        Xunit.Assert.True(*(int**)((nint)(*(std._Fac_node**)Module1.go) + 4) == shared);

        Module1.OnAppDomainExit(null, null);
        Xunit.Assert.True(Module1.go == null);
        // The unload empties the list and drops shared's count from 2 to 1, so it survives and the
        // test deletes it.
        Xunit.Assert.Equal(1, shared[1]);
        Module1.delete(shared);
        ModuleState.Restart();
    }
}
