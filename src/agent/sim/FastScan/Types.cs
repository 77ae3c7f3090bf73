// The native types that Module1 uses. Each is an empty value type: the module reaches its fields
// through raw offsets on the 32-bit runtime, so only its size (where the offsets imply one) is declared.

namespace std {
    /// <summary>
    /// sizeof(std.ay) evaluates to 28, so an ay* advances 28 bytes per element; the Size in the
    /// attribute is the only thing that gives the empty body that width.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    internal struct ay { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    internal struct r { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct cj { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct ed { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct aa { }

    /// <summary>
    /// Eight bytes, twice the width of the four-byte types that follow, so one _Fac_node spans two
    /// 32-bit pointer slots.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct _Fac_node { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    internal struct dm { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    internal struct dn { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    internal struct dp { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    internal struct ee { }

    /// <summary>
    /// locale has no Size and no fields. Nesting facet and LocaleId inside it adds no instance
    /// data, so sizeof(std.locale) is 1, the minimum the runtime gives an empty struct.
    /// </summary>
    internal struct locale {
        /// <summary>
        /// These eight bytes belong to facet alone and do not widen the enclosing locale.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
        internal struct facet { }

        internal struct LocaleId { }
    }

    /// <summary>
    /// From here to the end of the namespace no type declares a Size, so each measures one byte.
    /// Pointer arithmetic on any of them steps one byte at a time, and none carries a layout of its
    /// own.
    /// </summary>
    internal struct exception { }
    internal struct bad_cast { }
    internal struct ios_base { }
    internal struct strstreambuf { }
    internal struct s { }
    internal struct u { }
    internal struct v { }
    internal struct w { }
    internal struct x { }
    internal struct y { }
    internal struct z { }
    internal struct az { }
    internal struct ba { }
    internal struct bg { }
    internal struct dt { }
    internal struct du { }
    internal struct NodeLinks { }
    internal struct NodeHandles { }
}

namespace utl {
    /// <summary>
    /// UniString and AnsiString share the 28-byte width of std.ay and std.r.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    internal struct UniString { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    internal struct AnsiString { }

    /// <summary>
    /// BinaryBlob is 4 bytes and BinaryBlobRep below is 16, so a blob value is a quarter the size
    /// of its rep.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    internal struct BinaryBlob { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct BinaryBlobRep { }
}

namespace sys {
    /// <summary>
    /// 28 bytes, four more than _RTL_CRITICAL_SECTION's 24. The nested Lock type adds nothing to
    /// that total.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    internal struct CriticalSection {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
        internal struct Lock { }
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    internal struct Event { }
}

namespace b {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport { }

    /// <summary>
    /// ThisModule is a class, so a field of this type holds an object reference and C# allows no
    /// sizeof on it. Unlike the structs here, it cannot sit at a raw offset.
    /// </summary>
    internal class ThisModule { }

    internal struct Progress {
        /// <summary>
        /// State has one member, Uninitialized, whose value is 0, so a zeroed State field already
        /// reads as Uninitialized.
        /// </summary>
        internal enum State { Uninitialized }
    }
}

/// <summary>
/// 4 bytes, one pointer-width word on the 32-bit runtime.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
internal struct NativeHandle { }

/// <summary>
/// 0x222E8 is 140,008 bytes. sizeof(FastScanDriver) reports that full span, so a FastScanDriver
/// placed on the stack or in a fixed buffer reserves all of it.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 0x222E8)]
internal struct FastScanDriver { }

/// <summary>
/// 0x28 is 40 bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 0x28)]
internal struct StreamSplitter { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
internal struct dw { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct dr { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
internal struct FastScanSample { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
internal struct BlockDataBase { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
internal struct SerialNumReply { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
internal struct ByteArray { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
internal struct WinUSBTransport { }

/// <summary>
/// 24 bytes is the size of the Win32 CRITICAL_SECTION structure on 32-bit Windows: six 4-byte
/// fields.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct _RTL_CRITICAL_SECTION { }

/// <summary>
/// HWND__ and HINSTANCE__ are 4 bytes, the pointer width of the 32-bit runtime.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
internal struct HWND__ { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
internal struct HINSTANCE__ { }

/// <summary>
/// _OVERLAPPED is 20 bytes on 32-bit Windows: two ULONG_PTR fields, a union of two DWORDs, and an
/// event handle.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
internal struct _OVERLAPPED { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
internal struct _SECURITY_ATTRIBUTES { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct _GUID { }

/// <summary>
/// _SP_DEVINFO_DATA and _SP_DEVICE_INTERFACE_DATA are each 28 bytes on 32-bit Windows: a 4-byte
/// cbSize, a 16-byte GUID and two 4-byte fields.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
internal struct _SP_DEVINFO_DATA { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
internal struct _SP_DEVICE_INTERFACE_DATA { }

/// <summary>
/// Two pointers at 4 bytes each give 8.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct _EXCEPTION_POINTERS { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct _s__ThrowInfo { }

/// <summary>
/// The Win32 _SP_DEVICE_INTERFACE_DETAIL_DATA_W ends in a variable-length device path, so it has no
/// fixed size to declare, and sizeof here gives 1.
/// </summary>
internal struct _SP_DEVICE_INTERFACE_DETAIL_DATA_W { }
internal struct FastScanDataBuffer { }

/// <summary>
/// The values are 0, 1 and 2 in declaration order, so __uninitialized is the zero default, and
/// reordering the members would change what a stored state value means.
/// </summary>
internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }
