// Plays the host's part: its first use of Module1 starts the module, which checksums the file named
// on the command line; then it raises the module's unload, as the host does when it unloads the DLL.
internal static unsafe class Program {
    private static int Main(string[] args) {
        if (args.Length != 1) {
            System.Console.Error.WriteLine("usage: FastScanExample FILE");
            return 2;
        }

        byte[] data;

        try {
            data = System.IO.File.ReadAllBytes(args[0]);
        } catch (System.Exception e) {
            System.Console.Error.WriteLine("FastScanExample: " + e.Message);
            return 1;
        }

        fixed (byte* bytes = data) {
            System.Console.WriteLine("CRC-16 " + Module1.ComputeChecksum16(bytes, (uint)data.Length).ToString("X4"));
            System.Console.WriteLine("CRC-32 " + Module1.ComputeCrc(bytes, (uint)data.Length).ToString("X8"));
        }

        Module1.OnAppDomainExit(null, System.EventArgs.Empty);
        return 0;
    }
}
