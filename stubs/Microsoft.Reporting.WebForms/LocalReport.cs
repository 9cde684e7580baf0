// Stand-in for the ReportViewer LocalReport (Microsoft.Reporting.WebForms), which no package registry here serves.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Reporting.WebForms
{
    public class Warning
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public DataTable Value { get; set; }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        /// <summary>
        /// Unlike ReportViewer's LocalReport, which lays out the report definition in the requested
        /// format, this stub only checks that ReportPath exists and ignores format and deviceInfo.
        /// It always returns a plain PDF that lists each data source's name and rows as
        /// column=value text.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ReportPath);
            if (!File.Exists(path))
                throw new FileNotFoundException("Report file not found", path);
            List<string> lines = DataSources.SelectMany(d => new[] { d.Name }.Concat(d.Value.Rows.Cast<DataRow>().Select(r => "   " + string.Join("  ",
                r.ItemArray.Select((v, i) => d.Value.Columns[i].ColumnName + "=" + v))))).Select(l => "(" + Regex.Replace(l, @"[()\\]", @"\$0") + ") Tj T*\n").ToList();
            List<string> objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", "", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            string kids = "";
            for (int i = 0; i == 0 || i < lines.Count; i += 70)
            {
                string text = "BT /F1 9 Tf 11 TL 30 810 Td\n" + string.Concat(lines.Skip(i).Take(70)) + "ET";
                objects.Add("<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                kids += objects.Count + " 0 R ";
            }
            objects[1] = "<< /Type /Pages /Kids [" + kids + "] /Count " + (objects.Count - 3) / 2 + " >>";
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            string xref = "xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n";
            for (int i = 0; i < objects.Count; i++)
            {
                xref += pdf.Length.ToString("D10") + " 00000 n \n";
                pdf.Append(i + 1 + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            pdf.Append(xref + "trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + pdf.Length + "\n%%EOF\n");
            mimeType = "application/pdf";
            encoding = fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            return Encoding.GetEncoding(28591).GetBytes(pdf.ToString());
        }
    }
}
