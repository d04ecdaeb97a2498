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

        /// <summary>Kept only: the stand-in prints every registered table, as the program enables
        /// each one it binds to a band.</summary>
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
