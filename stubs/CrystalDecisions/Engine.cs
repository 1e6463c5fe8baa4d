// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine): not a
// renderer. A report keeps what the program hands it (the file it loads, its formula field
// texts, the data given through SetDataSource, its subreports) so that CrystalReportViewer can
// show it; PrintToPrinter sends nothing anywhere. There are no .rpt layouts here, so formula
// fields, subreports and sections are made when the program first asks for them by name or
// position, and a report has no database tables of its own.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public string FileName { get; private set; } = "";
        /// <summary>The data given through SetDataSource: a DataSet or a DataTable.</summary>
        public object DataSource { get; private set; }
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public Database Database { get; } = new Database();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public Subreports Subreports { get; } = new Subreports();
        public PrintOptions PrintOptions { get; } = new PrintOptions();

        public void Load(string fileName) => FileName = fileName;
        /// <summary>Nothing to log on to: a report here reads no database of its own.</summary>
        public void SetDatabaseLogon(string user, string password, string server, string database) { }
        public void SetDataSource(object dataSet) => DataSource = dataSet;
        /// <summary>Nothing is printed: there is no layout to render and no printer to send it to.</summary>
        public void PrintToPrinter(int copies, bool collated, int startPage, int endPage) { }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    public class FormulaFieldDefinition
    {
        public string Name { get; internal set; }
        public string Text { get; set; } = "";
    }

    /// <summary>Formula fields by name, in the order they were first named.</summary>
    public class FormulaFieldDefinitions : IEnumerable<FormulaFieldDefinition>
    {
        readonly List<FormulaFieldDefinition> fields = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string name]
        {
            get
            {
                var field = fields.Find(f => f.Name == name);
                if (field == null) fields.Add(field = new FormulaFieldDefinition { Name = name });
                return field;
            }
        }

        public IEnumerator<FormulaFieldDefinition> GetEnumerator() => fields.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class Tables : List<Table> { }

    public class Table
    {
        public TableLogOnInfo LogOnInfo { get; private set; } = new TableLogOnInfo();
        public void ApplyLogOnInfo(TableLogOnInfo logOnInfo) => LogOnInfo = logOnInfo;
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class Section { }

    /// <summary>Items by position; asking for one past the end makes it.</summary>
    public class Positional<T> : List<T> where T : new()
    {
        public new T this[int index]
        {
            get
            {
                while (Count <= index) Add(new T());
                return base[index];
            }
        }
    }

    public class Sections : Positional<Section> { }

    public class Subreports : Positional<ReportDocument> { }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }
}
