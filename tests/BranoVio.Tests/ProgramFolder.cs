using System;
using System.IO;
using System.Runtime.InteropServices;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace BranoVio.Tests
{
    // The program reads its configuration from Application.StartupPath, the folder it is started from. The tests
    // run inside the test host, whose StartupPath is the SDK's test-host folder, while the build puts the shipped
    // configuration in the test output folder. Under Mono, StartupPath comes from the process's argv[0], so before
    // any test runs argv[0] is set to the program in the output folder, as when the program is started there.
    // The program reads the unit counts before anything touches the units' lists, which are sized from them once
    // (PClassMCAN_MBMS/SBMS type initialisers); the tests begin the same way, with the shipped counts.
    internal static class ProgramFolder
    {
        [DllImport("__Internal", CharSet = CharSet.Ansi)]
        private static extern void mono_runtime_set_main_args(int argc, string[] argv);

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void StartInOutputFolder()
        {
            mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BranoVio.exe") });
            PClassMCAN.MbmuNum = 1;
            PClassMCAN.SbmuNum = 2;
        }
    }
}
