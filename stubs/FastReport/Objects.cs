// Stands in for FastReport: the report objects the program finds by name (text objects and bands).
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using FastReport.Data;

namespace FastReport
{
    /// <summary>A named object of a loaded template. Its values live in the template's XML element.</summary>
    public class Base
    {
        internal readonly Report Owner;
        internal readonly XElement Element;

        internal Base(Report owner, XElement element)
        {
            Owner = owner;
            Element = element;
        }

        internal string Name
        {
            get { return GetString("Name"); }
        }

        internal string GetString(string attribute)
        {
            XAttribute a = Element.Attribute(attribute);
            return a == null ? "" : a.Value;
        }

        internal bool GetBool(string attribute, bool defaultValue)
        {
            XAttribute a = Element.Attribute(attribute);
            bool value;
            if (a == null || !bool.TryParse(a.Value, out value))
                return defaultValue;
            return value;
        }

        internal void Set(string attribute, object value)
        {
            Element.SetAttributeValue(attribute, value is bool ? ((bool)value ? "true" : "false") : value);
            Owner.Changed();
        }
    }

    /// <summary>A text object; bracketed [table.column] parts of its text are filled from the data.</summary>
    public class TextObject : Base
    {
        internal TextObject(Report owner, XElement element) : base(owner, element) { }

        public string Text
        {
            get { return GetString("Text"); }
            set { Set("Text", value ?? ""); }
        }

        public bool Visible
        {
            get { return GetBool("Visible", true); }
            set { Set("Visible", value); }
        }
    }

    /// <summary>Any band of a report page (title, header, footer, summary, child).</summary>
    public class BandBase : Base
    {
        internal BandBase(Report owner, XElement element) : base(owner, element) { }
    }

    /// <summary>A band printed once for each row of its data source.</summary>
    public class DataBand : BandBase
    {
        private readonly List<Sort> sort = new List<Sort>();

        internal DataBand(Report owner, XElement element) : base(owner, element) { }

        public DataSourceBase DataSource
        {
            get { return Owner.GetDataSource(GetString("DataSource")); }
            set { Set("DataSource", value == null ? null : value.Name); }
        }

        public List<Sort> Sort
        {
            get { return sort; }
        }
    }

    /// <summary>A band printed at the start of each group of rows with the same Condition value.</summary>
    public class GroupHeaderBand : BandBase
    {
        internal GroupHeaderBand(Report owner, XElement element) : base(owner, element) { }

        public string Condition
        {
            get { return GetString("Condition"); }
            set { Set("Condition", value ?? ""); }
        }

        public bool RepeatOnEveryPage
        {
            get { return GetBool("RepeatOnEveryPage", false); }
            set { Set("RepeatOnEveryPage", value); }
        }

        public bool StartNewPage
        {
            get { return GetBool("StartNewPage", false); }
            set { Set("StartNewPage", value); }
        }
    }

    /// <summary>One sort key of a data band: an expression such as [table.column].</summary>
    public class Sort
    {
        internal readonly string Expression;
        internal readonly bool Descending;

        public Sort(string expression) : this(expression, false) { }

        public Sort(string expression, bool descending)
        {
            Expression = expression ?? "";
            Descending = descending;
        }
    }
}
