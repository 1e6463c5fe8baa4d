// Stand-in for the Crystal Reports viewer (CrystalDecisions.Windows.Forms): it renders no layout.
// It shows what it is handed, as text and a grid: the report's resource (or file) name, its
// formula field texts, the selection formula, and the rows of the data given through
// SetDataSource to the report or to one of its subreports.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None }

    public class CrystalReportViewer : Control
    {
        readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Top, Height = 120, ScrollBars = ScrollBars.Vertical };
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        object reportSource;
        string selectionFormula = "";

        public CrystalReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(text);
        }

        public int ActiveViewIndex { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public object ReportSource { get => reportSource; set { reportSource = value; Render(); } }
        public string SelectionFormula { get => selectionFormula; set { selectionFormula = value; Render(); } }

        void Render()
        {
            var report = reportSource as ReportDocument;
            if (report == null) { text.Text = ""; grid.DataSource = null; return; }
            var lines = new System.Collections.Generic.List<string> { "Report: " + ((report as ReportClass)?.ResourceName ?? report.FileName) };
            lines.AddRange(report.DataDefinition.FormulaFields.Select(f => f.Name + " = " + f.Text));
            if (selectionFormula != "") lines.Add("Selection: " + selectionFormula);
            var data = new[] { report }.Concat(report.Subreports).Select(r => r.DataSource).FirstOrDefault(d => d != null);
            var table = data as DataTable ?? (data as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
            if (table != null) lines.Add("Rows: " + table.Rows.Count);
            text.Text = string.Join("\r\n", lines);
            grid.DataSource = table;
        }
    }
}
