// The module's start and its parts' state, its exit tables, the facet list, and the data routines
// behind CRC-32, the ring buffer, blobs and the log.
internal partial class Module1 {
    /// <summary>
    /// Head of the facet list, newest node first: each node holds its facet pointer at offset 4 and
    /// the next node at offset 0, the offset DestroyFacetNode also reads.
    /// </summary>
    internal static unsafe std._Fac_node* go;
    /// <summary>
    /// StartTests expects 1 once the module has started and 0 after its unload.
    /// </summary>
    internal static int fk;
    internal static uint __native_dllmain_reason = 0xffffffff;
    internal static uint __native_vcclrit_reason = 0xffffffff;
    internal static __enative_startup_state __native_startup_state;
    internal static bool processPartInitialized;
    internal static bool appDomainPartInitialized;
    internal static bool nativePartInitialized;
    // Tables of encoded pointers, held as void*: Debian's Mono 6.8 aborts (metadata.c:3035) on any
    // value typed as a pointer to a function pointer.
    internal static unsafe void* __onexitbegin_m;
    internal static unsafe void* __onexitend_m;
    internal static uint __exit_list_size;
    internal static uint tickCount;
    /// <summary>
    /// ComputeCrc32 builds this on its first call and keeps it; calls racing on that first use each
    /// build an identical table, and either one may be kept.
    /// </summary>
    internal static uint[] crcTable;

    // The runtime initializes a mixed module on its first use: so does this one.
    static unsafe Module1() {
        b.LanguageSupport support;
        ConstructLanguageSupport(&support);

        try {
            // The finally destroys the language support object even when bridge setup throws.
            InitializeManagedBridge(&support);
        } finally {
            DestroyLanguageSupport(&support);
        }
    }

    internal static unsafe void qa(object value) {
        // A normal handle keeps value reachable without pinning it; its IntPtr, as void*, stays in
        // managedHandle until qc frees it.
        managedHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(
            System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }

    internal static object qb() {
        var handle = GetManagedHandleValue();
        return handle == null ? null : ((System.Runtime.InteropServices.GCHandle)handle).Target;
    }

    internal static unsafe void qc() {
        var handle = GetManagedHandleValue();

        if (handle != null) {
            ((System.Runtime.InteropServices.GCHandle)handle).Free();
            managedHandle = null;
        }
    }

    // This runtime has one app domain, the default one: the callback runs here.
    internal static unsafe void ow() {
        KeepAliveCallback(null);
    }

    // The module has a process-wide part (its exit table) to initialize.
    internal static bool HasProcessPart() { return true; }

    // The module has a native part (its C runtime) to initialize.
    internal static bool HasNativePart() { return true; }

    internal static unsafe void pl(b.LanguageSupport* c) {
        // Stages run in a fixed order, native, process, then app domain, and before each one the
        // text naming that stage goes to SetGCHandleTarget with c.
        ReportAppDomainInitFailure(c);

        SetGCHandleTarget((NativeHandle*)c, "The C++ module failed to load during native initialization.\n");
        __native_startup_state = __enative_startup_state.__initialized;
        nativePartInitialized = true;

        SetGCHandleTarget((NativeHandle*)c, "The C++ module failed to load during process initialization.\n");
        // locked records whether TryEnterMonitor succeeded, so the finally exits only a monitor
        // that was entered; if _initatexit_m throws, locked is still false, and LeaveInitScope
        // runs either way.
        var locked = false;

        try {
            _initatexit_m();
            locked = TryEnterMonitor();
            processPartInitialized = true;
        } finally {
            if (locked) {
                TryExitMonitor();
            }

            LeaveInitScope();
        }

        SetGCHandleTarget((NativeHandle*)c, "The C++ module failed to load during appdomain initialization.\n");

        try {
            _initatexit_app_domain();
            appDomainPartInitialized = true;
        } finally {
            LeaveInitScope();
        }

        ReportUnloadRegistrationFailure(c);
        exitRegistered = 1;
    }

    // The last app domain has left: the process-wide shutdown, in the default (here the only) domain.
    internal static unsafe void po() {
        OnProcessExit(null);
    }

    internal static unsafe int _atexit_m_appdomain(delegate*<void> pf) {
        if (__onexitbegin_app_domain == null) {
            return 1;
        }

        var begin = (void**)_decode_pointer(__onexitbegin_app_domain);
        var end = (void**)_decode_pointer(__onexitend_app_domain);
        var count = (uint)(end - begin);

        // A full table doubles its capacity at 4 bytes per entry: with capacity 32 and 32 entries
        // the block is reallocated to 64 entries, 256 bytes, and end is rebuilt from the new begin
        // because ReAllocHGlobal may move the block.
        if (count == __exit_list_size_app_domain) {
            __exit_list_size_app_domain *= 2;
            begin = (void**)System.Runtime.InteropServices.Marshal.ReAllocHGlobal(
                (System.IntPtr)begin, (System.IntPtr)(__exit_list_size_app_domain * 4)).ToPointer();
            end = begin + count;
            __onexitbegin_app_domain = _encode_pointer(begin);
        }

        *end = _encode_pointer(pf);
        __onexitend_app_domain = _encode_pointer(end + 1);
        return 0;
    }

    internal static unsafe void _app_exit_callback() {
        RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
    }

    internal static unsafe void _exit_callback() {
        RunExitList(ref __onexitbegin_m, ref __onexitend_m);
    }

    // Runs an exit table's entries, last registered first, then frees it and clears its pointers.
    internal static unsafe void RunExitList(ref void* begin, ref void* end) {
        if (begin == null) {
            return;
        }

        while (_decode_pointer(end) != _decode_pointer(begin)) {
            var last = (void**)_decode_pointer(end) - 1;
            // end is stepped back before the entry is called, so an entry that throws is already
            // off the table and a later run won't call it again.
            end = _encode_pointer(last);
            ((delegate*<void>)_decode_pointer(*last))();
        }

        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)_decode_pointer(begin));
        begin = null;
        end = null;
    }

    internal static unsafe void DestroyFacetNode(std._Fac_node* c) {
        // Only what ReleaseFacet returns for the facet is deleted here; the node itself is not
        // freed.
        delete(ReleaseFacet(*(std.locale.facet**)((nint)c + 4)));
    }

    internal static unsafe uint ComputeCrc32(byte* data, uint len) {
        if (crcTable == null) {
            var table = new uint[256];

            for (uint i = 0; i < 256; i++) {
                // Each entry is the reflected CRC-32 entry: the index is bit-reversed into the top
                // byte, shifted MSB-first through 0x04C11DB7 eight times and reversed back, so
                // table[1] is 0x77073096, as an LSB-first loop with 0xEDB88320 gives.
                var value = ReverseBits(i, 8) << 24;

                for (var bit = 0; bit < 8; bit++) {
                    value = (value & 0x80000000) != 0 ? (value << 1) ^ 0x04C11DB7 : value << 1;
                }

                table[i] = ReverseBits(value, 32);
            }

            crcTable = table;
        }

        // The 0xFFFFFFFF start and final XOR give standard CRC-32: "123456789" yields 0xCBF43926,
        // and an empty input yields 0.
        var crc = 0xffffffff;

        for (uint i = 0; i < len; i++) {
            crc = (crc >> 8) ^ crcTable[(crc ^ data[i]) & 0xff];
        }

        return crc ^ 0xffffffff;
    }

    internal static unsafe void yg(dw* c, byte* data, uint len) {
        // The ring is read by offset: buffer start at +0, its end at +4 (length is their byte
        // difference), write index at +12; nothing here reads the index at +8.
        var first = *(byte**)c;
        var length = (uint)(*(int*)((nint)c + 4) - *(int*)c);
        var writePos = (uint)(*(int*)((nint)c + 12));

        for (uint i = 0; i < len; i++) {
            first[writePos] = data[i];
            // With length 16, write index 12 and 6 bytes, the bytes go to 12 through 15, then 0
            // and 1, leaving the index at 2.
            writePos = (writePos + 1) % length;
        }

        // The index is published once, by a volatile write after every byte is stored, so a
        // volatile reader on another thread sees the bytes it covers.
        System.Threading.Volatile.Write(ref *(int*)((nint)c + 12), (int)writePos);
    }

    internal static unsafe void xv(utl.BinaryBlob* c) {
        var rep = *(utl.BinaryBlobRep**)c;

        // A rep whose count at +12 is above 1 is never written: this blob drops its reference and
        // takes a fresh empty rep (size 0, capacity 0, no data, count 1), while the other holders
        // keep the old contents.
        if (rep == null || *(int*)((nint)rep + 12) > 1) {
            ReleaseBinaryBlob(c);
            rep = (utl.BinaryBlobRep*)@new(16);
            *(int*)rep = 0;
            *(int*)((nint)rep + 4) = 0;
            *(void**)((nint)rep + 8) = null;
            *(int*)((nint)rep + 12) = 1;
            *(utl.BinaryBlobRep**)c = rep;
        }
    }

    internal static unsafe void xn(utl.BinaryBlobRep* rep, byte* values, uint count) {
        // The buffer is replaced only when count exceeds the capacity at +4, and its old bytes are
        // not kept since all count bytes are overwritten next; at capacity 8, assigning 2 bytes
        // reuses the buffer and sets the size to 2.
        if (count > (uint)(*(int*)((nint)rep + 4))) {
            FreeMemory(*(void**)((nint)rep + 8));
            *(void**)((nint)rep + 8) = AllocateMemory(count);
            *(int*)((nint)rep + 4) = (int)count;
        }

        memmove_s(*(void**)((nint)rep + 8), count, values, count);
        *(int*)rep = (int)count;
    }

    internal static unsafe void rd(sbyte* group, sbyte* msg) {
        // new string(sbyte*) reads each argument up to its terminating zero; the output is one
        // line such as "[usb] pipe opened".
        System.Console.Error.WriteLine("[" + new string(group) + "] " + new string(msg));
    }
}
