/*
 * Drives the report window end to end. Each test opens frmReport the way Program does and pumps
 * messages until the report finishes. It then checks the grid rows, the HTML file or the debug log
 * against the same expected rows. Rows are flattened to space-joined strings so that grid and HTML
 * output compare against one array.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace brinovia.Tests
{
    // Tests de la fenêtre contre stubs/ad (LDAP sur 127.0.0.1:389) et stubs/dfsrdiag ; une seule
    // classe, donc une seule collection xunit : les fenêtres ne s'ouvrent jamais en même temps.
    public class ReportTests
    {
        /// <summary>
        /// Each row reads backlog or status, then member, partner, group and folder, in grid order.
        /// Equal also checks that order.
        /// </summary>
        private static readonly String[] OkRows = { "2 SRV02 SRV01 Sales Docs", "0 SRV01 SRV02 Sales Docs" };
        private static readonly String[] ErrorRows = {
            "disabled SRV01 SRV02 Sales Apps", "disabled SRV02 SRV01 Sales Apps",
            "unreachable SRV02 SRV03 Archive Old", "unreachable SRV03 SRV02 Archive Old" };

        //ouvre le rapport comme Program et attend la fin du thread (bouton HTML visible)
        private static frmReport openReport(Boolean credExplicit, String username, String password, Boolean debug)
        {
            frmReport report = new frmReport("localhost", credExplicit, username, password, debug);
            report.Show();
            DateTime limit = DateTime.Now.AddSeconds(60);
            // With no Application.Run here, DoEvents pumps the form's messages so its work can
            // advance. A visible HTML button marks completion, and after 60 seconds the assert
            // below fails instead.
            while (!report.btnHTML.Visible && DateTime.Now < limit)
                Application.DoEvents();
            Assert.True(report.btnHTML.Visible, "the report did not finish");
            return report;
        }

        private static String[] gridRows(frmReport report, String name, params String[] columns)
        {
            DataGridView grid = (DataGridView)report.Controls.Find(name, true)[0];
            // The new-row placeholder is skipped. Cells are found by grid name plus column, such
            // as gridReportOk_Backlog, and Convert.ToString turns an empty cell into an empty
            // string.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => String.Join(" ", columns.Select(c => Convert.ToString(r.Cells[name + "_" + c].Value)))).ToArray();
        }

        private static void assertGrids(frmReport report)
        {
            Assert.Equal(OkRows, gridRows(report, "gridReportOk", "Backlog", "Server", "Partner", "RG", "RF"));
            Assert.Equal(ErrorRows, gridRows(report, "gridReportError", "Status", "Server", "Partner", "RG", "RF"));
            // The error group box is expected to be shown because error rows exist.
            Assert.True(report.Controls.Find("grpBxError", true)[0].Visible);
        }

        [Fact]
        public void report_with_signed_in_account_fills_both_grids()
        {
            frmReport report = openReport(false, null, null, false);
            assertGrids(report);
            report.Close();
        }

        [Fact]
        public void report_with_explicit_credentials_fills_both_grids()
        {
            frmReport report = openReport(true, "dfsradmin", "Repl1cate!", false);
            assertGrids(report);
            report.Close();
        }

        [Fact]
        public void debug_log_holds_folders_and_backlog_calls()
        {
            openReport(false, null, null, true).Close();
            // The log is read after Close because the exiting line is expected in it.
            String log = File.ReadAllText("DFSRMonReport.Log");
            Assert.Contains("REPLICATED FOLDER FOUND : Docs", log);
            Assert.Contains("dfsrdiag backlog /rgname:\"Sales\" /rfname:\"Docs\" /smem:SRV01 /rmem:SRV02", log);
            Assert.Contains("Backlog File Count: 2", log);
            Assert.Contains("Form Report exiting", log);
        }

        [Fact]
        public void html_report_holds_ok_then_error_rows()
        {
            frmReport report = openReport(false, null, null, false);
            report.btnHTML.PerformClick();
            report.Close();
            // Single needs exactly one report file in the current directory. The file is therefore
            // deleted before any assert can fail and leave it behind for the next run.
            String file = Directory.GetFiles(".", "DFSRMonReport_*.html").Single();
            String[] parts = Regex.Split(File.ReadAllText(file), "<h4>Errors</h4>");
            File.Delete(file);
            Assert.Equal(new[] { "Backlog Member Replication partner Replication group Replicated folder" }.Concat(OkRows), htmlRows(parts[0]));
            Assert.Equal(ErrorRows, htmlRows(parts[1]));
        }

        private static String[] htmlRows(String html)
        {
            // Singleline lets a row span several lines. Only th cells are gathered, so the header
            // row and the data rows flatten the same way.
            return Regex.Matches(html, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(m => String.Join(" ", Regex.Matches(m.Groups[1].Value, "<th>(.*?)</th>").Cast<Match>().Select(t => t.Groups[1].Value))).ToArray();
        }
    }
}
