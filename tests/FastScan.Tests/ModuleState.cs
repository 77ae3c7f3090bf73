// Brings the module back to its started state after a test has raised its unload.
internal static unsafe class ModuleState {
    internal static void Restart() {
        Module1.resetExitGuard();
        b.LanguageSupport support;
        Module1.ConstructLanguageSupport(&support);
        Module1.InitializeManagedBridge(&support);
        Module1.DestroyLanguageSupport(&support);
    }
}
