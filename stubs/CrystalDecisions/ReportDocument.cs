// Stand-in for Crystal Reports' engine (CrystalDecisions.CrystalReports.Engine: ReportDocument,
// ReportClass, ReportDefinition, ReportObjects, ReportObject, TextObject) and the namespace
// CrystalDecisions.Shared, which are not served here. A report is its list of named text objects;
// a typed report (a ReportClass) declares their names.
using System.Collections.Generic;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportObject
    {
        public string Name { get; set; }
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
    }

    /// <summary>The report's objects by name, in the order they were declared.</summary>
    public class ReportObjects : List<ReportObject>
    {
        /// <summary>The object with that name (case-sensitive), or null.</summary>
        public ReportObject this[string name]
        {
            get { return Find(o => o.Name == name); }
        }
    }

    public class ReportDefinition
    {
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class ReportDocument
    {
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
    }

    /// <summary>A typed report: its constructor names its text objects.</summary>
    public class ReportClass : ReportDocument
    {
        protected ReportClass(params string[] textObjects)
        {
            foreach (string nombre in textObjects)
                ReportDefinition.ReportObjects.Add(new TextObject { Name = nombre, Text = "" });
        }
    }
}

namespace CrystalDecisions.Shared
{
}
