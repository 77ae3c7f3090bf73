/// <summary>
/// Checks the module's start and unload: the module is already started on first use, functions
/// given to _AtModuleExit_m run last-registered first on OnAppDomainExit, and the table grows past
/// its first entries. Each test ends with ModuleState.Restart.
/// </summary>
[Xunit.Collection("module")]
public unsafe class StartTests {
    static System.Collections.Generic.List<int> ran = new System.Collections.Generic.List<int>();
    static void First() { ran.Add(1); }
    static void Second() { ran.Add(2); }
    static void Other() { ran.Add(0); }

    [Xunit.Fact]
    public void StartsOnFirstUseAndRunsItsExitListOnUnload() {
        ran.Clear();
        Xunit.Assert.Equal(1, Module1.exitRegistered);
        Xunit.Assert.Equal(1, Module1.fk);
        Xunit.Assert.True(Module1.__onexitbegin_app_domain != null);

        Module1._AtModuleExit_m(&First);
        Module1._AtModuleExit_m(&Second);
        Module1.OnAppDomainExit(null, null);
        // A second unload adds nothing to ran.
        Module1.OnAppDomainExit(null, null);

        Xunit.Assert.Equal(new[] { 2, 1 }, ran);
        Xunit.Assert.Equal(0, Module1.fk);
        Xunit.Assert.False(Module1.processPartInitialized);
        ModuleState.Restart();
    }

    [Xunit.Fact]
    public void ExitListGrowsPastItsFirstEntries() {
        ran.Clear();
        Module1._AtModuleExit_m(&First);

        for (var i = 0; i < 40; i++) {
            Module1._AtModuleExit_m(&Other);
        }

        Module1._AtModuleExit_m(&Second);
        Module1.OnAppDomainExit(null, null);

        // 42 is First, 40 Other calls and Second.
        Xunit.Assert.Equal(42, ran.Count);
        Xunit.Assert.Equal(2, ran[0]);
        Xunit.Assert.Equal(1, ran[41]);
        ModuleState.Restart();
    }
}
