// Stand-in for the SDK that the program calls, which cannot be had here: the SDK object, its known
// servers table, options and message log, the registry component that cleans the table, and the
// time parser. The table and the options live in the registry, so every part and every run sees
// the same ones; the message log is a file in the SDK's home folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using PISDKCommon;

namespace PISDKCommon
{
    public class NamedValue
    {
        public string Name { get; internal set; }
        public object Value { get; set; }
    }

    public class NamedValues : IEnumerable
    {
        private readonly List<NamedValue> items = new List<NamedValue>();

        public int Count { get { return items.Count; } }

        /// <summary>The entry of that name, or null.</summary>
        public NamedValue this[string name]
        {
            get { return items.Find(item => string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public NamedValue Add(string name, ref object value)
        {
            NamedValue item = new NamedValue { Name = name, Value = value };
            items.Add(item);
            return item;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public interface IRefresh2
    {
        void RefreshToDepth(int depth);
    }
}

namespace PISDK
{
    public class NamedValues : PISDKCommon.NamedValues
    {
    }

    public interface IPIAppIdentity
    {
        string Identifier { get; set; }
    }

    public interface IPISDKOptions
    {
        void SetEnvironmentOptions(PISDKCommon.NamedValues options, bool persist);
        PISDKCommon.NamedValues GetEnvironmentOptions();
    }

    /// <summary>Where the stand-in keeps its state: the registry keys of the install and the home folder.</summary>
    internal static class SDKStore
    {
        internal const string SDKKey = @"SOFTWARE\PISystem\PI-SDK\1.0";
        internal const string ServersKey = SDKKey + @"\ServerHandles";
        internal const string AliasesKey = SDKKey + @"\Aliases";
        internal const string DefaultServerValue = "DefaultServer";
        internal const int DefaultPort = 5450;

        internal static RegistryKey Open(string name)
        {
            return Registry.LocalMachine.CreateSubKey(name);
        }

        /// <summary>PIHOME64 for a 64-bit process where it is set, else PIHOME; empty when not installed.</summary>
        internal static string Home
        {
            get
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\PISystem\PIPC"))
                {
                    if (key == null)
                        return "";
                    object home = IntPtr.Size == 8 ? key.GetValue("PIHOME64") : null;
                    return (string)(home ?? key.GetValue("PIHOME", ""));
                }
            }
        }

        internal static string MessageLogFile
        {
            get { return Path.Combine(Path.Combine(Home, "dat"), "pisdkmsg.log"); }
        }
    }

    public class Server
    {
        internal Server(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        private RegistryKey Key()
        {
            return SDKStore.Open(SDKStore.ServersKey + "\\" + Name);
        }

        private object Read(string value, object missing)
        {
            using (RegistryKey key = Key())
                return key.GetValue(value, missing);
        }

        private void Write(string value, object data, RegistryValueKind kind)
        {
            using (RegistryKey key = Key())
                key.SetValue(value, data, kind);
        }

        public string Path
        {
            get { return (string)Read("Path", Name); }
            set { Write("Path", value, RegistryValueKind.String); }
        }

        public int Port
        {
            get { return (int)Read("Port", SDKStore.DefaultPort); }
            set { Write("Port", value, RegistryValueKind.DWord); }
        }

        public string DefaultUser
        {
            get { return (string)Read("DefaultUser", ""); }
            set { Write("DefaultUser", value, RegistryValueKind.String); }
        }
    }

    /// <summary>The known servers table, read from the registry at each use.</summary>
    public class Servers : IEnumerable, IRefresh2
    {
        /// <summary>The server names in the order the Windows registry gives them, by name.</summary>
        private static string[] Names()
        {
            using (RegistryKey key = SDKStore.Open(SDKStore.ServersKey))
            {
                string[] names = key.GetSubKeyNames();
                Array.Sort(names, StringComparer.OrdinalIgnoreCase);
                return names;
            }
        }

        public int Count { get { return Names().Length; } }

        /// <summary>The server of that name, or null when the table does not hold it.</summary>
        public Server this[string name]
        {
            get
            {
                string found = Array.Find(Names(), n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
                return found == null ? null : new Server(found);
            }
        }

        public Server DefaultServer
        {
            get
            {
                using (RegistryKey key = SDKStore.Open(SDKStore.SDKKey))
                    return this[(string)key.GetValue(SDKStore.DefaultServerValue, "")];
            }
            set
            {
                using (RegistryKey key = SDKStore.Open(SDKStore.SDKKey))
                    key.SetValue(SDKStore.DefaultServerValue, value.Name);
            }
        }

        public PISDK.NamedValues Aliases
        {
            get
            {
                PISDK.NamedValues aliases = new PISDK.NamedValues();
                using (RegistryKey key = SDKStore.Open(SDKStore.AliasesKey))
                {
                    foreach (string alias in key.GetValueNames())
                    {
                        object server = key.GetValue(alias);
                        aliases.Add(alias, ref server);
                    }
                }
                return aliases;
            }
        }

        /// <summary>Adds a server with the default path and port, or gives the one already there. A
        /// table without a default server takes the added one as its default.</summary>
        public Server Add(string name)
        {
            Server server = this[name];
            if (server != null)
                return server;
            server = new Server(name);
            server.Port = SDKStore.DefaultPort;
            if (DefaultServer == null)
                DefaultServer = server;
            return server;
        }

        public IEnumerator GetEnumerator()
        {
            List<Server> servers = new List<Server>();
            foreach (string name in Names())
                servers.Add(new Server(name));
            return servers.GetEnumerator();
        }

        /// <summary>Nothing is held between uses, so every read already sees the registry.</summary>
        public void RefreshToDepth(int depth)
        {
        }
    }

    public class PISDKVersion
    {
        private static string Location { get { return typeof(PISDKVersion).Assembly.Location; } }

        /// <summary>
        /// Version and BuildDate both describe this stub's own assembly file (its file version and
        /// last write time), not an installed SDK, whose PISDKVersion reports the SDK's own
        /// version.
        /// </summary>
        public string Version { get { return FileVersionInfo.GetVersionInfo(Location).FileVersion; } }

        public DateTime BuildDate { get { return File.GetLastWriteTime(Location); } }
    }

    public class MessageLog
    {
        public void PutString(string message)
        {
            string file = SDKStore.MessageLogFile;
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            File.AppendAllText(file, DateTime.Now.ToString("dd-MMM-yy HH:mm:ss", CultureInfo.InvariantCulture) + " " + message + Environment.NewLine);
        }
    }

    public class PISDKClass : IPIAppIdentity, IPISDKOptions
    {
        private readonly Dictionary<string, object> sessionOptions = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public string Identifier { get; set; }

        public Servers Servers { get; } = new Servers();

        public PISDKVersion PISDKVersion { get; } = new PISDKVersion();

        public MessageLog MessageLog { get; } = new MessageLog();

        /// <summary>Persisted options go to the SDK's registry key; the others last as long as this object.</summary>
        public void SetEnvironmentOptions(PISDKCommon.NamedValues options, bool persist)
        {
            using (RegistryKey key = SDKStore.Open(SDKStore.SDKKey))
            {
                foreach (NamedValue option in options)
                {
                    if (persist)
                        key.SetValue(option.Name, option.Value);
                    else
                        sessionOptions[option.Name] = option.Value;
                }
            }
        }

        public PISDKCommon.NamedValues GetEnvironmentOptions()
        {
            PISDKCommon.NamedValues options = new PISDKCommon.NamedValues();
            using (RegistryKey key = SDKStore.Open(SDKStore.SDKKey))
            {
                foreach (string name in key.GetValueNames())
                {
                    object value = sessionOptions.ContainsKey(name) ? sessionOptions[name] : key.GetValue(name);
                    options.Add(name, ref value);
                }
            }
            foreach (KeyValuePair<string, object> option in sessionOptions)
            {
                object value = option.Value;
                if (options[option.Key] == null)
                    options.Add(option.Key, ref value);
            }
            return options;
        }
    }
}

namespace PISDKRegistry
{
    using PISDK;

    public interface IPISDKReg
    {
        void Load();
        void KSTLogging(int on, string logFile, ref string finalLogFile);
        void KSTModify(int flags, ref object finalPercent);
    }

    /// <summary>Cleans the known servers table: flag 1 mends entries, 2 drops aliases of absent
    /// servers, 4 removes every server. While logging is on, each change is a line of the log.</summary>
    public class PISDKRegClass : IPISDKReg
    {
        private string logFile;

        /// <summary>Each clean opens the keys it uses, since a key kept open under Mono does not see
        /// values written later through other keys; so there is nothing to load.</summary>
        public void Load()
        {
        }

        public void KSTLogging(int on, string logFile, ref string finalLogFile)
        {
            if (on == 0)
            {
                this.logFile = null;
                return;
            }
            this.logFile = string.IsNullOrEmpty(logFile) ? Path.Combine(Path.GetTempPath(), "ksttrace.log") : logFile;
            finalLogFile = this.logFile;
        }

        private void Log(string line)
        {
            if (logFile != null)
                File.AppendAllText(logFile, line + Environment.NewLine);
        }

        public void KSTModify(int flags, ref object finalPercent)
        {
            int changes = 0;
            using (RegistryKey servers = SDKStore.Open(SDKStore.ServersKey))
            using (RegistryKey aliases = SDKStore.Open(SDKStore.AliasesKey))
            using (RegistryKey sdkKey = SDKStore.Open(SDKStore.SDKKey))
            {
                if ((flags & 4) != 0)
                {
                    foreach (string name in servers.GetSubKeyNames())
                    {
                        servers.DeleteSubKeyTree(name);
                        Log("Removed server " + name);
                        changes++;
                    }
                }
                List<string> names = new List<string>(servers.GetSubKeyNames());
                bool known(object name) { return names.Exists(n => string.Equals(n, name as string, StringComparison.OrdinalIgnoreCase)); }
                if ((flags & 2) != 0)
                {
                    foreach (string alias in aliases.GetValueNames())
                    {
                        if (!known(aliases.GetValue(alias)))
                        {
                            Log("Removed alias " + alias + " of absent server " + aliases.GetValue(alias));
                            aliases.DeleteValue(alias);
                            changes++;
                        }
                    }
                }
                if ((flags & 1) != 0)
                {
                    foreach (string name in names)
                    {
                        using (RegistryKey server = servers.OpenSubKey(name, true))
                        {
                            if (string.IsNullOrEmpty(server.GetValue("Path") as string))
                            {
                                server.SetValue("Path", name);
                                Log("Set path of " + name + " to " + name);
                                changes++;
                            }
                            if (!(server.GetValue("Port") is int))
                            {
                                server.SetValue("Port", SDKStore.DefaultPort, RegistryValueKind.DWord);
                                Log("Set port of " + name + " to " + SDKStore.DefaultPort);
                                changes++;
                            }
                        }
                    }
                }
                object defaultServer = sdkKey.GetValue(SDKStore.DefaultServerValue);
                if ((flags & 5) != 0 && defaultServer != null && !known(defaultServer))
                {
                    sdkKey.DeleteValue(SDKStore.DefaultServerValue);
                    Log("Cleared default server " + defaultServer + ", which is not in the table");
                    changes++;
                }
            }
            Log(string.Format("Known servers table cleaned with flags {0}: {1} change(s)", flags, changes));
            finalPercent = 100;
        }
    }
}

namespace PITimeServer
{
    public interface PITimeFormat
    {
        string InputString { set; }
        double UTCSeconds { get; set; }
        string OutputString { get; }
    }

    /// <summary>Reads "*" (now), "*" plus or minus a count of s, m, h or d, or an absolute date.</summary>
    public class PITimeFormatClass : PITimeFormat
    {
        private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Only "*" and "*" with a signed s, m, h or d offset count as relative here. The t and y
        /// that PI time strings use for today and yesterday therefore fall through to the date
        /// parse, and the setter throws when that parse rejects them.
        /// </summary>
        private static readonly Regex relative = new Regex(@"^\*\s*(?:([+-])\s*(\d+(?:\.\d+)?)\s*([smhd]))?$", RegexOptions.IgnoreCase);
        private DateTime utc = DateTime.UtcNow;

        public string InputString
        {
            set
            {
                string text = (value ?? "").Trim();
                Match match = relative.Match(text);
                DateTime parsed;
                if (match.Success)
                {
                    utc = DateTime.UtcNow;
                    if (match.Groups[1].Success)
                    {
                        double count = double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
                        double seconds = count * new Dictionary<char, double> { { 's', 1 }, { 'm', 60 }, { 'h', 3600 }, { 'd', 86400 } }[char.ToLowerInvariant(match.Groups[3].Value[0])];
                        utc = utc.AddSeconds(match.Groups[1].Value == "-" ? -seconds : seconds);
                    }
                }
                else if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out parsed) ||
                         DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal, out parsed))
                {
                    utc = parsed.ToUniversalTime();
                }
                else
                {
                    throw new FormatException("Not a time: '" + value + "'");
                }
            }
        }

        public double UTCSeconds
        {
            get { return (utc - epoch).TotalSeconds; }
            set { utc = epoch.AddSeconds(value); }
        }

        public string OutputString
        {
            get { return utc.ToLocalTime().ToString("dd-MMM-yyyy HH:mm:ss", CultureInfo.InvariantCulture); }
        }
    }
}
