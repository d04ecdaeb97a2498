// Stand-in for Windows Management Instrumentation (System.Management). Mono's own assembly throws
// NotImplementedException. This one answers the program's queries from what this machine has: it is
// not Windows, so it has no installed Windows products and cannot create Windows shares.
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ObjectGetOptions { }

    public class InvokeMethodOptions { }

    public class ManagementPath
    {
        public ManagementPath(string path) { ClassName = path; }

        public string ClassName { get; private set; }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return properties.TryGetValue(propertyName, out object value) ? value : null; }
            set { properties[propertyName] = value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        public ManagementObject() { }

        public ManagementObject(ManagementPath path) { Path = path; }

        public ManagementPath Path { get; protected set; }

        public object InvokeMethod(string methodName, object[] args)
        {
            throw new ManagementException("Method '" + methodName + "' is not available on this machine.");
        }
    }

    public class ManagementClass : ManagementObject
    {
        // Win32 status code returned by Win32_Share.Create for a failure it cannot name.
        private const uint UnknownFailure = 8;

        public ManagementClass(string path) : base(new ManagementPath(path)) { }

        public ManagementClass(ManagementPath path, ObjectGetOptions options) : base(path) { }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject();
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            // No Windows file sharing exists here, so creating a share fails the way WMI reports it.
            ManagementBaseObject result = new ManagementBaseObject();
            result["ReturnValue"] = UnknownFailure;
            return result;
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }

        public int Count { get { return objects.Count; } }

        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }
    }

    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString) { query = queryString; }

        public ManagementObjectCollection Get()
        {
            Match match = Regex.Match(query, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase);
            if (!match.Success)
                throw new ManagementException("Invalid query");
            string className = match.Groups[1].Value;
            // Windows Installer products exist only on Windows: this machine has none.
            if (string.Equals(className, "Win32_Product", StringComparison.OrdinalIgnoreCase))
                return new ManagementObjectCollection(new List<ManagementObject>());
            throw new ManagementException("Invalid class");
        }
    }
}
