// Stand-in for sc.exe, the Windows service control command, which does not exist off Windows. Services are kept where
// Windows keeps them, as keys under HKLM\SYSTEM\CurrentControlSet\Services; their run state, which Windows keeps in the
// service manager's memory, is kept in an extra value State ("RUNNING" or "STOPPED").
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace WindowsHost
{
    /// <summary>
    /// sc.exe: create, delete, start, stop, query and qc on services kept in the registry.
    /// </summary>
    public static class ServiceControl
    {
        /// <summary>Registry path (under HKLM) of the services.</summary>
        public const string ServicesPath = @"SYSTEM\CurrentControlSet\Services";

        private const int ErrorServiceDoesNotExist = 1060;
        private const int ErrorServiceExists = 1073;
        private const int ErrorAlreadyRunning = 1056;
        private const int ErrorNotActive = 1062;
        private const int ErrorServiceDisabled = 1058;
        private const int ErrorInvalidParameter = 87;
        private const string NameValue = "ServiceName";

        /// <summary>
        /// Runs one sc.exe command line and returns its exit code.
        /// </summary>
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                return Usage();
            }
            string verb = args[0].ToLowerInvariant();
            if (verb == "query" && (args.Length == 1 || args[1].EndsWith("=", StringComparison.Ordinal)))
            {
                return QueryAll(Options(args, 1));
            }
            if (args.Length < 2)
            {
                return Usage();
            }
            string name = args[1];
            switch (verb)
            {
                case "create":
                    return Create(name, Options(args, 2));
                case "delete":
                    return Delete(name);
                case "start":
                    return ChangeState(name, true);
                case "stop":
                    return ChangeState(name, false);
                case "query":
                    return Query(name);
                case "qc":
                    return QueryConfig(name);
                default:
                    return Usage();
            }
        }

        /// <summary>
        /// Reads sc's <c>key= value</c> pairs (also <c>key=value</c> in one argument) from position <paramref name="start"/> on.
        /// Returns null when an argument is not such a pair.
        /// </summary>
        private static Dictionary<string, string> Options(string[] args, int start)
        {
            var options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = start; i < args.Length; i++)
            {
                int eq = args[i].IndexOf('=');
                if (eq <= 0)
                {
                    return null;
                }
                string key = args[i].Substring(0, eq);
                string value = args[i].Substring(eq + 1);
                if (value.Length == 0 && i + 1 < args.Length)
                {
                    value = args[++i];
                }
                options[key] = value;
            }
            return options;
        }

        /// <summary>
        /// sc create: registers a new service key.
        /// </summary>
        private static int Create(string name, Dictionary<string, string> options)
        {
            string binPath;
            if (options == null || !options.TryGetValue("binPath", out binPath) || binPath.Trim().Length == 0)
            {
                return Fail("CreateService", ErrorInvalidParameter, "The parameter is incorrect.");
            }
            int startType = 3;
            bool delayed = false;
            string start;
            if (options.TryGetValue("start", out start))
            {
                switch (start.ToLowerInvariant())
                {
                    case "boot": startType = 0; break;
                    case "system": startType = 1; break;
                    case "auto": startType = 2; break;
                    case "delayed-auto": startType = 2; delayed = true; break;
                    case "demand": startType = 3; break;
                    case "disabled": startType = 4; break;
                    default: return Fail("CreateService", ErrorInvalidParameter, "The parameter is incorrect.");
                }
            }
            string type;
            int serviceType = options.TryGetValue("type", out type) && type.Equals("share", StringComparison.OrdinalIgnoreCase) ? 32 : 16;
            if (FindName(name) != null)
            {
                return Fail("CreateService", ErrorServiceExists, "The specified service already exists.");
            }
            string displayName;
            string objectName;
            string depend;
            options.TryGetValue("DisplayName", out displayName);
            options.TryGetValue("obj", out objectName);
            options.TryGetValue("depend", out depend);
            Register(name, displayName ?? name, binPath, startType, serviceType, objectName ?? "LocalSystem", false);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesPath + "\\" + name, true))
            {
                if (delayed)
                {
                    key.SetValue("DelayedAutostart", 1, RegistryValueKind.DWord);
                }
                if (!string.IsNullOrEmpty(depend))
                {
                    key.SetValue("DependOnService", depend.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries), RegistryValueKind.MultiString);
                }
            }
            Console.WriteLine("[SC] CreateService SUCCESS");
            return 0;
        }

        /// <summary>
        /// Writes a service key with the values Windows keeps for a service, plus the stand-in's State.
        /// </summary>
        public static void Register(string name, string displayName, string imagePath, int startType, int serviceType, string objectName, bool running)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ServicesPath + "\\" + name))
            {
                key.SetValue("ImagePath", imagePath, RegistryValueKind.String);
                key.SetValue("DisplayName", displayName, RegistryValueKind.String);
                key.SetValue("Start", startType, RegistryValueKind.DWord);
                key.SetValue("Type", serviceType, RegistryValueKind.DWord);
                key.SetValue("ErrorControl", 1, RegistryValueKind.DWord);
                key.SetValue("ObjectName", objectName, RegistryValueKind.String);
                key.SetValue("State", running ? "RUNNING" : "STOPPED", RegistryValueKind.String);
                key.SetValue(NameValue, name, RegistryValueKind.String);
            }
        }

        /// <summary>
        /// The service name as it was created: Mono's registry keeps key names in lower case, so the stand-in keeps the
        /// name's own spelling in this value for listings.
        /// </summary>
        private static string StoredName(string keyName, RegistryKey key)
        {
            return key.GetValue(NameValue) as string ?? keyName;
        }

        /// <summary>
        /// Returns the stored key name of the service called <paramref name="name"/> (compared case-insensitively), or null.
        /// </summary>
        public static string FindName(string name)
        {
            return AllNames().FirstOrDefault(n => n.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Returns the names of all services, sorted.
        /// </summary>
        public static string[] AllNames()
        {
            using (RegistryKey services = Registry.LocalMachine.OpenSubKey(ServicesPath))
            {
                if (services == null)
                {
                    return new string[0];
                }
                string[] names = services.GetSubKeyNames();
                Array.Sort(names, StringComparer.OrdinalIgnoreCase);
                return names;
            }
        }

        /// <summary>
        /// Tells whether the service key holds State RUNNING.
        /// </summary>
        public static bool IsRunning(RegistryKey key)
        {
            return string.Equals(key.GetValue("State") as string, "RUNNING", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// sc delete: removes the service key.
        /// </summary>
        private static int Delete(string name)
        {
            string stored = FindName(name);
            if (stored == null)
            {
                return Missing();
            }
            Registry.LocalMachine.DeleteSubKeyTree(ServicesPath + "\\" + stored);
            Console.WriteLine("[SC] DeleteService SUCCESS");
            return 0;
        }

        /// <summary>
        /// sc start / sc stop: records the new run state and prints the service's status.
        /// </summary>
        private static int ChangeState(string name, bool start)
        {
            string stored = FindName(name);
            if (stored == null)
            {
                return Missing();
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesPath + "\\" + stored, true))
            {
                bool running = IsRunning(key);
                if (start && running)
                {
                    return Fail("StartService", ErrorAlreadyRunning, "An instance of the service is already running.");
                }
                if (!start && !running)
                {
                    return Fail("ControlService", ErrorNotActive, "The service has not been started.");
                }
                if (start && Convert.ToInt32(key.GetValue("Start", 3)) == 4)
                {
                    return Fail("StartService", ErrorServiceDisabled,
                        "The service cannot be started, either because it is disabled or because it has no enabled devices associated with it.");
                }
                key.SetValue("State", start ? "RUNNING" : "STOPPED", RegistryValueKind.String);
                Console.WriteLine();
                WriteStatus(name, key, false);
            }
            return 0;
        }

        /// <summary>
        /// sc query &lt;name&gt;: prints one service's status.
        /// </summary>
        private static int Query(string name)
        {
            string stored = FindName(name);
            if (stored == null)
            {
                return Missing();
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesPath + "\\" + stored))
            {
                Console.WriteLine();
                WriteStatus(name, key, false);
            }
            return 0;
        }

        /// <summary>
        /// sc query [type= ...] [state= all|active|inactive]: prints the status of every matching service.
        /// </summary>
        private static int QueryAll(Dictionary<string, string> options)
        {
            if (options == null)
            {
                return Usage();
            }
            string state;
            if (!options.TryGetValue("state", out state))
            {
                state = "active";
            }
            state = state.ToLowerInvariant();
            foreach (string name in AllNames())
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesPath + "\\" + name))
                {
                    bool running = IsRunning(key);
                    if ((state == "active" && !running) || (state == "inactive" && running))
                    {
                        continue;
                    }
                    Console.WriteLine();
                    WriteStatus(StoredName(name, key), key, true);
                }
            }
            return 0;
        }

        /// <summary>
        /// Prints a service's status block as sc query does.
        /// </summary>
        private static void WriteStatus(string name, RegistryKey key, bool withDisplayName)
        {
            bool running = IsRunning(key);
            Console.WriteLine("SERVICE_NAME: " + name);
            if (withDisplayName)
            {
                Console.WriteLine("DISPLAY_NAME: " + (key.GetValue("DisplayName") as string ?? name));
            }
            Line("TYPE", TypeText(key));
            Line("STATE", running ? "4  RUNNING" : "1  STOPPED");
            Console.WriteLine("                                " + (running ? "(STOPPABLE, NOT_PAUSABLE, ACCEPTS_SHUTDOWN)" : "(NOT_STOPPABLE, NOT_PAUSABLE, IGNORES_SHUTDOWN)"));
            Line("WIN32_EXIT_CODE", "0  (0x0)");
            Line("SERVICE_EXIT_CODE", "0  (0x0)");
            Line("CHECKPOINT", "0x0");
            Line("WAIT_HINT", "0x0");
        }

        /// <summary>
        /// sc qc &lt;name&gt;: prints a service's configuration.
        /// </summary>
        private static int QueryConfig(string name)
        {
            string stored = FindName(name);
            if (stored == null)
            {
                return Missing();
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesPath + "\\" + stored))
            {
                int start = Convert.ToInt32(key.GetValue("Start", 3));
                bool delayed = Convert.ToInt32(key.GetValue("DelayedAutostart", 0)) == 1;
                string[] depends = key.GetValue("DependOnService") as string[] ?? new string[0];
                Console.WriteLine("[SC] QueryServiceConfig SUCCESS");
                Console.WriteLine();
                Console.WriteLine("SERVICE_NAME: " + name);
                Line("TYPE", TypeText(key));
                Line("START_TYPE", StartText(start, delayed));
                Line("ERROR_CONTROL", "1   NORMAL");
                Line("BINARY_PATH_NAME", key.GetValue("ImagePath") as string ?? string.Empty);
                Line("LOAD_ORDER_GROUP", string.Empty);
                Line("TAG", "0");
                Line("DISPLAY_NAME", key.GetValue("DisplayName") as string ?? name);
                Line("DEPENDENCIES", depends.Length > 0 ? depends[0] : string.Empty);
                for (int i = 1; i < depends.Length; i++)
                {
                    Console.WriteLine("                           : " + depends[i]);
                }
                Line("SERVICE_START_NAME", key.GetValue("ObjectName") as string ?? "LocalSystem");
            }
            return 0;
        }

        /// <summary>
        /// Prints one indented <c>KEY : value</c> line in sc's layout.
        /// </summary>
        private static void Line(string key, string value)
        {
            Console.WriteLine("        " + key.PadRight(19) + ": " + value);
        }

        /// <summary>
        /// The TYPE text for the service's Type value.
        /// </summary>
        private static string TypeText(RegistryKey key)
        {
            int type = Convert.ToInt32(key.GetValue("Type", 16));
            switch (type)
            {
                case 1: return "1  KERNEL_DRIVER";
                case 2: return "2  FILE_SYSTEM_DRIVER";
                case 32: return "20  WIN32_SHARE_PROCESS";
                default: return type.ToString("x") + "  WIN32_OWN_PROCESS";
            }
        }

        /// <summary>
        /// The START_TYPE text for a Start value.
        /// </summary>
        private static string StartText(int start, bool delayed)
        {
            switch (start)
            {
                case 0: return "0   BOOT_START";
                case 1: return "1   SYSTEM_START";
                case 2: return delayed ? "2   AUTO_START  (DELAYED)" : "2   AUTO_START";
                case 4: return "4   DISABLED";
                default: return "3   DEMAND_START";
            }
        }

        /// <summary>
        /// Prints the error for a service that is not installed.
        /// </summary>
        private static int Missing()
        {
            return Fail("OpenService", ErrorServiceDoesNotExist, "The specified service does not exist as an installed service.");
        }

        /// <summary>
        /// Prints an sc failure in its usual form and returns the error code as the exit code.
        /// </summary>
        private static int Fail(string call, int code, string message)
        {
            Console.WriteLine("[SC] " + call + " FAILED " + code + ":");
            Console.WriteLine();
            Console.WriteLine(message);
            Console.WriteLine();
            return code;
        }

        /// <summary>
        /// Prints the short help and returns the invalid-parameter exit code.
        /// </summary>
        private static int Usage()
        {
            Console.WriteLine("DESCRIPTION:");
            Console.WriteLine("        SC is a command line program used for communicating with the");
            Console.WriteLine("        Service Control Manager and services.");
            Console.WriteLine("USAGE:");
            Console.WriteLine("        sc <server> [command] [service name] <option1> <option2>...");
            Console.WriteLine("        Commands handled here: create, delete, start, stop, query, qc.");
            return 1;
        }
    }
}
