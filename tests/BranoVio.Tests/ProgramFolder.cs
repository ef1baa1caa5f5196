using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: Xunit.TestFramework("BranoVio.Tests.ProgramFolder", "BranoVio.Tests")]

namespace BranoVio.Tests
{
    // The program reads its configuration from Application.StartupPath, the folder it is started from. The tests
    // run inside the test host, whose StartupPath is the SDK's test-host folder, while the build puts the shipped
    // configuration in the test output folder. Under Mono, StartupPath comes from the process's argv[0], so before
    // any test runs argv[0] is set to the program in the output folder, as when the program is started there.
    // The program reads the unit counts before anything touches the units' lists, which are sized from them once
    // (PClassMCAN_MBMS/SBMS type initialisers); the tests begin the same way, with the shipped counts.
    // xunit creates this framework before it touches any test class: a test class that names PClassAll can have
    // its type initialiser (DataBaseDirectory) run when the class is compiled, before a module initialiser would.
    public sealed class ProgramFolder : XunitTestFramework
    {
        [DllImport("__Internal", CharSet = CharSet.Ansi)]
        private static extern void mono_runtime_set_main_args(int argc, string[] argv);

        public ProgramFolder(IMessageSink messageSink) : base(messageSink)
        {
            mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BranoVio.exe") });
            PClassMCAN.MbmuNum = 1;
            PClassMCAN.SbmuNum = 2;
        }
    }
}
