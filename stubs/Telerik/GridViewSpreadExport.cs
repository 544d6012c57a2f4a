// Stand-in for Telerik UI for WinForms' spreadsheet export (Telerik.WinControls.Export.GridViewSpreadExport,
// SpreadExportRenderer), which no registry serves. Writes the grid's visible columns and rows as an .xlsx
// workbook (one sheet, header row first) to the stream or file it is given.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.WinControls.Export
{
    /// <summary>The spreadsheet writer used by the export; the workbook itself is written by GridViewSpreadExport.</summary>
    public class SpreadExportRenderer { }

    public class GridViewSpreadExport
    {
        private readonly RadGridView grid;
        public GridViewSpreadExport(RadGridView grid) { this.grid = grid; }
        public string SheetName { get; set; } = "Sheet1";

        public void RunExport(string fileName, SpreadExportRenderer renderer)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) RunExport(fs, renderer);
        }

        public void RunExport(Stream stream, SpreadExportRenderer renderer)
        {
            DataGridViewColumn[] cols = grid.BaseColumns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
            StringBuilder sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            sheet.Append(Row(1, cols.Select(c => (object)c.HeaderText).ToArray()));
            int r = 2;
            foreach (DataGridViewRow row in grid.BaseRows)
            {
                if (row.IsNewRow) continue;
                sheet.Append(Row(r++, cols.Select(c => row.Cells[c.Index].Value).ToArray()));
            }
            sheet.Append("</sheetData></worksheet>");

            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                Part(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Part(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Part(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + SecurityElement.Escape(SheetName) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Part(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Part(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static string Row(int index, object[] values)
        {
            StringBuilder sb = new StringBuilder("<row r=\"" + index + "\">");
            foreach (object v in values)
            {
                if (v == null || v is DBNull) { sb.Append("<c/>"); continue; }
                if (v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal)
                    sb.Append("<c><v>" + Convert.ToString(v, CultureInfo.InvariantCulture) + "</v></c>");
                else
                    sb.Append("<c t=\"inlineStr\"><is><t>" + SecurityElement.Escape(Convert.ToString(v, CultureInfo.CurrentCulture)) + "</t></is></c>");
            }
            return sb.Append("</row>").ToString();
        }

        private static void Part(ZipArchive zip, string name, string content)
        {
            using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(content);
        }
    }
}
