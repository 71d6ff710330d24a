// Stand-in for System.Management (WMI), which only Windows has: Mono's own assembly throws
// NotImplementedException. It holds just the types and members that the program calls. The only
// query it answers is Win32_PnPEntity: one entry per serial link named COM<n> in the current
// directory (as the inverter stand-in makes them), with the caption "Serial port (COM<n>)".
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public enum ImpersonationLevel { Default, Anonymous, Identify, Impersonate, Delegate }

    public enum AuthenticationLevel { Default, None, Connect, Call, Packet, PacketIntegrity, PacketPrivacy, Unchanged }

    public class ConnectionOptions
    {
        public ImpersonationLevel Impersonation { get; set; }
        public AuthenticationLevel Authentication { get; set; }
        public bool EnablePrivileges { get; set; }
    }

    public class ManagementPath
    {
        public ManagementPath(string path) { Path = path; }
        public string Path { get; set; }
    }

    public class ManagementScope
    {
        public ManagementPath Path { get; set; }
        public ConnectionOptions Options { get; set; }
        public bool IsConnected { get; private set; }

        public void Connect()
        {
            if (Path == null || !Path.Path.EndsWith(@"\root\CIMV2", StringComparison.OrdinalIgnoreCase))
                throw new ManagementException("Invalid namespace");
            IsConnected = true;
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query) { QueryString = query; }
        public string QueryString { get; set; }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> właściwości;
        internal ManagementObject(Dictionary<string, object> właściwości) { this.właściwości = właściwości; }
        /// <summary>
        /// An unknown property name gives null in this stub, unlike System.Management, which throws
        /// a ManagementException.
        /// </summary>
        public object this[string propertyName] => właściwości.TryGetValue(propertyName, out object w) ? w : null;
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> obiekty;
        internal ManagementObjectCollection(List<ManagementObject> obiekty) { this.obiekty = obiekty; }
        public IEnumerator GetEnumerator() => obiekty.GetEnumerator();
        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly ManagementScope scope;
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            if (!scope.IsConnected)
                scope.Connect();
            // Only a bare SELECT * FROM <class> is accepted here, and any class other than
            // Win32_PnPEntity gives an empty collection. Real WMI also accepts field lists and
            // WHERE clauses.
            Match m = Regex.Match(query.QueryString, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new ManagementException("Invalid query");
            var obiekty = new List<ManagementObject>();
            if (m.Groups[1].Value.Equals("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase))
            {
                var porty = Directory.GetFileSystemEntries(Directory.GetCurrentDirectory())
                    .Select(Path.GetFileName)
                    .Where(n => Regex.IsMatch(n, @"^COM\d+$"))
                    .OrderBy(n => int.Parse(n.Substring(3)));
                foreach (string port in porty)
                    obiekty.Add(new ManagementObject(new Dictionary<string, object>
                    {
                        { "Caption", "Serial port (" + port + ")" },
                    }));
            }
            return new ManagementObjectCollection(obiekty);
        }

        public void Dispose() { }
    }
}
