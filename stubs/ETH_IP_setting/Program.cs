// Stand-in for the tools the program starts and that are other programs: the IP-setting tool
// DLL\ETH_IP_setting\ETH_IP_setting.exe (which sets up the CAN adapter's network address) and, as copies under their
// names, the flash tools under FlashTool\. It appends the time, its arguments and the content of every settings
// file in its folder (written by the main program before it starts the tool: setting.ini, Setting.ini,
// ParaGroup.ini, SYSSetupCAN1 ...) to <own name>.log beside itself, and exits.
using System;
using System.IO;
using System.Linq;

static class Program
{
    static readonly string[] ProgramFiles = { ".exe", ".pdb", ".config", ".log" };

    static int Main(string[] args)
    {
        // Started as "<program folder>\DLL\ETH_IP_setting\ETH_IP_setting.exe": under Mono the backslashes stay in
        // the location, so they are read as separators to find the folder of this file.
        string exe = typeof(Program).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar);
        string dir = Path.GetDirectoryName(exe);
        using (StreamWriter log = new StreamWriter(Path.Combine(dir, Path.GetFileNameWithoutExtension(exe) + ".log"), true))
        {
            log.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " arguments: " + string.Join(" ", args));
            foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f))
            {
                if (ProgramFiles.Contains(Path.GetExtension(file).ToLowerInvariant())) continue;
                log.WriteLine("--- " + file.Substring(dir.Length + 1));
                log.WriteLine(File.ReadAllText(file).TrimEnd());
            }
        }
        return 0;
    }
}
