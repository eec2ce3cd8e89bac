// Stand-in for the Visual C++ runtime installers (vcredist_2010_x64.exe and the like), which cannot run off Windows.
// A quiet install records the runtime where its real installer does, under HKLM\SOFTWARE, with Installed = 1 and Version.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace WindowsHost
{
    /// <summary>
    /// vcredist_&lt;year&gt;_&lt;arch&gt;.exe /quiet /norestart: writes the runtime's registry key.
    /// </summary>
    public static class RuntimeInstaller
    {
        /// <summary>Registry key (under HKLM) and version of each runtime, by installer name.</summary>
        private static readonly Dictionary<string, string[]> Runtimes = new Dictionary<string, string[]>
        {
            { "vcredist_2010_x64", new[] { @"SOFTWARE\Microsoft\VisualStudio\10.0\VC\VCRedist\x64", "v10.0.40219.325" } },
            { "vcredist_2010_x86", new[] { @"SOFTWARE\WOW6432Node\Microsoft\VisualStudio\10.0\VC\VCRedist\x86", "v10.0.40219.325" } },
            { "vcredist_2012_x86", new[] { @"SOFTWARE\WOW6432Node\Microsoft\VisualStudio\11.0\VC\Runtimes\x86", "v11.0.61030.00" } },
            { "vcredist_2015_x86", new[] { @"SOFTWARE\WOW6432Node\Microsoft\VisualStudio\14.0\VC\Runtimes\x86", "v14.0.24215.01" } },
            { "vcredist_2015_x64", new[] { @"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\x64", "v14.0.24215.01" } },
        };

        /// <summary>
        /// Tells whether the program was started as one of the runtime installers.
        /// </summary>
        public static bool IsInstallerName(string name)
        {
            return Runtimes.ContainsKey(name);
        }

        /// <summary>
        /// Installs the runtime quietly, or prints the usage for any other arguments.
        /// </summary>
        public static int Run(string name, string[] args)
        {
            var given = new HashSet<string>(args.Select(a => a.ToLowerInvariant()));
            bool quiet = given.Remove("/quiet") | given.Remove("/q");
            bool noRestart = given.Remove("/norestart");
            given.Remove("/install");
            if (!quiet || !noRestart || given.Count > 0)
            {
                Console.WriteLine(name + ".exe: Microsoft Visual C++ Redistributable setup (stand-in).");
                Console.WriteLine("Usage: " + name + ".exe [/install] /quiet /norestart");
                return 1;
            }
            string[] runtime = Runtimes[name];
            string[] parts = runtime[1].TrimStart('v').Split('.');
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(runtime[0]))
            {
                key.SetValue("Installed", 1, RegistryValueKind.DWord);
                key.SetValue("Version", runtime[1], RegistryValueKind.String);
                key.SetValue("Major", int.Parse(parts[0]), RegistryValueKind.DWord);
                key.SetValue("Minor", int.Parse(parts[1]), RegistryValueKind.DWord);
                key.SetValue("Bld", int.Parse(parts[2]), RegistryValueKind.DWord);
                key.SetValue("Rbld", int.Parse(parts[3]), RegistryValueKind.DWord);
            }
            return 0;
        }
    }
}
