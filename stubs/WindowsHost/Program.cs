// Stand-in for the Windows commands sc.exe, dism.exe, icacls.exe, explorer.exe and cmd, for the MongoDB
// programs mongod.exe and mongo.exe, and for the VC++ runtime installers, which do not exist off Windows. One console
// program acts on the name it was started under.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace WindowsHost
{
    /// <summary>
    /// Entry point: picks the tool to play from the file name the program was started under.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the tool named by the program's own file name and returns its exit code.
        /// </summary>
        public static int Main(string[] args)
        {
            var output = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false));
            output.NewLine = "\r\n";
            output.AutoFlush = true;
            Console.SetOut(output);

            string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location).ToLowerInvariant();
            try
            {
                switch (name)
                {
                    case "sc":
                        return ServiceControl.Run(args);
                    case "dism":
                        return FeatureServicing.Run(args);
                    case "icacls":
                        return AccessRights.Run(args);
                    case "explorer":
                    case "cmd":
                        return Opener.Run(name, args);
                    case "mongod":
                        return MongoServer.Run(args);
                    case "mongo":
                        return MongoShell.Run(args);
                    default:
                        if (RuntimeInstaller.IsInstallerName(name))
                        {
                            return RuntimeInstaller.Run(name, args);
                        }
                        Console.WriteLine(name + ": stand-in service program; it has nothing to do off Windows.");
                        return 0;
                }
            }
            finally
            {
                output.Flush();
            }
        }
    }

    /// <summary>
    /// Helpers shared by the tools: Windows paths mapped into the working directory and Windows command lines.
    /// </summary>
    public static class Host
    {
        /// <summary>
        /// Turns a Windows path (e.g. <c>C:\Windows\x</c>) into a full local path: backslashes become '/', and a path
        /// with a drive letter, which is not rooted here, resolves below the current working directory. As on Windows,
        /// letter case does not matter: when the path does not exist as spelled, an existing one differing only in case
        /// is taken.
        /// </summary>
        public static string LocalPath(string windowsPath)
        {
            string path = (windowsPath ?? string.Empty).Trim().Trim('"').Replace('\\', '/');
            if (path.Length == 0)
            {
                path = ".";
            }
            string full = Path.GetFullPath(path);
            if (full.Length > 1)
            {
                full = full.TrimEnd('/');
            }
            return File.Exists(full) || Directory.Exists(full) ? full : MatchCase(full);
        }

        /// <summary>
        /// Walks a full path from the root and takes, for each part, the existing entry whose name matches without
        /// regard to case; returns the path unchanged when some part has no match.
        /// </summary>
        private static string MatchCase(string full)
        {
            string current = "/";
            foreach (string part in full.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string exact = Path.Combine(current, part);
                if (Directory.Exists(exact) || File.Exists(exact))
                {
                    current = exact;
                    continue;
                }
                if (!Directory.Exists(current))
                {
                    return full;
                }
                string match = Directory.EnumerateFileSystemEntries(current)
                    .FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase));
                if (match == null)
                {
                    return full;
                }
                current = match;
            }
            return current;
        }

        /// <summary>
        /// Splits a Windows command line (e.g. a service's ImagePath) into arguments by the usual rules: spaces separate,
        /// double quotes group, and backslashes are literal unless they stand before a double quote.
        /// </summary>
        public static string[] SplitCommandLine(string commandLine)
        {
            var result = new System.Collections.Generic.List<string>();
            var current = new StringBuilder();
            bool inQuotes = false;
            bool hasToken = false;
            string text = commandLine ?? string.Empty;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (c == '\\')
                {
                    int count = 0;
                    while (i < text.Length && text[i] == '\\')
                    {
                        count++;
                        i++;
                    }
                    if (i < text.Length && text[i] == '"')
                    {
                        current.Append('\\', count / 2);
                        if (count % 2 == 1)
                        {
                            current.Append('"');
                            i++;
                        }
                    }
                    else
                    {
                        current.Append('\\', count);
                    }
                    hasToken = true;
                    continue;
                }
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                    hasToken = true;
                }
                else if (char.IsWhiteSpace(c) && !inQuotes)
                {
                    if (hasToken)
                    {
                        result.Add(current.ToString());
                        current.Clear();
                        hasToken = false;
                    }
                }
                else
                {
                    current.Append(c);
                    hasToken = true;
                }
                i++;
            }
            if (hasToken)
            {
                result.Add(current.ToString());
            }
            return result.ToArray();
        }
    }
}
