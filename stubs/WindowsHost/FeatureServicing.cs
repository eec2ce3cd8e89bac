// Stand-in for dism.exe, the Windows optional-feature servicing tool, which does not exist off Windows. It records what
// Windows records when IIS parts are enabled: the feature's Selection under Component Based Servicing, the IIS component
// values and version under HKLM\SOFTWARE\Microsoft\InetStp, the W3SVC and WAS services, and an empty applicationHost.config.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace WindowsHost
{
    /// <summary>
    /// dism.exe /Online /Enable-Feature and /Get-FeatureInfo for the optional features IIS installs are made of.
    /// </summary>
    public static class FeatureServicing
    {
        private const string FeaturesPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Component Based Servicing\Notifications\OptionalFeatures";
        private const string InetStpPath = @"SOFTWARE\Microsoft\InetStp";
        private const string ApplicationHostConfig = "C:/Windows/System32/inetsrv/config/applicationHost.config";
        private const string IisServiceImage = @"C:\Windows\system32\svchost.exe -k iissvcs";

        /// <summary>
        /// One known optional feature: its display name, the IIS component value it sets (or null) and its parents.
        /// </summary>
        private sealed class Feature
        {
            public string DisplayName;
            public string Component;
            public string[] Parents;

            public Feature(string displayName, string component, params string[] parents)
            {
                DisplayName = displayName;
                Component = component;
                Parents = parents;
            }
        }

        /// <summary>Known features by name; dism compares feature names case-sensitively.</summary>
        private static readonly Dictionary<string, Feature> Features = new Dictionary<string, Feature>(StringComparer.Ordinal)
        {
            { "IIS-WebServerRole", new Feature("Internet Information Services", "W3SVC") },
            { "IIS-WebServer", new Feature("World Wide Web Services", "W3SVC", "IIS-WebServerRole") },
            { "IIS-ASPNET45", new Feature("ASP.NET 4.8", "ASPNET45", "IIS-WebServer", "IIS-NetFxExtensibility45", "IIS-ISAPIExtensions", "IIS-ISAPIFilter") },
            { "IIS-NetFxExtensibility45", new Feature(".NET Extensibility 4.8", "NetFxExtensibility45", "IIS-WebServer", "NetFx4Extended-ASPNET45") },
            { "IIS-ISAPIExtensions", new Feature("ISAPI Extensions", "ISAPIExtensions", "IIS-WebServer") },
            { "IIS-ISAPIFilter", new Feature("ISAPI Filters", "ISAPIFilter", "IIS-WebServer") },
            { "IIS-StaticContent", new Feature("Static Content", "StaticContent", "IIS-WebServer") },
            { "IIS-DefaultDocument", new Feature("Default Document", "DefaultDocument", "IIS-WebServer") },
            { "IIS-HttpErrors", new Feature("HTTP Errors", "HttpErrors", "IIS-WebServer") },
            { "IIS-RequestFiltering", new Feature("Request Filtering", "RequestFiltering", "IIS-WebServer") },
            { "IIS-WindowsAuthentication", new Feature("Windows Authentication", "WindowsAuthentication", "IIS-WebServer") },
            { "IIS-BasicAuthentication", new Feature("Basic Authentication", "BasicAuthentication", "IIS-WebServer") },
            { "IIS-ManagementConsole", new Feature("IIS Management Console", "ManagementConsole", "IIS-WebServerRole") },
            { "NetFx4Extended-ASPNET45", new Feature("ASP.NET 4.8", null) },
            { "WAS-WindowsActivationService", new Feature("Windows Process Activation Service", null) },
            { "WAS-ProcessModel", new Feature("Process Model", null, "WAS-WindowsActivationService") },
            { "WAS-ConfigurationAPI", new Feature("Configuration APIs", null, "WAS-WindowsActivationService") },
        };

        /// <summary>
        /// Runs one dism.exe command line and returns its exit code.
        /// </summary>
        public static int Run(string[] args)
        {
            bool online = false;
            bool all = false;
            bool quiet = false;
            string action = null;
            var names = new List<string>();
            foreach (string arg in args)
            {
                string lower = arg.ToLowerInvariant();
                if (lower.StartsWith("/featurename:", StringComparison.Ordinal))
                {
                    names.Add(arg.Substring("/featurename:".Length).Trim('"'));
                }
                else if (lower == "/online")
                {
                    online = true;
                }
                else if (lower == "/all")
                {
                    all = true;
                }
                else if (lower == "/quiet")
                {
                    quiet = true;
                }
                else if (lower == "/enable-feature" || lower == "/get-featureinfo")
                {
                    action = lower;
                }
                else if (lower != "/norestart" && !lower.StartsWith("/loglevel:", StringComparison.Ordinal) && !lower.StartsWith("/logpath:", StringComparison.Ordinal))
                {
                    return Error(quiet, "87", "The " + arg + " option is unknown.\r\nFor more information, refer to the help by running DISM.exe /?.", 87);
                }
            }
            // Nothing checks for an elevated process here, unlike dism.exe, which refuses /Online
            // servicing without administrator rights.
            if (!online || action == null || names.Count == 0 || (action == "/get-featureinfo" && names.Count > 1))
            {
                return Error(quiet, "87", "The option is missing or incomplete: use /Online with /Enable-Feature or /Get-FeatureInfo and /FeatureName:<name>.", 87);
            }
            // Only names in the Features table are known here, so any other name gives 0x800f080c,
            // whereas dism.exe accepts every optional feature of the running image.
            string unknown = names.FirstOrDefault(n => !Features.ContainsKey(n));
            if (unknown != null)
            {
                return Error(quiet, "0x800f080c", "Feature name " + unknown + " is unknown.\r\nA Windows feature name was not recognized.\r\nUse the /Get-Features option to find the name of the feature in the image and try the command again.", 1);
            }
            return action == "/get-featureinfo" ? FeatureInfo(names[0], quiet) : Enable(names, all, quiet);
        }

        /// <summary>
        /// /Enable-Feature: enables the named features, with their parents when /All is given.
        /// </summary>
        private static int Enable(List<string> names, bool all, bool quiet)
        {
            var toEnable = new List<string>();
            foreach (string name in names)
            {
                AddWithParents(name, all, toEnable);
            }
            if (!all)
            {
                string lacking = toEnable.SelectMany(n => Features[n].Parents).FirstOrDefault(p => !toEnable.Contains(p) && !IsEnabled(p));
                if (lacking != null)
                {
                    return Error(quiet, "50", "One or several parent features are disabled so current feature can not be enabled.\r\nOn some platforms, parent features need to be enabled first. Use the /All switch to enable parent features.", 50);
                }
            }
            Header(quiet);
            if (!quiet)
            {
                Console.WriteLine("Enabling feature(s)");
                // The progress bar is printed once, already at 100%, before any feature is
                // written, unlike dism.exe, which draws it as the work goes on.
                Console.WriteLine("[==========================100.0%==========================]");
            }
            foreach (string name in toEnable)
            {
                EnableOne(name);
            }
            if (!quiet)
            {
                Console.WriteLine("The operation completed successfully.");
            }
            return 0;
        }

        /// <summary>
        /// Adds a feature (parents first, when <paramref name="withParents"/>) to the list once.
        /// </summary>
        private static void AddWithParents(string name, bool withParents, List<string> list)
        {
            if (list.Contains(name))
            {
                return;
            }
            if (withParents)
            {
                foreach (string parent in Features[name].Parents)
                {
                    AddWithParents(parent, true, list);
                }
            }
            list.Add(name);
        }

        /// <summary>
        /// Records one feature as enabled and sets up what it brings.
        /// </summary>
        private static void EnableOne(string name)
        {
            // Enabling here writes only registry values, plus a service entry and config file for
            // the web server, whereas dism.exe installs the feature's files and components.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(FeaturesPath + "\\" + name))
            {
                key.SetValue("Selection", 1, RegistryValueKind.DWord);
            }
            string component = Features[name].Component;
            if (component != null)
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(InetStpPath + "\\Components"))
                {
                    key.SetValue(component, 1, RegistryValueKind.DWord);
                }
            }
            if (name == "IIS-WebServerRole" || name == "IIS-WebServer")
            {
                InstallWebServer();
            }
        }

        /// <summary>
        /// Writes the IIS version values, registers W3SVC and WAS and creates an empty applicationHost.config when missing.
        /// </summary>
        private static void InstallWebServer()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(InetStpPath))
            {
                key.SetValue("MajorVersion", 10, RegistryValueKind.DWord);
                key.SetValue("MinorVersion", 0, RegistryValueKind.DWord);
                key.SetValue("VersionString", "Version 10.0", RegistryValueKind.String);
                key.SetValue("SetupString", "IIS 10.0", RegistryValueKind.String);
                key.SetValue("InstallPath", @"C:\Windows\system32\inetsrv", RegistryValueKind.String);
                key.SetValue("PathWWWRoot", @"C:\inetpub\wwwroot", RegistryValueKind.String);
            }
            if (ServiceControl.FindName("WAS") == null)
            {
                ServiceControl.Register("WAS", "Windows Process Activation Service", IisServiceImage, 3, 32, "LocalSystem", true);
            }
            if (ServiceControl.FindName("W3SVC") == null)
            {
                ServiceControl.Register("W3SVC", "World Wide Web Publishing Service", IisServiceImage, 2, 32, "LocalSystem", true);
            }
            string config = Host.LocalPath(ApplicationHostConfig);
            if (!File.Exists(config))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(config));
                File.WriteAllText(config,
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<configuration>\r\n  <system.applicationHost>\r\n    <applicationPools />\r\n    <sites />\r\n  </system.applicationHost>\r\n</configuration>\r\n");
            }
            Directory.CreateDirectory(Host.LocalPath(@"C:\inetpub\wwwroot"));
        }

        /// <summary>
        /// Tells whether a feature is recorded as enabled.
        /// </summary>
        private static bool IsEnabled(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(FeaturesPath + "\\" + name))
            {
                return key != null && Convert.ToInt32(key.GetValue("Selection", 0)) == 1;
            }
        }

        /// <summary>
        /// /Get-FeatureInfo: prints a feature's name and state.
        /// </summary>
        private static int FeatureInfo(string name, bool quiet)
        {
            Header(quiet);
            Console.WriteLine("Feature Information:");
            Console.WriteLine();
            Console.WriteLine("Feature Name : " + name);
            Console.WriteLine("Display Name : " + Features[name].DisplayName);
            Console.WriteLine("Restart Required : Possible");
            Console.WriteLine("State : " + (IsEnabled(name) ? "Enabled" : "Disabled"));
            Console.WriteLine();
            Console.WriteLine("Custom Properties:");
            Console.WriteLine();
            Console.WriteLine("(No custom properties found)");
            Console.WriteLine();
            Console.WriteLine("The operation completed successfully.");
            return 0;
        }

        /// <summary>
        /// Prints dism's banner unless /Quiet.
        /// </summary>
        private static void Header(bool quiet)
        {
            if (quiet)
            {
                return;
            }
            Console.WriteLine();
            Console.WriteLine("Deployment Image Servicing and Management tool");
            // Both versions are fixed here, whereas dism.exe prints its own version and that of
            // the image it services.
            Console.WriteLine("Version: 10.0.19041.844");
            Console.WriteLine();
            Console.WriteLine("Image Version: 10.0.19045.3803");
            Console.WriteLine();
        }

        /// <summary>
        /// Prints a dism error (errors show even with /Quiet) and returns the given exit code.
        /// </summary>
        private static int Error(bool quiet, string code, string message, int exitCode)
        {
            Header(quiet);
            Console.WriteLine("Error: " + code);
            Console.WriteLine();
            Console.WriteLine(message);
            Console.WriteLine();
            // No log file is written here, though the path is printed as dism.exe prints it.
            Console.WriteLine(@"The DISM log file can be found at C:\Windows\Logs\DISM\dism.log");
            return exitCode;
        }
    }
}
