// Stands in for FastReport: the base of the export formats Report.Export writes.
using System;

namespace FastReport.Export
{
    public abstract class ExportBase : IDisposable
    {
        internal ExportBase() { }

        /// <summary>Nothing to release: the export holds no open file between calls.</summary>
        public void Dispose() { }

        internal abstract void Write(PreparedReport prepared, string fileName);
    }
}
