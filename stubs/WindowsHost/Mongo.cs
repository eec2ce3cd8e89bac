// Stand-in for the MongoDB server mongod.exe and the MongoDB shell mongo.exe, which cannot be had here. The "server" is
// a registered Windows service whose ImagePath runs mongod with a config file; the shell finds it by port through the
// service registry and keeps users in users.txt in the server's dbPath (lines: db, tab, user, tab, password, tab, roles).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace WindowsHost
{
    /// <summary>
    /// mongod.exe: answers --version; never runs as a server here.
    /// </summary>
    public static class MongoServer
    {
        /// <summary>The MongoDB version played.</summary>
        public const string Version = "4.4.29";

        /// <summary>
        /// Runs mongod.exe and returns its exit code.
        /// </summary>
        public static int Run(string[] args)
        {
            if (args.Any(a => a == "--version" || a == "-v" && args.Length == 1))
            {
                Console.WriteLine("db version v" + Version);
                return 0;
            }
            // Nothing listens or keeps data here: mongod.exe without --version starts a server,
            // but this stub prints one line and exits with 0.
            Console.WriteLine("mongod.exe: stand-in for the MongoDB server; no server runs here (the service state is kept by sc.exe).");
            return 0;
        }
    }

    /// <summary>
    /// mongo.exe: connects (on paper) to a running mongod service by port, checks credentials and runs a few --eval forms.
    /// </summary>
    public static class MongoShell
    {
        /// <summary>
        /// The mongod service found for a port: where its data lives.
        /// </summary>
        private sealed class Server
        {
            public int Port = 27017;
            public string DbPath = @"C:\data\db";
        }

        /// <summary>
        /// Runs one mongo.exe command line and returns its exit code.
        /// </summary>
        public static int Run(string[] args)
        {
            string host = "127.0.0.1";
            int port = 27017;
            string database = "test";
            string user = null;
            string password = null;
            string authDb = null;
            string eval = null;
            bool quiet = false;
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                string next = i + 1 < args.Length ? args[i + 1] : null;
                switch (arg)
                {
                    case "--version":
                        Console.WriteLine("MongoDB shell version v" + MongoServer.Version);
                        return 0;
                    case "--quiet":
                        quiet = true;
                        continue;
                    case "--port":
                    case "--host":
                    case "--eval":
                    case "-u":
                    case "--username":
                    case "-p":
                    case "--password":
                    case "--authenticationDatabase":
                        if (next == null)
                        {
                            Console.WriteLine("Error parsing command line: required parameter is missing in '" + arg.TrimStart('-') + "'");
                            return 2;
                        }
                        i++;
                        break;
                }
                if (arg == "--port")
                {
                    if (!int.TryParse(next, out port))
                    {
                        Console.WriteLine("Error parsing command line: the argument ('" + next + "') for option '--port' is invalid");
                        return 2;
                    }
                }
                else if (arg == "--host")
                {
                    host = SplitHost(next, ref port);
                }
                else if (arg == "--eval")
                {
                    eval = next;
                }
                else if (arg == "-u" || arg == "--username")
                {
                    user = next;
                }
                else if (arg == "-p" || arg == "--password")
                {
                    password = next;
                }
                else if (arg == "--authenticationDatabase")
                {
                    authDb = next;
                }
                else if (arg.StartsWith("mongodb://", StringComparison.OrdinalIgnoreCase))
                {
                    if (!ParseUri(arg, ref host, ref port, ref database, ref user, ref password, ref authDb))
                    {
                        Console.WriteLine("Error: Invalid connection string: " + arg);
                        return 1;
                    }
                }
                else if (!arg.StartsWith("-", StringComparison.Ordinal))
                {
                    int slash = arg.IndexOf('/');
                    if (slash >= 0)
                    {
                        host = SplitHost(arg.Substring(0, slash), ref port);
                        database = arg.Substring(slash + 1);
                    }
                    else
                    {
                        database = arg;
                    }
                }
                else
                {
                    Console.WriteLine("Error parsing command line: unrecognised option '" + arg + "'");
                    return 2;
                }
            }

            if (!quiet)
            {
                Console.WriteLine("MongoDB shell version v" + MongoServer.Version);
                Console.WriteLine("connecting to: mongodb://" + host + ":" + port + "/" + database + "?compressors=disabled&gssapiServiceName=mongodb");
            }
            // The server is found by looking up a running mongod service entry in the registry,
            // not by opening a socket, so any host other than this machine fails here, where
            // mongo.exe would connect over the network.
            Server server = IsLocal(host) ? FindServer(port) : null;
            if (server == null)
            {
                Console.WriteLine("Error: couldn't connect to server " + host + ":" + port + ", connection attempt failed");
                Console.WriteLine("exception: connect failed");
                return 1;
            }
            List<string[]> users = LoadUsers(server);
            if (user != null)
            {
                string db = authDb ?? (database.Length > 0 ? database : "admin");
                // Credentials are compared as plain text with users.txt, whereas mongod checks
                // them through its challenge-response authentication against the users it stores
                // in its admin database.
                if (!users.Any(u => u[0] == db && u[1] == user && u[2] == (password ?? string.Empty)))
                {
                    Console.WriteLine("Error: Authentication failed.");
                    Console.WriteLine("exception: connect failed");
                    return 1;
                }
            }
            if (!quiet)
            {
                Console.WriteLine("Implicit session: session { \"id\" : UUID(\"" + Guid.NewGuid() + "\") }");
                Console.WriteLine("MongoDB server version: " + MongoServer.Version);
            }
            if (eval == null)
            {
                Console.WriteLine("bye");
                return 0;
            }
            if (eval.Contains("createUser"))
            {
                return CreateUser(server, users, database, eval);
            }
            // Only createUser and version() are recognised; any other --eval text prints { "ok" :
            // 1 } without being run, whereas mongo.exe executes the JavaScript.
            Console.WriteLine(Regex.IsMatch(eval, @"\bversion\s*\(\s*\)") ? MongoServer.Version : "{ \"ok\" : 1 }");
            return 0;
        }

        /// <summary>
        /// Reads <c>mongodb://[user:password@]host[:port][/db][?authSource=x]</c>; false when it has no host.
        /// </summary>
        private static bool ParseUri(string uri, ref string host, ref int port, ref string database, ref string user, ref string password, ref string authDb)
        {
            string rest = uri.Substring("mongodb://".Length);
            int query = rest.IndexOf('?');
            string options = query >= 0 ? rest.Substring(query + 1) : string.Empty;
            rest = query >= 0 ? rest.Substring(0, query) : rest;
            int at = rest.LastIndexOf('@');
            if (at >= 0)
            {
                string credentials = rest.Substring(0, at);
                rest = rest.Substring(at + 1);
                int colon = credentials.IndexOf(':');
                user = Uri.UnescapeDataString(colon >= 0 ? credentials.Substring(0, colon) : credentials);
                password = colon >= 0 ? Uri.UnescapeDataString(credentials.Substring(colon + 1)) : string.Empty;
            }
            int slash = rest.IndexOf('/');
            string hostPart = slash >= 0 ? rest.Substring(0, slash) : rest;
            if (slash >= 0 && slash + 1 < rest.Length)
            {
                database = Uri.UnescapeDataString(rest.Substring(slash + 1));
            }
            else if (at >= 0)
            {
                database = "admin";
            }
            foreach (string option in options.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (option.StartsWith("authSource=", StringComparison.OrdinalIgnoreCase))
                {
                    authDb = Uri.UnescapeDataString(option.Substring("authSource=".Length));
                }
            }
            if (hostPart.Length == 0)
            {
                return false;
            }
            host = SplitHost(hostPart, ref port);
            return true;
        }

        /// <summary>
        /// Splits <c>host[:port]</c>, setting the port when one is given.
        /// </summary>
        private static string SplitHost(string text, ref int port)
        {
            int colon = text.LastIndexOf(':');
            int parsed;
            if (colon > 0 && int.TryParse(text.Substring(colon + 1), out parsed))
            {
                port = parsed;
                return text.Substring(0, colon);
            }
            return text;
        }

        /// <summary>
        /// Tells whether a host name means this machine.
        /// </summary>
        private static bool IsLocal(string host)
        {
            string h = host.Trim('[', ']').ToLowerInvariant();
            return h == "127.0.0.1" || h == "localhost" || h == "::1" || h == "0.0.0.0" || h == Environment.MachineName.ToLowerInvariant();
        }

        /// <summary>
        /// Finds the running mongod service that listens on <paramref name="port"/>, reading its command line and config file.
        /// </summary>
        private static Server FindServer(int port)
        {
            foreach (string name in ServiceControl.AllNames())
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServiceControl.ServicesPath + "\\" + name))
                {
                    string[] command = Host.SplitCommandLine(key.GetValue("ImagePath") as string);
                    if (!ServiceControl.IsRunning(key) || command.Length == 0
                        || !Path.GetFileNameWithoutExtension(command[0].Replace('\\', '/')).Equals("mongod", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    Server server = ReadServer(command);
                    if (server != null && server.Port == port)
                    {
                        return server;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads port and dbPath from a mongod command line: its --config (or -f) YAML file, then --port and --dbpath.
        /// </summary>
        private static Server ReadServer(string[] command)
        {
            var server = new Server();
            for (int i = 1; i < command.Length; i++)
            {
                string option = command[i];
                string value = i + 1 < command.Length ? command[i + 1] : null;
                int eq = option.IndexOf('=');
                if (option.StartsWith("--", StringComparison.Ordinal) && eq > 0)
                {
                    value = option.Substring(eq + 1);
                    option = option.Substring(0, eq);
                }
                else if (value != null && (option == "--config" || option == "-f" || option == "--port" || option == "--dbpath"))
                {
                    i++;
                }
                if (value == null)
                {
                    continue;
                }
                if (option == "--config" || option == "-f")
                {
                    string file = Host.LocalPath(value);
                    if (!File.Exists(file))
                    {
                        return null;
                    }
                    ReadConfig(file, server);
                }
                else if (option == "--port")
                {
                    int.TryParse(value, out server.Port);
                }
                else if (option == "--dbpath")
                {
                    server.DbPath = value;
                }
            }
            return server;
        }

        /// <summary>
        /// Reads net.port and storage.dbPath from a mongod YAML config file (two-level layout).
        /// </summary>
        private static void ReadConfig(string file, Server server)
        {
            string section = null;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.TrimEnd();
                string trimmed = line.TrimStart();
                if (trimmed.Length == 0 || trimmed.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                int colon = trimmed.IndexOf(':');
                if (colon <= 0)
                {
                    continue;
                }
                string key = trimmed.Substring(0, colon).Trim();
                string value = YamlValue(trimmed.Substring(colon + 1));
                if (line.Length == trimmed.Length)
                {
                    section = value.Length == 0 ? key : null;
                    continue;
                }
                if (section == "net" && key == "port")
                {
                    int.TryParse(value, out server.Port);
                }
                else if (section == "storage" && key == "dbPath")
                {
                    server.DbPath = value;
                }
            }
        }

        /// <summary>
        /// Unquotes a YAML scalar and drops a trailing comment.
        /// </summary>
        private static string YamlValue(string text)
        {
            string value = text.Trim();
            if (value.StartsWith("\"", StringComparison.Ordinal))
            {
                int end = value.IndexOf('"', 1);
                return (end > 0 ? value.Substring(1, end - 1) : value.Substring(1)).Replace("\\\\", "\\");
            }
            if (value.StartsWith("'", StringComparison.Ordinal))
            {
                int end = value.IndexOf('\'', 1);
                return end > 0 ? value.Substring(1, end - 1) : value.Substring(1);
            }
            int hash = value.IndexOf(" #", StringComparison.Ordinal);
            return (hash >= 0 ? value.Substring(0, hash) : value).Trim();
        }

        /// <summary>
        /// The local path of the server's users file.
        /// </summary>
        private static string UsersFile(Server server)
        {
            return Path.Combine(Host.LocalPath(server.DbPath), "users.txt");
        }

        /// <summary>
        /// Reads the server's users: each entry is db, user, password, roles.
        /// </summary>
        private static List<string[]> LoadUsers(Server server)
        {
            string file = UsersFile(server);
            if (!File.Exists(file))
            {
                return new List<string[]>();
            }
            return File.ReadAllLines(file).Select(l => l.Split('\t')).Where(p => p.Length >= 3).ToList();
        }

        /// <summary>
        /// Runs <c>db.createUser({user: ..., pwd: ..., roles: [...]})</c> on the shell's database (or a getSiblingDB one).
        /// </summary>
        private static int CreateUser(Server server, List<string[]> users, string database, string eval)
        {
            Match sibling = Regex.Match(eval, @"get(?:Sibling|Sister)DB\s*\(\s*(['""])(.*?)\1\s*\)");
            string db = sibling.Success ? sibling.Groups[2].Value : database;
            string user = Field(eval, "user");
            string pwd = Field(eval, "pwd");
            if (user == null || pwd == null)
            {
                Console.WriteLine("Error: couldn't add user: " + (user == null ? "must provide a 'user' field" : "must provide a 'pwd' field"));
                return 1;
            }
            if (users.Any(u => u[0] == db && u[1] == user))
            {
                Console.WriteLine("Error: couldn't add user: User \"" + user + "@" + db + "\" already exists");
                return 1;
            }
            string roles = Roles(eval);
            string file = UsersFile(server);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The password is kept as plain text in users.txt, whereas mongod keeps salted
            // credentials, not the password itself.
            File.AppendAllText(file, db + "\t" + user + "\t" + pwd + "\t" + roles + "\n");
            Console.WriteLine("Successfully added user: { \"user\" : \"" + user + "\", \"roles\" : " + roles + " }");
            return 0;
        }

        /// <summary>
        /// Finds a quoted string field such as <c>user: 'x'</c> or <c>"pwd": "y"</c> in a JavaScript object literal.
        /// </summary>
        private static string Field(string js, string name)
        {
            Match match = Regex.Match(js, @"(?<![\w$])(['""]?)" + name + @"\1\s*:\s*(['""])(.*?)\2");
            return match.Success ? match.Groups[3].Value : null;
        }

        /// <summary>
        /// Returns the roles array text (brackets matched) on one line, or [] when absent.
        /// </summary>
        private static string Roles(string js)
        {
            Match match = Regex.Match(js, @"(?<![\w$])(['""]?)roles\1\s*:\s*\[");
            if (!match.Success)
            {
                return "[ ]";
            }
            int start = match.Index + match.Length - 1;
            int depth = 0;
            for (int i = start; i < js.Length; i++)
            {
                if (js[i] == '[')
                {
                    depth++;
                }
                else if (js[i] == ']' && --depth == 0)
                {
                    return Regex.Replace(js.Substring(start, i - start + 1), @"\s+", " ");
                }
            }
            return "[ ]";
        }
    }
}
