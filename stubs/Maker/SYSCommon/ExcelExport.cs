// Stand-in for the maker's host export helper (SYSCommon.Library.ExcelExport): writes a grid's
// visible columns (in display order, headed by their header texts) and visible rows, as shown, to
// a file the user picks. The file is CSV (UTF-8 with byte order mark), which spreadsheet programs
// such as Excel open.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SYSCommon.Library
{
    public static class ExcelExport
    {
        public static void DataGridViewToExcel(DataGridView dgv)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "CSV (*.csv)|*.csv";
                dialog.DefaultExt = "csv";
                dialog.FileName = dgv.Name + ".csv";
                if (dialog.ShowDialog() == DialogResult.OK)
                    WriteFile(dgv, dialog.FileName);
            }
        }

        /// <summary>Writes the grid's visible columns and rows to path as CSV.</summary>
        private static void WriteFile(DataGridView dgv, string path)
        {
            List<DataGridViewColumn> columns = dgv.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            StringBuilder text = new StringBuilder();
            text.AppendLine(string.Join(",", columns.Select(c => Field(c.HeaderText))));
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.Visible || row.IsNewRow)
                    continue;
                text.AppendLine(string.Join(",", columns.Select(c => Field(CellText(row.Cells[c.Index])))));
            }
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(true));
        }

        private static string CellText(DataGridViewCell cell)
        {
            object value = cell.FormattedValue ?? cell.Value;
            return value == null ? string.Empty : value.ToString();
        }

        private static string Field(string value)
        {
            if (value == null)
                return string.Empty;
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            return value;
        }
    }
}
