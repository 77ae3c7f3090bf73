// Brings the module back to its started state after a test has raised its unload.
internal static unsafe class ModuleState {
    /// <summary>
    /// Repeats the static constructor's steps, which the runtime runs only once per domain, after
    /// resetting the exit guard.
    /// </summary>
    internal static void Restart() {
        Module1.resetExitGuard();
        b.LanguageSupport support;
        Module1.ConstructLanguageSupport(&support);
        Module1.InitializeManagedBridge(&support);
        Module1.DestroyLanguageSupport(&support);
    }
}

// Copies of native memory, for the tests' comparisons.
internal static unsafe class Memory {
    internal static byte[] Bytes(void* data, int count) {
        var bytes = new byte[count];
        System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)data, bytes, 0, count);
        return bytes;
    }

    internal static int[] Ints(void* data, int count) {
        var ints = new int[count];
        System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)data, ints, 0, count);
        return ints;
    }
}
