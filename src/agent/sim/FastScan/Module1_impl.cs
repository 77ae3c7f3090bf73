internal partial class Module1 {
    /// <summary>
    /// Guard for OnAppDomainExit: only the caller whose Interlocked.Exchange finds 0 and writes 1
    /// runs the exit work, and resetExitGuard writes 0 back. FixedAddressValueType, on this and
    /// every static below, keeps the field at one fixed address for the life of the domain, so
    /// native code may hold a pointer to it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int appExitGuard;
    /// <summary>
    /// Among the methods here, only resetShutdownState writes this state, and it sets it back to
    /// Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State shutdownState;
    /// <summary>
    /// Cleared to false by resetDomainInitialized; no other method here reads or writes it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool domainInitialized;
    /// <summary>
    /// Among the methods here, only resetLoaderState writes this state, returning it to
    /// Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State loaderState;
    /// <summary>
    /// OnAppDomainExit does nothing while this is 0. resetExitRegistered clears it, so domain-exit
    /// events after that are skipped until it is set to a nonzero value again.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int exitRegistered;
    /// <summary>
    /// Among the methods here, only resetThreadState writes this state, returning it to
    /// Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State threadState;
    /// <summary>
    /// Among the methods here, only resetUnloadState writes this state, returning it to
    /// Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress.State unloadState;
    /// <summary>
    /// Slot count of the app-domain exit list. _initatexit_app_domain sets it to 0x20, which is 32
    /// four-byte slots in its 128-byte block.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the app-domain exit list, stored only in _encode_pointer form, so it must go
    /// through _decode_pointer before it is dereferenced.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* __onexitbegin_app_domain;
    /// <summary>
    /// End of the filled part of the list. It equals the start right after setup, which is how an
    /// empty list looks.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* __onexitend_app_domain;
    /// <summary>
    /// Raw GCHandle value, where null means none. GetManagedHandleValue turns a non-null value back
    /// into a GCHandle, and EnterInitScope sets it to null when qb() reports nothing.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* managedHandle;
    /// <summary>
    /// Depth of nested init scopes. EnterInitScope adds 1 and LeaveInitScope subtracts 1, calling
    /// qc() when the count reaches 0. EnterInitScope also resets it to 0 before counting when no
    /// handle exists.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int initNestingCount;

    /// <summary>
    /// Declared without DllImport. MethodImplOptions.Unmanaged marks the body as native code in
    /// this module, and PreserveSig keeps the signature exactly as written, so the raw pointer is
    /// returned as is.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// CRT routine that ends the program with the runtime error number p0. Cdecl leaves stack
    /// cleanup to the caller. SetLastError = true lets Marshal.GetLastWin32Error read the Win32
    /// error after the call. SuppressUnmanagedCodeSecurity skips the unmanaged-code permission
    /// stack walk on each call. These three settings hold for every import below.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "_amsg_exit",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void _amsg_exit(int p0);

    /// <summary>
    /// CRT routine that seeds the security cookie used by the buffer-overrun checks. Like
    /// _getFiberPtrId, it has no DllImport and is bound as native code of this module.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    public static extern void __security_init_cookie();

    /// <summary>
    /// Win32 Sleep suspends the calling thread for p0 milliseconds. WriteStreamData calls it with 1
    /// after each chunk it writes while the stream buffer is short of room.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "Sleep",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Reports a failed module load with message p0 and inner exception p1. InitializeManagedBridge
    /// passes the text held in the language-support GC handle, so the message reflects whichever
    /// stage last stored its text there.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcm90",
        EntryPoint = "ThrowModuleLoadException",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void ThrowModuleLoadException(
        string p0,
        System.Exception p1
    );

    /// <summary>
    /// Shares its C# name with the two-argument form but is bound to the separate entry point
    /// ThrowModuleLoadExceptionMessage. C# overload resolution picks between the two by argument
    /// count.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcm90",
        EntryPoint = "ThrowModuleLoadExceptionMessage",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void ThrowModuleLoadException(
        string p0
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "InvokeNativeRoutine",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void InvokeNativeRoutine();

    /// <summary>
    /// Used by CleanupAfterFailure when cleanup itself throws. p0 is the exception that stopped
    /// initialization, and p1 is the one raised during cleanup, or null when the thrown object is
    /// not a System.Exception.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcm90",
        EntryPoint = "ThrowNestedModuleLoadException",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void ThrowNestedModuleLoadException(
        System.Exception p0,
        System.Exception p1
    );

    /// <summary>
    /// Registers an EventHandler to run when the module is uninitialized.
    /// ReportUnloadRegistrationFailure hands it OnAppDomainExit, whose (object, EventArgs)
    /// signature matches the delegate.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcm90",
        EntryPoint = "RegisterModuleUninitializer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void RegisterModuleUninitializer(
        System.EventHandler p0
    );

    /// <summary>
    /// CRT _cexit runs the registered exit routines and flushes streams without ending the process.
    /// OnProcessExit calls it only while nativePartInitialized is true, and then marks native
    /// startup as uninitialized.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "_cexit",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void _cexit();

    /// <summary>
    /// C++ std::terminate. With the default handler it calls abort, so control does not come back
    /// to the caller.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "terminate",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void terminate();

    /// <summary>
    /// CRT pointer encoding that uses a per-process secret. _initatexit_m and
    /// _initatexit_app_domain store the start of their 128-byte exit lists only in this encoded
    /// form.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "_encode_pointer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void* _encode_pointer(void* p0);

    /// <summary>
    /// Inverse of _encode_pointer: decoding a value that _encode_pointer produced gives back the
    /// original address.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "_decode_pointer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void* _decode_pointer(void* p0);

    /// <summary>
    /// Returns the encoded form of a null pointer, so an encoded slot can be compared against null
    /// without decoding it.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "_encoded_null",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void* _encoded_null();

    /// <summary>
    /// ThisCall passes p0 as the C++ this pointer. The same rule holds for every ThisCall import
    /// below: the first pointer argument is the object the native member works on.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ReleaseFacet",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.locale.facet* ReleaseFacet(std.locale.facet* p0);

    /// <summary>
    /// Bound to ConstructStringCopy. It builds a string in storage p0 from the existing string p1.
    /// The argument types select among this form, the sbyte* form bound to ConstructString, and the
    /// one-argument form bound to ConstructEmptyString.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructStringCopy",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.r* ConstructString(
        std.r* p0,
        std.r* p1
    );

    /// <summary>
    /// ClearAnsiString reaches this by casting utl.AnsiString* to std.r*, so the two types are
    /// treated as sharing one layout.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyString(std.r* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetStringChars",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe sbyte* GetStringChars(std.r* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "new",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void* @new(uint p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "delete",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void delete(void* p0);

    /// <summary>
    /// Releases blocks reached through stored data pointers: ByteArray data at offset 8, BinaryBlob
    /// rep data at offset 8, the first field of a stream buffer, and whole sample blocks in
    /// FreeDynamicBlock.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "FreeMemory",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void FreeMemory(void* p0);

    /// <summary>
    /// Paired with ReleaseLock. _Fac_tidy_m takes lock kind 0 before walking the facet list and
    /// releases the same kind afterwards.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "AcquireLock",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void AcquireLock(int p0);

    /// <summary>
    /// _Fac_tidy_m calls this only when its locked flag shows that the matching AcquireLock
    /// completed.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "ReleaseLock",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void ReleaseLock(int p0);

    /// <summary>
    /// Bound to ConstructExceptionCopy. The three ConstructException overloads differ in their
    /// second argument: none, a source exception, or a pointer to a message pointer.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructExceptionCopy",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.exception* ConstructException(
        std.exception* p0,
        std.exception* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyException",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyException(std.exception* p0);

    /// <summary>
    /// CRT abort ends the process abnormally. _AtModuleExit_m calls it when registering a
    /// module-exit function fails, so that failure never passes unnoticed.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "abort",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void abort();

    /// <summary>
    /// CRT filter used while C++ frames unwind. It receives the exception pointers and returns an
    /// exception-filter disposition.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "__FrameUnwindFilter",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyWideFormatStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyWideFormatStream(std.az* p0);

    /// <summary>
    /// Bound to AssignWideStringChars: it replaces the contents of wide string p0 with the
    /// null-terminated text at p1. The other AssignWideString overload copies from another string
    /// object instead.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "AssignWideStringChars",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.ay* AssignWideString(
        std.ay* p0,
        char* p1
    );

    /// <summary>
    /// Bound to WriteIntToStream. WriteToStream has int, short and uint overloads bound to three
    /// entry points, so the static C# type of the argument picks the native formatter. An untyped
    /// literal such as 5 goes to the int form.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "WriteIntToStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.u* WriteToStream(
        std.u* p0,
        int p1
    );

    /// <summary>
    /// Seeks stream p0 to a position passed by value as std.aa. ConstructStreamPosition fills that
    /// structure with an offset and zeroes the later fields.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "SeekStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.u* SeekStream(
        std.u* p0,
        std.aa p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructWideFormatStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.az* ConstructWideFormatStream(
        std.az* p0,
        int p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "InitWideFormatStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void InitWideFormatStream(
        std.az* p0,
        char* p1,
        int p2,
        int p3
    );

    /// <summary>
    /// Getter form bound to StreamFill. The overload with a second sbyte argument is bound to
    /// SetStreamFill.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "StreamFill",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe sbyte StreamFill(std.v* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "PutStreamChars",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int PutStreamChars(
        std.w* p0,
        sbyte* p1,
        int p2
    );

    /// <summary>
    /// The one-argument form reads the width. The two-argument overload with the same C# name is
    /// bound to SetStreamWidth.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "StreamWidth",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int StreamWidth(std.ios_base* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "SetStreamWidth",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int StreamWidth(
        std.ios_base* p0,
        int p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "LockStreamBuffer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void LockStreamBuffer(std.w* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetTiedStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.u* GetTiedStream(std.v* p0);

    /// <summary>
    /// U1 marshaling reads the native result as a single byte, so any nonzero byte becomes true.
    /// IsUncaughtException, CharValuesEqual and WideCharValuesEqual use the same return rule.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "IsStreamGood",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool IsStreamGood(std.ios_base* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "UnlockStreamBuffer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void UnlockStreamBuffer(std.w* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "IsUncaughtException",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern bool IsUncaughtException();

    /// <summary>
    /// Reads the format flags of p0. SetStreamFlags, further down, writes them under a mask.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetStreamFlags",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int GetStreamFlags(std.ios_base* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "FinishStreamOutput",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void FinishStreamOutput(std.u* p0);

    /// <summary>
    /// Cdecl rather than ThisCall: both arguments are plain pointers to the values being compared,
    /// and there is no object receiver.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "CharValuesEqual",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool CharValuesEqual(
        int* p0,
        int* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "PutStreamChar",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int PutStreamChar(
        std.w* p0,
        sbyte p1
    );

    /// <summary>
    /// Cdecl and stream-returning: it takes the stream and hands it back, so the result can feed
    /// the next stream call.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "EndLine",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.u* EndLine(std.u* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructStreamState",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.v* ConstructStreamState(std.v* p0);

    /// <summary>
    /// p2 is marshaled as a one-byte bool (U1), so true is sent as the byte 1 and false as 0.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructOutputStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.u* ConstructOutputStream(
        std.u* p0,
        std.w* p1,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool p2,
        int p3
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyOutputStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyOutputStream(std.u* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructStrStreamBuffer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.strstreambuf* ConstructStrStreamBuffer(
        std.strstreambuf* p0,
        sbyte* p1,
        int p2,
        sbyte* p3
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyStrStreamBuffer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyStrStreamBuffer(std.strstreambuf* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetStreamBuffer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.w* GetStreamBuffer(std.v* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "SetStreamState",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void SetStreamState(
        std.v* p0,
        int p1,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool p2
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ClearStreamState",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void ClearStreamState(
        std.v* p0,
        int p1,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool p2
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "FlushStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.u* FlushStream(std.u* p0);

    /// <summary>
    /// Win32 WriteFile arguments are the handle p0, data p1, byte count p2, bytes written p3 and an
    /// optional OVERLAPPED p4. It returns nonzero on success and zero on failure, in which case
    /// GetLastWin32Error holds the reason.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "WriteFile",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int WriteFile(
        void* p0,
        void* p1,
        uint p2,
        uint* p3,
        _OVERLAPPED* p4
    );

    /// <summary>
    /// CRT itoa writes p0 in radix p2 into caller buffer p1 and returns p1. The buffer must hold
    /// every digit, a minus sign and the terminator: 12 bytes cover any 32-bit value in base 10,
    /// for example -2147483648.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "itoa",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe sbyte* itoa(
        int p0,
        sbyte* p1,
        int p2
    );

    /// <summary>
    /// Win32 GetTickCount returns milliseconds since system start as an unsigned 32-bit value,
    /// which wraps to 0 after about 49.7 days. A difference taken in uint arithmetic stays correct
    /// across one wrap.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "GetTickCount",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern uint GetTickCount();

    /// <summary>
    /// Win32 CreateFileW arguments are the path p0, access p1, share mode p2, security p3, creation
    /// disposition p4, flags p5 and template p6. On failure it returns INVALID_HANDLE_VALUE, with
    /// all bits set, not null.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "CreateFileW",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void* CreateFileW(
        char* p0,
        uint p1,
        uint p2,
        _SECURITY_ATTRIBUTES* p3,
        uint p4,
        uint p5,
        void* p6
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyStreamState",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyStreamState(std.v* p0);

    /// <summary>
    /// LockCriticalSection and UnlockCriticalSection reach this pair with the section located 4
    /// bytes into sys.CriticalSection.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "LeaveCriticalSection",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "EnterCriticalSection",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// A section must be initialized before the first Enter and deleted only after the last Leave,
    /// with no thread still inside.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "DeleteCriticalSection",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "InitializeCriticalSection",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetWideStringChars",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe char* GetWideStringChars(std.ay* p0);

    /// <summary>
    /// Copy-constructs wide string p0 from p1. ConstructUniStringAt and ConstructWideStringAt call
    /// it on storage their caller provides.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructWideString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.ay* ConstructWideString(
        std.ay* p0,
        std.ay* p1
    );

    /// <summary>
    /// The vector and range helpers call this once for each 28-byte element.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyWideString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyWideString(std.ay* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetExceptionMessage",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe sbyte* GetExceptionMessage(std.exception* p0);

    /// <summary>
    /// CRT support for C++ exception handling in mixed managed code. __CxxRegisterExceptionObject,
    /// __CxxUnregisterExceptionObject, __CxxDetectRethrow, __CxxQueryExceptionSize and
    /// __CxxExceptionFilter track the exception object a catch block is handling and test whether a
    /// handler matches.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "__CxxUnregisterExceptionObject",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "__CxxQueryExceptionSize",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern int __CxxQueryExceptionSize();

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "__CxxDetectRethrow",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "__CxxRegisterExceptionObject",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int __CxxRegisterExceptionObject(
        void* p0,
        void* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "__CxxExceptionFilter",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int __CxxExceptionFilter(
        void* p0,
        void* p1,
        int p2,
        void* p3
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "ConvertToUnsigned",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe uint ConvertToUnsigned(sbyte* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConcatWideStrings",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.ay* ConcatWideStrings(
        std.ay* p0,
        std.ay* p1,
        std.ay* p2
    );

    /// <summary>
    /// Win32 GetFileAttributesW returns the attribute bits of path p0, or INVALID_FILE_ATTRIBUTES
    /// (0xFFFFFFFF) when the path cannot be queried. Test for that value before reading any bit.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "GetFileAttributesW",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe uint GetFileAttributesW(char* p0);

    /// <summary>
    /// CRT wcsncpy copies at most p2 wide characters. When the source is that long or longer, no
    /// terminator is written, so the caller must terminate the buffer.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "wcsncpy",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe char* wcsncpy(
        char* p0,
        char* p1,
        uint p2
    );

    /// <summary>
    /// CRT _wsplitpath splits p0 into drive p1, directory p2, file name p3 and extension p4. Any
    /// output may be null to skip that part, and the outputs are not size-checked.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "_wsplitpath",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void _wsplitpath(
        char* p0,
        char* p1,
        char* p2,
        char* p3,
        char* p4
    );

    /// <summary>
    /// Win32 GetModuleFileNameW treats a null p0 as the running executable. It returns the number
    /// of characters copied, excluding the terminator, and a result equal to p2 means the path was
    /// truncated.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "GetModuleFileNameW",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe uint GetModuleFileNameW(
        HINSTANCE__* p0,
        char* p1,
        uint p2
    );

    /// <summary>
    /// Whole-string assignment. CopyUniStringsBackward uses it, so every destination slot must
    /// already hold a constructed string.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "AssignWideString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.ay* AssignWideString(
        std.ay* p0,
        std.ay* p1
    );

    /// <summary>
    /// Bound to ConstructWideStringChars: it builds a wide string at p0 from the null-terminated
    /// text at p1. Compare the copy form and the empty form bound to ConstructEmptyWideString.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructWideStringChars",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.ay* ConstructWideString(
        std.ay* p0,
        char* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyStringStreamBuffer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyStringStreamBuffer(std.ba* p0);

    /// <summary>
    /// Setter form bound to SetStreamFill, with p1 as the new fill character.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "SetStreamFill",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe sbyte StreamFill(
        std.v* p0,
        sbyte p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "WriteShortToStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.u* WriteToStream(
        std.u* p0,
        short p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "WriteUIntToStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.u* WriteToStream(
        std.u* p0,
        uint p1
    );

    /// <summary>
    /// WriteToWideStream likewise has uint and int overloads bound to separate entry points, and
    /// the C# type of the argument decides which one runs.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "WriteUIntToWideStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.x* WriteToWideStream(
        std.x* p0,
        uint p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructWideStringStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.bg* ConstructWideStringStream(
        std.bg* p0,
        int p1,
        int p2
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetWideStringStreamText",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.ay* GetWideStringStreamText(
        std.bg* p0,
        std.ay* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructStringStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.ba* ConstructStringStream(
        std.ba* p0,
        int p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "InitStringStreamBuffer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void InitStringStreamBuffer(
        std.ba* p0,
        sbyte* p1,
        int p2,
        int p3
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyStringStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyStringStream(std.ba* p0);

    /// <summary>
    /// U2 marshaling carries a 16-bit UTF-16 code unit. WidenChar returns its result the same way,
    /// and PutWideStreamChar passes its character argument this way.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "WideStreamFill",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
    public static extern unsafe char WideStreamFill(std.y* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "PutWideStreamChars",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int PutWideStreamChars(
        std.z* p0,
        char* p1,
        int p2
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "WidenChar",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
    public static extern unsafe char WidenChar(
        std.s* p0,
        sbyte p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetFacetCategory",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe uint GetFacetCategory(
        std.locale.facet** p0,
        std.locale* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "PutWideStreamChar",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe ushort PutWideStreamChar(
        std.z* p0,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]char p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetLocaleIdValue",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe uint GetLocaleIdValue(std.locale.LocaleId* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetLocaleFacet",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.locale.facet* GetLocaleFacet(
        std.locale* p0,
        uint p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructBadCast",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.bad_cast* ConstructBadCast(
        std.bad_cast* p0,
        sbyte* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyBadCast",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyBadCast(std.bad_cast* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructBadCastCopy",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.bad_cast* ConstructBadCast(
        std.bad_cast* p0,
        std.bad_cast* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "WideCharValuesEqual",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool WideCharValuesEqual(
        ushort* p0,
        ushort* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "FinishWideStreamOutput",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void FinishWideStreamOutput(std.x* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "LockWideStreamBuffer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void LockWideStreamBuffer(std.z* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "UnlockWideStreamBuffer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void UnlockWideStreamBuffer(std.z* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetWideStreamBuffer",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.z* GetWideStreamBuffer(std.y* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "SetWideStreamState",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void SetWideStreamState(
        std.y* p0,
        int p1,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool p2
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "FlushWideStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.x* FlushWideStream(std.x* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetTiedWideStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.x* GetTiedWideStream(std.y* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "GetStreamLocale",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.locale* GetStreamLocale(
        std.ios_base* p0,
        std.locale* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "RegisterNativeFacet",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void RegisterNativeFacet(std.locale.facet* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "_invalid_parameter_noinfo",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// Win32 PostMessageW queues message p1 with parameters p2 and p3 for window p0 and returns at
    /// once without waiting; nonzero means the message was queued. SetFastScanWindow stores a
    /// window and a message number of the kind this call takes first.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "user32",
        EntryPoint = "PostMessageW",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int PostMessageW(
        HWND__* p0,
        uint p1,
        uint p2,
        int p3
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "WriteWideString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.x* WriteWideString(
        std.x* p0,
        std.ay* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyWideStringStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyWideStringStream(std.bg* p0);

    /// <summary>
    /// ConfigureIosBase calls this with value 0x200 and mask 0xE00.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "SetStreamFlags",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int SetStreamFlags(
        std.ios_base* p0,
        int p1,
        int p2
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructException",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.exception* ConstructException(std.exception* p0);

    /// <summary>
    /// Win32 InterlockedDecrement subtracts 1 from *p0 atomically and returns the new value.
    /// ReleaseBinaryBlob frees the shared rep only in the thread whose decrement produces 0.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "InterlockedDecrement",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int InterlockedDecrement(int* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "InterlockedIncrement",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int InterlockedIncrement(int* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "ResetEvent",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int ResetEvent(void* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "SetEvent",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int SetEvent(void* p0);

    /// <summary>
    /// Win32 CreateEventW: a nonzero p1 makes a manual-reset event that stays signaled until
    /// ResetEvent, p2 sets the initial state, and p3 names the event or is null. It returns null on
    /// failure. CloseEventHandle releases the handle.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "CreateEventW",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void* CreateEventW(
        _SECURITY_ATTRIBUTES* p0,
        int p1,
        int p2,
        char* p3
    );

    /// <summary>
    /// Win32 CloseHandle returns nonzero on success. CloseEventHandle and CloseWinUsbTransport do
    /// not look at the result.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "CloseHandle",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int CloseHandle(void* p0);

    /// <summary>
    /// Win32 WaitForSingleObject waits up to p1 milliseconds, where 0xFFFFFFFF waits forever. It
    /// returns 0 when the object is signaled and 0x102 on timeout.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "WaitForSingleObject",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe uint WaitForSingleObject(
        void* p0,
        uint p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "DestroyLocale",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void DestroyLocale(std.locale* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "AllocateMemory",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void* AllocateMemory(uint p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "GetWideStringLength",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe uint GetWideStringLength(char* p0);

    /// <summary>
    /// Assigns string p1 into the already constructed string p0. CopyAnsiString uses this form,
    /// whereas AssignAnsiString uses a constructing form.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "AssignString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.r* AssignString(
        std.r* p0,
        std.r* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.r* ConstructString(
        std.r* p0,
        sbyte* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructEmptyString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.r* ConstructString(std.r* p0);

    /// <summary>
    /// Win32 MultiByteToWideChar arguments are code page p0, flags p1, source p2 of p3 bytes (-1
    /// means null-terminated, terminator included), and output p4 of p5 characters. With p5 = 0 it
    /// returns the required size instead of converting. A result of 0 means failure.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "MultiByteToWideChar",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int MultiByteToWideChar(
        uint p0,
        uint p1,
        sbyte* p2,
        int p3,
        char* p4,
        int p5
    );

    /// <summary>
    /// Win32 WideCharToMultiByte mirrors the call above. p6 is a default character for unmappable
    /// input and p7 reports whether it was used; for UTF-8 both must be null.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "WideCharToMultiByte",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int WideCharToMultiByte(
        uint p0,
        uint p1,
        char* p2,
        int p3,
        sbyte* p4,
        int p5,
        sbyte* p6,
        int* p7
    );

    /// <summary>
    /// CRT memmove_s copies p3 bytes from p2 to p0 and allows overlap. It fails with a nonzero
    /// result when p3 exceeds the destination size p1. MoveBufferPointers and MoveBlobPointers pass
    /// the same count for both sizes.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "memmove_s",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int memmove_s(
        void* p0,
        uint p1,
        void* p2,
        uint p3
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructExceptionMessage",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.exception* ConstructException(
        std.exception* p0,
        sbyte** p1
    );

    /// <summary>
    /// CRT _CxxThrowException raises p0 as a C++ exception described by throw info p1 and does not
    /// return. It is StdCall here, unlike the Cdecl CRT imports.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "_CxxThrowException",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void _CxxThrowException(
        void* p0,
        _s__ThrowInfo* p1
    );

    /// <summary>
    /// CRT handler reached when a pure virtual slot is called. By default it ends the program.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "_purecall",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern int _purecall();

    /// <summary>
    /// WinUSB SetPipePolicy arguments are interface handle p0, pipe id p1 (the endpoint address,
    /// with bit 0x80 set for IN pipes), policy type p2, value length p3 and value p4. Nonzero means
    /// success.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "winusb",
        EntryPoint = "WinUsb_SetPipePolicy",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int WinUsb_SetPipePolicy(
        void* p0,
        byte p1,
        uint p2,
        uint p3,
        void* p4
    );

    /// <summary>
    /// WinUSB write arguments are interface handle p0, pipe p1, data p2 of p3 bytes, bytes sent p4
    /// and an optional OVERLAPPED p5. With a null p5 the call blocks until the transfer ends or the
    /// pipe's timeout policy expires.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "winusb",
        EntryPoint = "WinUsb_WritePipe",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int WinUsb_WritePipe(
        void* p0,
        byte p1,
        byte* p2,
        uint p3,
        uint* p4,
        _OVERLAPPED* p5
    );

    /// <summary>
    /// Read counterpart of WinUsb_WritePipe. p4 receives how many bytes arrived, which may be fewer
    /// than p3, so callers should use that count rather than p3.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "winusb",
        EntryPoint = "WinUsb_ReadPipe",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int WinUsb_ReadPipe(
        void* p0,
        byte p1,
        byte* p2,
        uint p3,
        uint* p4,
        _OVERLAPPED* p5
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "AppendWideString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.ay* AppendWideString(
        std.ay* p0,
        std.ay* p1
    );

    /// <summary>
    /// Exchanges the contents of two wide strings. MoveWideStringsBackward relies on it, so each
    /// source ends up holding what its destination held before.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "SwapWideString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void SwapWideString(
        std.ay* p0,
        std.ay* p1
    );

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "ConstructEmptyWideString",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.ay* ConstructWideString(std.ay* p0);

    /// <summary>
    /// Releases the interface handle from WinUsb_Initialize. The device handle that was passed to
    /// WinUsb_Initialize stays open and needs its own CloseHandle, as CloseWinUsbTransport does.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "winusb",
        EntryPoint = "WinUsb_Free",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int WinUsb_Free(void* p0);

    /// <summary>
    /// WinUSB initialization takes a device handle p0 opened with CreateFileW and writes the
    /// interface handle to p1. Nonzero means success.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "winusb",
        EntryPoint = "WinUsb_Initialize",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int WinUsb_Initialize(
        void* p0,
        void** p1
    );

    /// <summary>
    /// Frees a device information set returned by SetupDiGetClassDevsW. Each successful set should
    /// end here.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "setupapi",
        EntryPoint = "SetupDiDestroyDeviceInfoList",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int SetupDiDestroyDeviceInfoList(void* p0);

    /// <summary>
    /// Win32 LocalFree returns null on success and the original pointer on failure.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "LocalFree",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void* LocalFree(void* p0);

    /// <summary>
    /// Win32 LocalAlloc takes flags p0 and byte count p1 and returns null on failure. The LPTR flag
    /// (0x40) gives a fixed block filled with zeros.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "kernel32",
        EntryPoint = "LocalAlloc",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void* LocalAlloc(uint p0, uint p1);

    /// <summary>
    /// Usually called twice. The first call passes a null p2 and a p3 of 0 and learns the needed
    /// size in p4, failing with ERROR_INSUFFICIENT_BUFFER. The second passes a buffer of that size
    /// whose cbSize is set to the fixed structure size, not the buffer size.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "setupapi",
        EntryPoint = "SetupDiGetDeviceInterfaceDetailW",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int SetupDiGetDeviceInterfaceDetailW(
        void* p0,
        _SP_DEVICE_INTERFACE_DATA* p1,
        _SP_DEVICE_INTERFACE_DETAIL_DATA_W* p2,
        uint p3,
        uint* p4,
        _SP_DEVINFO_DATA* p5
    );

    /// <summary>
    /// Writes interface number p3 of class p2 in set p0 into p4, whose cbSize must be set first. A
    /// zero result with ERROR_NO_MORE_ITEMS ends the walk, so callers count p3 up from 0 until
    /// then.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "setupapi",
        EntryPoint = "SetupDiEnumDeviceInterfaces",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe int SetupDiEnumDeviceInterfaces(
        void* p0,
        _SP_DEVINFO_DATA* p1,
        _GUID* p2,
        uint p3,
        _SP_DEVICE_INTERFACE_DATA* p4
    );

    /// <summary>
    /// Win32 SetupDiGetClassDevsW returns the device set for class p0, filtered by flags p3. On
    /// failure it returns INVALID_HANDLE_VALUE rather than null.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "setupapi",
        EntryPoint = "SetupDiGetClassDevsW",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe void* SetupDiGetClassDevsW(
        _GUID* p0,
        char* p1,
        HWND__* p2,
        uint p3
    );

    /// <summary>
    /// CRT strlen counts the bytes before the terminating zero, so the text must be terminated.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "strlen",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe uint strlen(sbyte* p0);

    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcp90",
        EntryPoint = "WriteIntToWideStream",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern unsafe std.x* WriteToWideStream(
        std.x* p0,
        int p1
    );

    /// <summary>
    /// CRT _heapchk checks heap consistency and returns a status code, where _HEAPOK (-2) means the
    /// heap checked out.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport(
        "msvcr90",
        EntryPoint = "_heapchk",
        SetLastError = true,
        CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl,
        PreserveSig = true
    )]
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
    )]
    public static extern int _heapchk();

    /// <summary>
    /// Decides from the two native reason values whether cleanup is skipped. If the dllmain reason
    /// is 0xffffffff, the result is true. Otherwise, a vcclrit reason other than 0xffffffff gives
    /// true. Otherwise, the result is true only when the dllmain reason is neither 0 nor 1.
    /// Example: dllmain 1 with vcclrit 0xffffffff gives false, and dllmain 3 with vcclrit
    /// 0xffffffff gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldSkipNativeCleanup() {
        byte dllMainReasonSet;

        if (((__native_dllmain_reason == 0xffffffff ? 1 : 0) != 0)) {
            dllMainReasonSet = 0;
        } else {
            dllMainReasonSet = 1;
        }

        if (dllMainReasonSet == 0) {
            return true;
        }

        byte vcclritReasonSet;

        if (((__native_vcclrit_reason == 0xffffffff ? 1 : 0) != 0)) {
            vcclritReasonSet = 0;
        } else {
            vcclritReasonSet = 1;
        }

        if (vcclritReasonSet != 0) {
            return true;
        }

        byte otherReason;

        // This test is reached only when the dllmain reason differs from 0xffffffff and the
        // vcclrit reason equals it. Values 0 and 1 fall through to false, and every other value to
        // true.
        if (((__native_dllmain_reason == 1 ? 1 : 0) == 0) &&
            ((__native_dllmain_reason == 0 ? 1 : 0) == 0)) {
            otherReason = 1;
        } else {
            otherReason = 0;
        }

        return otherReason != 0;
    }

    /// <summary>
    /// Returns 0 whatever cookie holds.
    /// </summary>
    internal static unsafe int KeepAliveCallback(void* cookie) {
        System.GC.KeepAlive(0x7fffffff);
        return 0;
    }

    /// <summary>
    /// True when HasProcessPart() holds while processPartInitialized is false, or when
    /// HasNativePart() holds, appDomainPartInitialized is false and __native_startup_state is
    /// __uninitialized. Example: with both flags true, the result is false whatever the startup
    /// state.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldRunAtExit() {
        byte result;

        if (((HasProcessPart() && !processPartInitialized) ||
            (HasNativePart() && !appDomainPartInitialized && (__native_startup_state ==
                __enative_startup_state.__uninitialized))
             ? 1 : 0) != 0) {
            result = 1;
        } else {
            result = 0;
        }

        return result != 0;
    }

    /// <summary>
    /// Each reset method below writes one shared static back to its starting value: 0, false or
    /// b.Progress.State.Uninitialized. With exitRegistered at 0, OnAppDomainExit returns without
    /// doing anything.
    /// </summary>
    internal static void resetExitRegistered() {
        exitRegistered = 0;
    }

    /// <summary>
    /// After this, the next OnAppDomainExit call that finds exitRegistered nonzero can pass its
    /// Interlocked.Exchange check again.
    /// </summary>
    internal static void resetExitGuard() {
        appExitGuard = 0;
    }

    internal static void resetDomainInitialized() {
        domainInitialized = false;
    }

    internal static void resetThreadState() {
        threadState = b.Progress.State.Uninitialized;
    }

    internal static void resetLoaderState() {
        loaderState = b.Progress.State.Uninitialized;
    }

    internal static void resetUnloadState() {
        unloadState = b.Progress.State.Uninitialized;
    }

    internal static void resetShutdownState() {
        shutdownState = b.Progress.State.Uninitialized;
    }

    /// <summary>
    /// Stores the default-appdomain failure text in the GC handle kept at c before calling ow(), so
    /// a report that later reads the handle through GetGCHandleTarget carries this message. The
    /// cast to NativeHandle* assumes the handle slot is the first four bytes of b.LanguageSupport.
    /// </summary>
    internal static unsafe void ReportAppDomainInitFailure(b.LanguageSupport* c) {
        SetGCHandleTarget((NativeHandle*)c, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ow();
    }

    /// <summary>
    /// Sets the unload-registration failure text first and only then registers OnAppDomainExit. If
    /// RegisterModuleUninitializer throws, the handle already describes the stage that failed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ReportUnloadRegistrationFailure(b.LanguageSupport* c) {
        SetGCHandleTarget((NativeHandle*)c, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(OnAppDomainExit);
    }

    /// <summary>
    /// CleanupAfterFailure calls this inside its try block, so an exception from _app_exit_callback
    /// is caught and wrapped there.
    /// </summary>
    internal static void RunAppExitCallback() {
        _app_exit_callback();
    }

    /// <summary>
    /// Process-exit path. The exit callback runs first, and then processPartInitialized is cleared.
    /// Native teardown through _cexit happens only while nativePartInitialized is true; after it,
    /// startup state returns to __uninitialized and the flag is cleared, so a repeated call skips
    /// _cexit. appDomainPartInitialized is cleared in every case, and the result is always 0.
    /// </summary>
    internal static unsafe int OnProcessExit(void* cookie) {
        _exit_callback();
        processPartInitialized = false;

        if (nativePartInitialized) {
            _cexit();

            __native_startup_state =
                __enative_startup_state.__uninitialized;

            nativePartInitialized = false;
        }

        appDomainPartInitialized = false;
        return 0;
    }

    /// <summary>
    /// Domain-exit handler registered by ReportUnloadRegistrationFailure. The Exchange on
    /// appExitGuard lets only the first caller through while exitRegistered is nonzero. That caller
    /// decrements fk, runs _app_exit_callback, and calls po() only if the decrement reached 0.
    /// Example: fk at 1 drops to 0, so po() runs after the callback; fk at 2 drops to 1, and po()
    /// is skipped. The reliability attributes and PrePrepareMethod prepare the method ahead of time
    /// for constrained execution.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(
        System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
        System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void OnAppDomainExit(object source, System.EventArgs arguments) {
        if (exitRegistered != 0 &&
            System.Threading.Interlocked.Exchange(ref appExitGuard, 1) == 0) {
            // The decrement result is taken before the callback runs, so the po() decision does
            // not depend on anything the callback changes.
            var lastDomain =
                System.Threading.Interlocked.Decrement(ref fk) == 0;

            _app_exit_callback();

            if (lastDomain) {
                po();
            }
        }
    }

    /// <summary>
    /// Undo path for a failed InitializeManagedBridge. It reverses that method's fk increment, runs
    /// the exit callback, and calls po() if the count reached 0. An exception during this work goes
    /// to ThrowNestedModuleLoadException with innerException first. The untyped catch covers thrown
    /// objects that are not System.Exception and passes null in their place.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(
        System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
        System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void CleanupAfterFailure(b.LanguageSupport* c, System.Exception innerException) {
        try {
            var lastDomain = System.Threading.Interlocked.Decrement(ref fk) == 0;
            RunAppExitCallback();

            if (lastDomain) {
                po();
            }
        } catch (System.Exception ex) {
            ThrowNestedModuleLoadException(innerException, ex);
        } catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Initialization entry. It stores a generic failure text, increments fk, and then calls pl(c).
    /// On any exception it undoes the count through CleanupAfterFailure, but only if the increment
    /// happened, and then reports through ThrowModuleLoadException with whatever text the handle
    /// holds at that moment.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
        System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void InitializeManagedBridge(b.LanguageSupport* c) {
        var counted = false;

        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();

        try {
            SetGCHandleTarget((NativeHandle*)c, "The C++ module failed to load.\n");

            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();

            // The increment and the counted flag sit in the finally of an empty try. In a
            // constrained region a thread abort does not cut a finally short, so fk and counted
            // always agree about whether the count was taken.
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref fk);
                counted = true;
            }

            pl(c);
        } catch (System.Exception ex) {
            if (counted) {
                CleanupAfterFailure(c, ex);
            }

            // Cleanup runs before this report, and ex becomes the inner exception of the load
            // failure.
            ThrowModuleLoadException(GetGCHandleTarget((NativeHandle*)c), ex);
        } catch {
            if (counted) {
                CleanupAfterFailure(c, null);
            }

            ThrowModuleLoadException(GetGCHandleTarget((NativeHandle*)c), null);
        }
    }

    /// <summary>
    /// Allocates the GC handle that backs the language-support object and returns c unchanged.
    /// DestroyLanguageSupport frees the handle again.
    /// </summary>
    internal static unsafe b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* c) {
        AllocGCHandle((NativeHandle*)c);
        return c;
    }

    internal static unsafe void DestroyLanguageSupport(b.LanguageSupport* c) {
        FreeGCHandle((NativeHandle*)c);
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its value as a 32-bit integer in the
    /// first four bytes of c. FreeGCHandle, SetGCHandleTarget and GetGCHandleTarget read that slot
    /// back. Returns c so calls can chain.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeHandle* AllocGCHandle(NativeHandle* c) {
        var handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);

        *(int*)c = handle.ToInt32();
        return c;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored 32-bit value, frees it, and writes 0 into the slot, so
    /// afterwards the slot no longer names a handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGCHandle(NativeHandle* c) {
        var pointer = new System.IntPtr(*(int*)c);
        var handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(int*)c = 0;
    }

    /// <summary>
    /// Replaces the handle's target with t, so any earlier text can no longer be reached through
    /// the handle. Returns c unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeHandle* SetGCHandleTarget(NativeHandle* c, string t) {
        var pointer = new System.IntPtr(*(int*)c);
        var handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Target = t;
        return c;
    }

    /// <summary>
    /// Returns the handle's target cast to string. The result is null when no target is set, and
    /// the cast throws InvalidCastException if the target is some other type.
    /// </summary>
    internal static unsafe string GetGCHandleTarget(NativeHandle* c) {
        var pointer = new System.IntPtr(*(int*)c);
        var handle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (string)handle.Target;
    }

    /// <summary>
    /// Turns the stored native pointer back into a GCHandle and returns it boxed as
    /// System.ValueType. When managedHandle is null it returns null, so callers must test for null
    /// before unboxing.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetManagedHandleValue() {
        if (managedHandle != null) {
            var pointer = new System.IntPtr(managedHandle);

            return (System.ValueType)
                System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        }

        return null;
    }

    /// <summary>
    /// True exactly when qb() returns non-null. The init-scope and monitor helpers test this before
    /// they touch qb().
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasManagedHandle() {
        byte present;

        if (((qb() != null) ? 1 : 0) == 0) {
            present = 0;
        } else {
            present = 1;
        }

        return present != 0;
    }

    /// <summary>
    /// Opens one nesting level. When HasManagedHandle() is false, it first sets managedHandle to
    /// null, passes a fresh object to qa, and resets the count to 0, so the increment then makes it
    /// 1. Example: two nested calls with the handle present raise initNestingCount to 2, and two
    /// LeaveInitScope calls bring it back to 0, the point where qc() runs.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void EnterInitScope() {
        if (!HasManagedHandle()) {
            var lockObject = new object();
            managedHandle = null;
            qa(lockObject);
            initNestingCount = 0;
        }

        initNestingCount++;
    }

    /// <summary>
    /// Enters the monitor on qb() only when it exists, and the result tells the caller whether a
    /// matching TryExitMonitor is owed. Monitor.Enter blocks until the lock is free and lets the
    /// owning thread enter again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterMonitor() {
        var entered = false;

        if (HasManagedHandle()) {
            System.Threading.Monitor.Enter(qb());
            entered = true;
        }

        return entered;
    }

    /// <summary>
    /// Exits the monitor on qb() when it is present. Monitor.Exit throws
    /// SynchronizationLockException if the current thread does not hold the lock, so each call must
    /// follow a successful TryEnterMonitor on the same thread.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitMonitor() {
        var exited = false;

        if (HasManagedHandle()) {
            System.Threading.Monitor.Exit(qb());
            exited = true;
        }

        return exited;
    }

    /// <summary>
    /// Always raises the nesting count and then reports whether qb() is present, so the count goes
    /// up even when the result is false.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnterInitScopeAndCheck() {
        EnterInitScope();
        return HasManagedHandle();
    }

    /// <summary>
    /// Closes one nesting level. Only the step to exactly 0 calls qc().
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void LeaveInitScope() {
        initNestingCount--;

        if (initNestingCount == 0) {
            qc();
        }
    }

    /// <summary>
    /// Sets up the module exit list. It allocates 128 unmanaged bytes, sets begin and end both to
    /// the encoded start, which means the list is empty, and sets the capacity to 0x20, that is 32
    /// pointers of 4 bytes. Returns 1 on success, or 0 when the scope check fails, in which case
    /// nothing is allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m() {
        var expected = true;
        var result = 0;

        if (EnterInitScopeAndCheck() == expected) {
            // AllocHGlobal throws OutOfMemoryException instead of returning zero, so no null test
            // follows.
            var buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);

            __onexitbegin_m = _encode_pointer(
                buffer.ToPointer());

            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 0x20;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Same setup for the app-domain exit list fields declared at the top of this class. Unlike
    /// _initatexit_m, it returns 1 even when the scope check fails and nothing is allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain() {
        var expected = true;

        if (EnterInitScopeAndCheck() == expected) {
            var buffer =
                System.Runtime.InteropServices.Marshal.AllocHGlobal(128);

            __onexitbegin_app_domain =
                _encode_pointer(buffer.ToPointer());

            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 0x20;
        }

        return 1;
    }

    /// <summary>
    /// Registers pf with _atexit_m_appdomain. Any nonzero result calls abort, so a module that
    /// cannot register its exit routine ends the process.
    /// </summary>
    internal static unsafe void _AtModuleExit_m(delegate*<void> pf) {
        if (_atexit_m_appdomain(pf) != 0) {
            abort();
        }
    }

    /// <summary>
    /// Tears down the facet list at module exit. Lock kind 0 is taken inside the finally of an
    /// empty try, so taking it and setting locked cannot be split by a thread abort, and the outer
    /// finally releases it only when locked is true. Each pass unlinks the head of go and frees
    /// that node with flag 1. An empty list leaves go null and frees nothing.
    /// </summary>
    internal static unsafe void _Fac_tidy_m()
    {
        std._Fac_node* node;
        var lockKind = 0;
        var locked = false;

        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();

        try {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();

            try {
            } finally {
                AcquireLock(lockKind);
                locked = true;
            }

            while (go != null) {
                node = go;
                // The next pointer, held in the node's first four bytes, must be read before
                // FreeFacetNode releases the node's memory.
                go = *(std._Fac_node**)go;
                FreeFacetNode(node, 1u);
            }
        } finally {
            if (locked) {
                ReleaseLock(lockKind);
            }
        }
    }

    /// <summary>
    /// Runs DestroyFacetNode on c, then frees the memory only when bit 0 of n is set. Example: n =
    /// 1 destroys and deletes the node, while n = 0 only destroys it and leaves the storage with
    /// the caller. Returns c in both cases.
    /// </summary>
    internal static unsafe void* FreeFacetNode(std._Fac_node* c, uint n) {
        DestroyFacetNode(c);

        if ((n & 1) != 0) {
            delete((void*)c);
        }

        return (void*)c;
    }

    /// <summary>
    /// Pushes facet c onto the front of the go list. The first registration, seen as go being null,
    /// schedules _Fac_tidy_m through _AtModuleExit_m. Each node is 8 bytes: the old head at offset
    /// 0 and the facet pointer at offset 4.
    /// </summary>
    internal static unsafe void RegisterFacet(std.locale.facet* c) {
        if (go == null) {
            _AtModuleExit_m(&_Fac_tidy_m);
        }

        var node = (std._Fac_node*)@new(0x8);
        var constructed = false;

        std._Fac_node* head;

        // If building the node throws before constructed is set, the finally deletes the node so
        // its 8 bytes are not lost.
        try {
            if (node != null) {
                *(std._Fac_node**)node = go;
                *(std.locale.facet**)((nint)node + 4) = c;
                head = node;
            } else {
                head = null;
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)node);
            }
        }

        // go changes only after the node is fully written, so the list never exposes a half-built
        // node.
        go = head;
    }

    /// <summary>
    /// typeof on b.ThisModule reaches the module that holds this code, and its handle is what
    /// ResolveMethodPointer resolves tokens against.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the low 32 bits of the given pointer as a metadata method token, resolves it within
    /// this module, and returns the method's native entry point from GetFunctionPointer. A value
    /// that is not a method token of this module makes ResolveMethodHandle throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken) {
        var module = GetThisModuleHandle();
        var method = module.ResolveMethodHandle((int)(void*)methodToken);
        var pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }

    /// <summary>
    /// Destroys a utl.UniString through the std.ay destructor. The cast treats both types as one
    /// layout, which the 28-byte element stride in the vector helpers also assumes.
    /// </summary>
    internal static unsafe void DestroyUniString(utl.UniString* c) {
        DestroyWideString((std.ay*)c);
    }

    /// <summary>
    /// Fills in the lock object. It stores crit in the lock's first field and then enters the
    /// critical section located 4 bytes into crit. Storing first matters because
    /// UnlockCriticalSection finds the section only through that field.
    /// </summary>
    internal static unsafe sys.CriticalSection.Lock* LockCriticalSection(sys.CriticalSection.Lock* c, sys.CriticalSection* crit) {
        *(sys.CriticalSection**)c = crit;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)crit + 4));
        return c;
    }

    /// <summary>
    /// Reads the saved sys.CriticalSection address as a 32-bit value, adds 4, and leaves that
    /// section. It must follow LockCriticalSection on the same lock object and on the same thread,
    /// since only the owning thread may leave a section.
    /// </summary>
    internal static unsafe void UnlockCriticalSection(sys.CriticalSection.Lock* c) {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)(*(int*)c + 4));
    }

    /// <summary>
    /// Samples GetTickCount into the shared tickCount static. Readers then see the value from the
    /// most recent call, not the current time.
    /// </summary>
    internal static void UpdateTickCount() {
        tickCount = GetTickCount();
    }

    /// <summary>
    /// Passes group and msg on to rd unchanged.
    /// </summary>
    internal static unsafe void WriteLogMessage(sbyte* group, sbyte* msg) {
        rd(group, msg);
    }

    /// <summary>
    /// Builds a std.aa position in place: the offset _Off at byte 0, a 64-bit zero at byte 8 and a
    /// 32-bit zero at byte 16. Bytes 4 to 7 keep whatever they held. Returns c, ready to pass to
    /// SeekStream.
    /// </summary>
    internal static unsafe std.aa* ConstructStreamPosition(std.aa* c, int _Off) {
        *(int*)c = _Off;
        *(long*)((nint)c + 8) = 0;
        *(int*)((nint)c + 16) = 0;
        return c;
    }

    /// <summary>
    /// Despite its name, this calls the constructing ConstructString overload on n, so n is treated
    /// as fresh storage. Assigning into an existing string is what CopyAnsiString does, through
    /// AssignString.
    /// </summary>
    internal static unsafe utl.AnsiString* AssignAnsiString(utl.AnsiString* n, sbyte* c) {
        ConstructString((std.r*)n, c);
        return n;
    }

    /// <summary>
    /// Overwrites the existing string c with value through AssignString, so c must already be
    /// constructed. Returns c.
    /// </summary>
    internal static unsafe utl.AnsiString* CopyAnsiString(utl.AnsiString* c, utl.AnsiString* value) {
        AssignString((std.r*)c, (std.r*)value);
        return c;
    }

    /// <summary>
    /// Destroys the string at c in place. c must be rebuilt before it is used as a string again.
    /// </summary>
    internal static unsafe void ClearAnsiString(utl.AnsiString* c) {
        DestroyString((std.r*)c);
    }

    /// <summary>
    /// Closes the handle held in the first field of sys.Event. The CloseHandle result is not
    /// checked.
    /// </summary>
    internal static unsafe void CloseEventHandle(sys.Event* c) {
        CloseHandle(*(void**)c);
    }

    /// <summary>
    /// The data pointer sits at byte offset 8 of ByteArray. Only that block is freed, not the
    /// ByteArray itself.
    /// </summary>
    internal static unsafe void FreeByteArrayHandle(ByteArray* c) {
        FreeMemory(*(void**)((nint)c + 8));
    }

    /// <summary>
    /// Drops one reference to the shared rep stored in the blob's first field. The count at rep +
    /// 12 is decremented atomically, and only the caller that brings it to 0 frees the data at rep
    /// + 8 and then the rep. Example: a count of 2 becomes 1 and nothing is freed; a count of 1
    /// becomes 0 and both blocks go. The blob's pointer field is set to 0 in every case, including
    /// when it was already null.
    /// </summary>
    internal static unsafe void ReleaseBinaryBlob(utl.BinaryBlob* c) {
        utl.BinaryBlobRep* rep = *(utl.BinaryBlobRep**)c;

        if (rep != null) {
            if (InterlockedDecrement((int*)((nint)rep + 12)) == 0) {
                if (rep != null) {
                    FreeMemory(*(void**)((nint)rep + 8));
                    delete((void*)rep);
                }
            }
        }
    
        *(int*)c = 0;
    }

    /// <summary>
    /// The payload starts 20 bytes into the block, after the header. The size sits at offset 12 and
    /// the capacity at offset 16.
    /// </summary>
    internal static unsafe byte* GetBlockDataPointer(BlockDataBase* c) {
        return (byte*)((nint)c + 20);
    }

    /// <summary>
    /// Returns the 32-bit value at offset 12 read as unsigned, so a stored -1 comes back as
    /// 0xFFFFFFFF.
    /// </summary>
    internal static unsafe uint GetBlockDataSize(BlockDataBase* c) {
        return (uint)(*(int*)((nint)c + 12));
    }

    internal static unsafe uint GetBlockDataCapacity(BlockDataBase* c) {
        return (uint)(*(int*)((nint)c + 16));
    }

    /// <summary>
    /// Returns a pointer 12 bytes into the reply, where the serial number text begins. The pointer
    /// is only good while the reply itself stays alive.
    /// </summary>
    internal static unsafe sbyte* GetSerialNumberText(SerialNumReply* c) {
        return (sbyte*)((nint)c + 12);
    }

    /// <summary>
    /// Reads the one-byte flag at offset 0x22234 of FastScanDriver. Any nonzero byte counts as
    /// running, and U1 marshaling returns the result as a one-byte bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFastScanRunning(FastScanDriver* c) {
        return *(byte*)((nint)c + 0x22234) != 0;
    }

    /// <summary>
    /// Copies the 32-bit counter at 0x22230 into rxCount and the one at 0x2222C into txCount. The
    /// two reads are separate and unlocked, so a concurrent writer may change one counter between
    /// them.
    /// </summary>
    internal static unsafe void GetFastScanCounts(FastScanDriver* c, uint* rxCount, uint* txCount) {
        *(int*)rxCount = *(int*)((nint)c + 0x22230);
        *(int*)txCount = *(int*)((nint)c + 0x2222C);
    }

    /// <summary>
    /// Stores num at offset 0x222DC, the same field GetFastScanLimit reads back.
    /// </summary>
    internal static unsafe void SetFastScanLimit(FastScanDriver* c, uint num) {
        *(int*)((nint)c + 0x222DC) = (int)num;
    }

    internal static unsafe uint GetFastScanLimit(FastScanDriver* c) {
        return (uint)(*(int*)((nint)c + 0x222DC));
    }

    /// <summary>
    /// Records the target window at offset 0x222E0 and the message number at 0x222E4, the same kind
    /// of pair PostMessageW takes as its first two arguments.
    /// </summary>
    internal static unsafe void SetFastScanWindow(FastScanDriver* c, HWND__* hwnd, uint msg) {
        *(HWND__**)((nint)c + 0x222E0) = hwnd;
        *(int*)((nint)c + 0x222E4) = (int)msg;
    }

    /// <summary>
    /// Each ReleaseStorage overload deletes the block whose pointer sits in the holder's first
    /// field. The field itself keeps its old value.
    /// </summary>
    internal static unsafe void ReleaseStorage(std.dm *c) {
        delete(*(void**)c);
    }

    internal static unsafe void ReleaseStorage(std.dn *c) {
        delete(*(void**)c);
    }

    internal static unsafe void ReleaseStorage(std.dp *c) {
        delete(*(void**)c);
    }

    /// <summary>
    /// Destroys a vector of utl.UniString whose begin pointer is at offset 12 and end pointer at
    /// offset 16, with 28-byte elements. Each element is destroyed in order, the block at begin is
    /// deleted, and the three pointers at 12, 16 and 20 are set to 0. Example: begin 0x1000 and end
    /// 0x1038 destroy the elements at 0x1000 and 0x101C. A null begin skips straight to zeroing.
    /// </summary>
    internal static unsafe void DestroyUniStringVector(std.cj* c) {
        var first = *(utl.UniString**)((nint)c + 12);

        if (first != null) {
            var last = *(utl.UniString**)((nint)c + 16);
            var item = first;

            if (item != last) {
                do {
                    DestroyWideString((std.ay*)item);
                    item = (utl.UniString*)((nint)item + 28);
                } while (item != last);
            }

            delete(*(void**)((nint)c + 12));
        }

        *(int*)((nint)c + 12) = 0;
        *(int*)((nint)c + 16) = 0;
        *(int*)((nint)c + 20) = 0;
    }

    /// <summary>
    /// Destroys each 28-byte element in [_First, _Last) without freeing any memory. _Last must be
    /// reachable from _First in whole 28-byte steps, because the loop stops only on an exact match.
    /// </summary>
    internal static unsafe void DestroyUniStringRange(std.cj* c, utl.UniString* _First, utl.UniString* _Last) {
        var item = _First;

        if (_First != _Last) {
            do {
                DestroyWideString((std.ay*)item);
                item = (utl.UniString*)((nint)item + 28);
            } while (item != _Last);
        }
    }

    /// <summary>
    /// Frees the element block with delete, whatever the element count.
    /// </summary>
    internal static unsafe void DeallocateUniString(std.NodeLinks* c, utl.UniString* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Works on a block whose count sits at offset 8 and whose 4-byte samples start at offset 16.
    /// The end address is first + count*4. When count is positive, the loop runs steps = ((end -
    /// first - 1) &gt;&gt; 2) + 1 times, once per sample, decrementing a copy of the count, and
    /// then stores that copy. Example: count 3 gives 12 bytes and steps = (11 &gt;&gt; 2) + 1 = 3,
    /// so the stored count becomes 0. A count of 0 or less leaves the block untouched.
    /// </summary>
    internal static unsafe void ClearSampleBlock(dr* c) {
        var first = (FastScanSample*)((nint)c + 16);
        var count = *(int*)((nint)c + 8);

        var end = (FastScanSample*)((nint)(count * 4) + (nint)first);

        if ((nuint)end > (nuint)first) {
            var remaining = count;
            var steps = (uint)(int)((((nint)end - (nint)first - 1) >> 2) + 1);

            do {
                remaining--;
                steps--;
            } while (steps > 0);

            *(int*)((nint)c + 8) = remaining;
        }
    }

    /// <summary>
    /// Frees the storage whose pointer is the first field of the structure, the same field
    /// GetStreamFreeSpace reads at offset 0.
    /// </summary>
    internal static unsafe void FreeStreamBuffer(dw* c) {
        FreeMemory(*(void**)c);
    }

    /// <summary>
    /// Copies [_First, _Last) back to front so that the last element lands just before _Dest. That
    /// order keeps the copy correct when the destination overlaps the source at a higher address.
    /// Each target must hold a constructed string, because AssignWideString assigns rather than
    /// constructs. Example: 3 elements span 84 bytes, the first copy goes from _Last - 28 to _Dest
    /// - 28, and the result is _Dest - 84.
    /// </summary>
    internal static unsafe utl.UniString* CopyUniStringsBackward(utl.UniString* _First, utl.UniString* _Last, utl.UniString* _Dest) {
        var result = (utl.UniString*)
            ((nint)_Dest - (((nint)_Last - (nint)_First) / 28 * 28));

        var source = _Last;

        if (_First != _Last) {
            // offset stays fixed across the loop, so source + offset always addresses the
            // destination slot that matches source.
            nint offset = (nint)_Dest - (nint)_Last;

            do {
                source = (utl.UniString*)((nint)source - 28);
                AssignWideString((std.ay*)(offset + (nint)source), (std.ay*)source);
            } while (source != _First);
        }

        return result;
    }

    /// <summary>
    /// Moves the pointers in [_First, _Last) to _Dest with memmove_s and returns the address just
    /// past the last moved pointer. The count assumes 4-byte pointers: 5 pointers span 20 bytes, so
    /// 20 bytes move and the result is _Dest + 20. An empty range skips the call and returns _Dest.
    /// </summary>
    internal static unsafe FastScanDataBuffer** MoveBufferPointers(FastScanDataBuffer** _First,
        FastScanDataBuffer** _Last, FastScanDataBuffer** _Dest, std.du* _Al) {
        var count = (uint)(int)(((nint)_Last - (nint)_First) >> 2);
        var byteCount = (int)(count * 4);
        nint end = byteCount + (nint)_Dest;

        if (count > 0) {
            memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
        }

        return (FastScanDataBuffer**)end;
    }

    /// <summary>
    /// A null p is ignored. Otherwise, ClearSampleBlock resets the count before the block is handed
    /// to FreeMemory.
    /// </summary>
    internal static unsafe void FreeDynamicBlock(void *p, uint n) {
        if (p != null) {
            ClearSampleBlock((dr*)p);
            FreeMemory(p);
        }
    }
    
    /// <summary>
    /// Copy-constructs a wide string from _Val at _Ptr when _Ptr is not null. If construction
    /// throws, the finally calls the two-pointer delete, whose body is empty, so the memory at _Ptr
    /// stays with the caller.
    /// </summary>
    internal static unsafe void ConstructUniStringAt(std.NodeLinks *c, utl.UniString* _Ptr, utl.UniString* _Val) {
        var constructed = false;

        try {
            if (_Ptr != null) {
                ConstructWideString((std.ay*)_Ptr, (std.ay*)_Val);
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete((void *)_Ptr, (void*)_Ptr);
            }
        }
    }
    
    /// <summary>
    /// Form used for storage that was built in place. Its body is empty, so it releases nothing.
    /// </summary>
    internal static unsafe void delete(void* c, void *n) {
    }

    /// <summary>
    /// Same effect as RegisterFacet: it pushes c onto the facet list and, on the first
    /// registration, schedules the exit-time teardown.
    /// </summary>
    internal static unsafe void RegisterFacetForExit(std.locale.facet* c) {
        RegisterFacet(c);
    }

    /// <summary>
    /// The mask 0xE00 | 0x200 evaluates to 0xE00, so the value 0x200 is one bit inside the
    /// three-bit masked group made of 0x800, 0x400 and 0x200.
    /// </summary>
    internal static unsafe std.ios_base* ConfigureIosBase(std.ios_base* _Iosbase) {
        SetStreamFlags(_Iosbase, 0x200, 0xe00 | 0x200);
        return _Iosbase;
    }

    /// <summary>
    /// Frees the WinUSB interface handle stored at offset 4, then closes the device handle at
    /// offset 8, and sets both fields to 0. WinUSB requires the interface handle to be freed before
    /// the device handle it came from is closed.
    /// </summary>
    internal static unsafe void CloseWinUsbTransport(WinUSBTransport* c) {
        WinUsb_Free(*(void**)((nint)c + 4));
        CloseHandle(*(void**)((nint)c + 4 + 4));
        *(int*)((nint)c + 4) = 0;
        *(int*)((nint)c + 4 + 4) = 0;
    }

    internal static unsafe void ReleaseStorage(std.ee *c) {
        delete(*(void**)c);
    }

    /// <summary>
    /// Same teardown as DestroyUniStringVector, for std.ay elements: destroy each 28-byte element
    /// from the pointer at offset 12 up to the pointer at offset 16, delete the block, and set the
    /// fields at 12, 16 and 20 to 0.
    /// </summary>
    internal static unsafe void DestroyWideStringVector(std.ed* c) {
        var first = *(std.ay**)((nint)c + 12);

        if (first != null) {
            var last = *(std.ay**)((nint)c + 16);
            var item = first;

            if (item != last) {
                do {
                    DestroyWideString(item);
                    item = (std.ay*)((nint)item + 28);
                } while (item != last);
            }
            
            delete(*(void**)((nint)c + 12));
        }

        *(int*)((nint)c + 12) = 0;
        *(int*)((nint)c + 16) = 0;
        *(int*)((nint)c + 20) = 0;
    }

    /// <summary>
    /// Destroys each element of [_First, _Last) in 28-byte steps without freeing any memory. The
    /// range must span a whole number of elements.
    /// </summary>
    internal static unsafe void DestroyWideStringRange(std.ed* c, std.ay* _First, std.ay* _Last) {
        var item = _First;

        if (_First != _Last) {
            do {
                DestroyWideString(item);
                item = (std.ay*)((nint)item + 28);
            } while (item != _Last);
        }
    }

    internal static unsafe void DeallocateWideString(std.NodeHandles* c, std.ay* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Calls xv(c) first and reads the rep pointer from c's first field only afterwards, so xn
    /// receives whatever rep c holds once xv returns, together with values and count.
    /// </summary>
    internal static unsafe void AssignBinaryBlob(utl.BinaryBlob *c, byte *values, uint count) {
        xv(c);
        xn(*(utl.BinaryBlobRep**)c, values, count);
    }

    /// <summary>
    /// Writes len bytes from data into the stream buffer at offset 0x14 of the splitter. If free
    /// space is strictly greater than len, a single yg call writes everything. Otherwise the method
    /// loops: each pass recomputes free space, writes the smaller of remaining and free, advances
    /// the cursor, and sleeps 1 ms, until nothing remains. Example: with 100 bytes free and len
    /// 250, the first chunk is 100, and later chunks take whatever space is free by then. A pass
    /// that finds 0 free writes a zero-length chunk and only sleeps.
    /// </summary>
    internal static unsafe void WriteStreamData(StreamSplitter* c, byte *data, uint len) {
        uint chunk;
        dw* buffer;
        uint remaining = len;

        // The test is <=, so a write that exactly fills the free space also takes the chunked
        // path, with a single pass and one sleep.
        if (GetStreamFreeSpace((dw*)((nint)c + 0x14)) <= len) {
            byte *cursor = data;

            do {
                buffer = (dw*)((nint)c + 0x14);
                int capacity = *(int*)((nint)buffer + 16);
                uint writePos = (uint)(*(int*)((nint)buffer + 12));

                var readPos = (uint)(*(int*)((nint)buffer + 8));

                uint used;

                // Same used-space formula as GetStreamFreeSpace, recomputed on every pass so each
                // chunk is sized from the current positions.
                if (writePos >= readPos) {
                    used = writePos - readPos;
                } else {
                    used = (uint)(*(int*)((nint)buffer + 4)) - readPos -
                           (uint)(*(int*)buffer) + writePos;
                }

                // One slot is always kept back: with capacity 100 and 99 used, the chunk is 0.
                chunk = (uint)capacity - used - 1;

                if (remaining < chunk) {
                    chunk = remaining;
                }

                yg((dw*)((nint)c + 0x14), cursor, chunk);
                remaining -= chunk;
                // The cursor advances by the number of bytes just written, so the next pass
                // continues where this one stopped.
                cursor = (byte*)((int)chunk + (nint)cursor);
                Sleep(1);
            } while (remaining > 0);
        } else {
            // 20 is the same offset as 0x14, so both paths write to the same buffer.
            yg((dw*)((nint)c + 20), data, len);
        }
    }

    /// <summary>
    /// Returns capacity - used - 1 for the ring buffer at c. The read position is at offset 8, the
    /// write position at 12 and the capacity at 16. When write &gt;= read, used = write - read.
    /// When the write position has wrapped, used = (value at 4) - read - (value at 0) + write.
    /// Example: values at 0 and 4 that are 100 apart, read 90 and write 10 give used 20, so with
    /// capacity 100 the result is 100 - 20 - 1 = 79.
    /// </summary>
    internal static unsafe uint GetStreamFreeSpace(dw* c) {
        int capacity = *(int*)((nint)c + 16);
        var writePos = (uint)(*(int*)((nint)c + 12));
        var readPos = (uint)(*(int*)((nint)c + 8));

        uint used;

        if (writePos >= readPos) {
            used = writePos - readPos;
        } else {
            used = (uint)(*(int*)((nint)c + 4)) - readPos -
                   (uint)(*(int*)c) + writePos;
        }

        // The -1 keeps one slot unused, so even an empty buffer reports at most capacity - 1 free.
        return (uint)capacity - used - 1;
    }

    /// <summary>
    /// Same pointer move as MoveBufferPointers, for utl.BinaryBlob pointers: 4 bytes each,
    /// memmove_s only for a non-empty range, and a result of _Dest plus the number of bytes moved.
    /// </summary>
    internal static unsafe utl.BinaryBlob** MoveBlobPointers(utl.BinaryBlob** _First, utl.BinaryBlob** _Last,
        utl.BinaryBlob** _Dest, std.dt* _Al) {
        var count = (uint)(int)(((nint)_Last - (nint)_First) >> 2);
        var byteCount = (int)(count * 4);
        nint end = byteCount + (nint)_Dest;

        if (count > 0) {
            memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
        }

        return (utl.BinaryBlob**)end;
    }

    /// <summary>
    /// Moves [_First, _Last) back to front into the range that ends at _Dest by swapping each
    /// source with its destination. The sources end up holding the old destination contents, so
    /// those must be valid strings. Returns _Dest minus the element count times 28, as
    /// CopyUniStringsBackward does.
    /// </summary>
    internal static unsafe std.ay* MoveWideStringsBackward(std.ay* _First, std.ay* _Last, std.ay* _Dest) {
        var result = (std.ay*)((nint)_Dest - (((nint)_Last - (nint)_First) / 28 * 28));

        var source = _Last;

        if (_First != _Last) {
            nint offset = (nint)_Dest - (nint)_Last;

            do {
                source = (std.ay*)((nint)source - 28);
                SwapWideString((std.ay*)(offset + (nint)source), source);
            } while (source != _First);
        }

        return result;
    }

    /// <summary>
    /// Copy-constructs at _Ptr from _Val, skipped when _Ptr is null. If construction throws, the
    /// empty two-pointer delete runs, so nothing is released.
    /// </summary>
    internal static unsafe void ConstructWideStringAt(std.NodeHandles* c, std.ay* _Ptr, std.ay* _Val) {
        var constructed = false;

        try {
            if (_Ptr != null) {
                ConstructWideString(_Ptr, _Val);
            }

            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// CRC-16 over size bytes, computed in two 8-bit halves, high and low, that both start at 0xFF.
    /// For each byte it swaps the halves, folds the byte into low, and spreads low's bits into high
    /// and low with shifts of 4, 3 and 5. The result packs high above low. Traced for a single 0x00
    /// byte: low ends at 0xF0 and high at 0xE1, giving 0xE1F0, the same value ComputeChecksum16
    /// returns for that byte. A size of 0 returns 0xFFFF.
    /// </summary>
    internal static unsafe ushort ComputeChecksum8(byte *data, uint size) {
        byte temp;
        var high = (byte)0xff;
        var low = high;

        for (var cursor = data; (nuint)cursor < (nuint)((nint)data + (int)size); cursor++) {
            var value = *cursor;

            temp = low;
            low = high;
            high = temp;

            // Traced for input 0x00: low stays 0xFF here, becomes 0xF0 after the shift-4 step, and
            // high becomes 0xFF ^ 0x1E = 0xE1 two steps later.
            low = (byte)((uint)low ^ (uint)value);
            temp = (byte)((uint)low >> 4);
            low = (byte)((uint)low ^ (uint)temp);
            temp = (byte)((uint)low << 4);
            high = (byte)((uint)high ^ (uint)temp);
            temp = (byte)((uint)low & 248u);
            temp = (byte)((uint)temp >> 3);
            high = (byte)((uint)high ^ (uint)temp);

            temp = low;
            temp = (byte)((uint)temp << 5);
            low = (byte)((uint)low ^ (uint)temp);
        }

        return (ushort)(((uint)high << 8) | low);
    }

    /// <summary>
    /// The same CRC computed in one 16-bit register that starts at 0xFFFF. For each byte it swaps
    /// the register's two bytes, XORs in the data byte, and then applies shifts of 4, 12 and 5, the
    /// byte-wise steps for polynomial 0x1021. Traced for one 0x00 byte: 0xFFFF becomes 0xFFF0 after
    /// the shift-4 step, is unchanged by the shift-12 step because 0xFFF0 &lt;&lt; 12 leaves no low
    /// 16 bits, and ends as 0xFFF0 ^ 0x1E00 = 0xE1F0. A size of 0 returns 0xFFFF.
    /// </summary>
    internal static unsafe ushort ComputeChecksum16(byte *data, uint size) {
        ushort crc = 0xffff;

        for (var cursor = data; (nuint)cursor < (nuint)((nint)data + (int)size); cursor++) {
            byte value = *cursor;

            crc = (ushort)((byte)(crc >> 8) | (uint)crc << 8);
            crc = (ushort)((uint)crc ^ (uint)value);
            // The cast binds first: (byte)(crc & 255) is taken and then shifted right by 4, so
            // only the low byte feeds this step.
            crc = (ushort)(crc ^ (byte)(crc & 255) >> 4);
            crc = (ushort)(crc ^ (uint)crc << 8 << 4);
            crc = (ushort)(crc ^ (crc & 255u) << 4 << 1);
        }

        return crc;
    }

    internal static uint ReverseBits(uint @ref, sbyte ch) {
        uint result = 0;

        for (var bit = 1; bit < ch + 1; bit++) {
            if ((@ref & 1) != 0) {
                result = result | (1u << (ch - bit));
            }

            @ref >>= 1;
        }

        return result;
    }

    /// <summary>
    /// Returns the result of ComputeCrc32(data, len) unchanged.
    /// </summary>
    internal static unsafe uint ComputeCrc(byte* data, uint len) {
        uint crc = ComputeCrc32(data, len);
        return crc;
    }
}
