// Stand-in for icacls.exe, the Windows NTFS rights tool, which does not exist off Windows. There are no NTFS ACLs here,
// so the rights granted are kept in a text file, C:/Windows/System32/config/icacls.acl under the working directory, one
// grant a line: full local path of the folder or file, tab, identity, tab, rights text such as (OI)(CI)(M).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace WindowsHost
{
    /// <summary>
    /// icacls.exe: /grant, /remove and listing of rights on a path.
    /// </summary>
    public static class AccessRights
    {
        private const string AclFile = "C:/Windows/System32/config/icacls.acl";
        private const string ApplicationHostConfig = "C:/Windows/System32/inetsrv/config/applicationHost.config";
        private const string AppPoolPrefix = @"IIS AppPool\";

        /// <summary>
        /// One stored grant.
        /// </summary>
        private sealed class Grant
        {
            public string Path;
            public string Identity;
            public string Rights;
        }

        /// <summary>
        /// Runs one icacls.exe command line and returns its exit code.
        /// </summary>
        public static int Run(string[] args)
        {
            string target = null;
            bool quiet = false;
            var grants = new List<KeyValuePair<string, string>>();
            var removals = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                string lower = arg.ToLowerInvariant();
                if (!arg.StartsWith("/", StringComparison.Ordinal) || target == null && i == 0)
                {
                    if (target != null)
                    {
                        return Invalid(arg);
                    }
                    target = arg.Trim('"');
                }
                else if ((lower == "/grant" || lower == "/grant:r") && i + 1 < args.Length)
                {
                    string permission = args[++i];
                    int colon = permission.LastIndexOf(':');
                    string rights = colon > 0 ? NormaliseRights(permission.Substring(colon + 1)) : null;
                    if (rights == null)
                    {
                        return Invalid(permission);
                    }
                    grants.Add(new KeyValuePair<string, string>(permission.Substring(0, colon).Trim(), rights));
                }
                else if ((lower == "/remove" || lower == "/remove:g" || lower == "/remove:d") && i + 1 < args.Length)
                {
                    removals.Add(args[++i].Trim());
                }
                else if (lower == "/q")
                {
                    quiet = true;
                }
                else if (lower != "/t" && lower != "/c" && lower != "/l" && !lower.StartsWith("/inheritance:", StringComparison.Ordinal))
                {
                    return Invalid(arg);
                }
            }
            if (target == null)
            {
                return Invalid(string.Empty);
            }

            string local = Host.LocalPath(target);
            if (!Directory.Exists(local) && !File.Exists(local))
            {
                Console.WriteLine(target + ": The system cannot find the file specified.");
                Console.WriteLine("Successfully processed 0 files; Failed processing 1 files");
                return 2;
            }
            string unmapped = grants.Select(g => g.Key).Concat(removals).FirstOrDefault(id => AccountName(id) == null);
            if (unmapped != null)
            {
                Console.WriteLine(unmapped + ": No mapping between account names and security IDs was done.");
                Console.WriteLine("Successfully processed 0 files; Failed processing 1 files");
                return 1332;
            }
            grants = grants.Select(g => new KeyValuePair<string, string>(AccountName(g.Key), g.Value)).ToList();
            removals = removals.Select(AccountName).ToList();
            if (grants.Count == 0 && removals.Count == 0)
            {
                return List(target, local);
            }

            List<Grant> stored = Load();
            foreach (string identity in removals.Concat(grants.Select(g => g.Key)))
            {
                stored.RemoveAll(g => SamePath(g.Path, local) && g.Identity.Equals(identity, StringComparison.OrdinalIgnoreCase));
            }
            foreach (var grant in grants)
            {
                stored.Add(new Grant { Path = local, Identity = grant.Key, Rights = grant.Value });
            }
            Save(stored);
            if (!quiet)
            {
                Console.WriteLine("processed file: " + target);
            }
            Console.WriteLine("Successfully processed 1 files; Failed processing 0 files");
            return 0;
        }

        /// <summary>
        /// Prints the rights on a path: its own grants, then those inherited from ancestors, then the administrators'.
        /// </summary>
        private static int List(string target, string local)
        {
            bool isFolder = Directory.Exists(local);
            var lines = new List<string>();
            List<Grant> stored = Load();
            foreach (Grant grant in stored.Where(g => SamePath(g.Path, local)))
            {
                lines.Add(grant.Identity + ":" + grant.Rights);
            }
            foreach (Grant grant in stored.Where(g => IsAncestor(g.Path, local)).OrderByDescending(g => g.Path.Length))
            {
                string flag = isFolder ? "(CI)" : "(OI)";
                if (grant.Rights.IndexOf(flag, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    string rights = isFolder ? grant.Rights : grant.Rights.Replace("(OI)", string.Empty).Replace("(CI)", string.Empty);
                    lines.Add(grant.Identity + ":(I)" + rights);
                }
            }
            lines.Add(isFolder ? @"BUILTIN\Administrators:(I)(OI)(CI)(F)" : @"BUILTIN\Administrators:(I)(F)");
            string indent = new string(' ', target.Length + 1);
            for (int i = 0; i < lines.Count; i++)
            {
                Console.WriteLine((i == 0 ? target + " " : indent) + lines[i]);
            }
            Console.WriteLine();
            Console.WriteLine("Successfully processed 1 files; Failed processing 0 files");
            return 0;
        }

        /// <summary>
        /// Turns a rights text such as <c>(OI)(CI)M</c> into icacls' listing form <c>(OI)(CI)(M)</c>; null when empty.
        /// </summary>
        private static string NormaliseRights(string text)
        {
            var result = new StringBuilder();
            string rest = text.Trim();
            while (rest.StartsWith("(", StringComparison.Ordinal))
            {
                int close = rest.IndexOf(')');
                if (close < 0)
                {
                    return null;
                }
                result.Append(rest.Substring(0, close + 1).ToUpperInvariant());
                rest = rest.Substring(close + 1);
            }
            if (rest.Length > 0)
            {
                if (rest.IndexOfAny(new[] { '(', ')' }) >= 0)
                {
                    return null;
                }
                result.Append('(').Append(rest.ToUpperInvariant()).Append(')');
            }
            string rights = result.ToString();
            string[] flags = { "(OI)", "(CI)", "(IO)", "(NP)", "(I)" };
            return flags.Aggregate(rights, (r, f) => r.Replace(f, string.Empty)).Length == 0 ? null : rights;
        }

        /// <summary>
        /// Maps an identity to its account name, or null when there is no such account: an application pool identity
        /// must name a pool in applicationHost.config (the pool's own spelling is taken); every other identity is taken
        /// as a built-in account.
        /// </summary>
        private static string AccountName(string identity)
        {
            if (!identity.StartsWith(AppPoolPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return identity.Length > 0 ? identity : null;
            }
            string pool = identity.Substring(AppPoolPrefix.Length);
            string config = Host.LocalPath(ApplicationHostConfig);
            if (!File.Exists(config))
            {
                return null;
            }
            try
            {
                XElement pools = XDocument.Load(config).Root?.Element("system.applicationHost")?.Element("applicationPools");
                string name = pools == null ? null : pools.Elements("add").Select(a => (string)a.Attribute("name"))
                    .FirstOrDefault(n => string.Equals(n, pool, StringComparison.OrdinalIgnoreCase));
                return name == null ? null : AppPoolPrefix + name;
            }
            catch (System.Xml.XmlException)
            {
                return null;
            }
        }

        /// <summary>
        /// Compares two full local paths as Windows does, without regard to case.
        /// </summary>
        private static bool SamePath(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Tells whether <paramref name="ancestor"/> is a folder above <paramref name="path"/>.
        /// </summary>
        private static bool IsAncestor(string ancestor, string path)
        {
            string prefix = ancestor.EndsWith("/", StringComparison.Ordinal) ? ancestor : ancestor + "/";
            return path.Length > prefix.Length && path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Reads the stored grants.
        /// </summary>
        private static List<Grant> Load()
        {
            var result = new List<Grant>();
            string file = Host.LocalPath(AclFile);
            if (!File.Exists(file))
            {
                return result;
            }
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split('\t');
                if (parts.Length == 3)
                {
                    result.Add(new Grant { Path = parts[0], Identity = parts[1], Rights = parts[2] });
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the stored grants back.
        /// </summary>
        private static void Save(List<Grant> grants)
        {
            string file = Host.LocalPath(AclFile);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, grants.Select(g => g.Path + "\t" + g.Identity + "\t" + g.Rights));
        }

        /// <summary>
        /// Prints icacls' invalid-parameter error.
        /// </summary>
        private static int Invalid(string arg)
        {
            Console.WriteLine("Invalid parameter \"" + arg + "\"");
            return 87;
        }
    }
}
