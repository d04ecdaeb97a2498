// Stands in for FastReport: the data sources a report holds (tables the program registers).
using System.Data;

namespace FastReport.Data
{
    public class DataComponentBase
    {
        internal DataComponentBase(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }

        /// <summary>A registered table is used by the report only once it is enabled.</summary>
        public bool Enabled { get; set; }
    }

    public class DataSourceBase : DataComponentBase
    {
        internal DataTable Table;

        internal DataSourceBase(string name, DataTable table) : base(name)
        {
            Table = table;
        }
    }
}
