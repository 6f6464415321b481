// Stand-in for Excel and its interop assembly, which can't run here: reads the workbook with ExcelDataReader and prints what is written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet }

    public enum XlPlatform { xlWindows }

    public class Application
    {
        public bool Visible;
        public Workbooks Workbooks = new Workbooks();
    }

    public class Workbooks
    {
        /// <summary>
        /// Add ignores the template and returns no sheets, unlike Excel.
        /// </summary>
        public Workbook Add(XlWBATemplate template) => new Workbook();

        public Workbook Open(string filename, params object[] options)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var workBook = new Workbook();
            using (var reader = ExcelReaderFactory.CreateReader(File.OpenRead(filename)))
                do workBook.Worksheets.items[reader.Name] = new Worksheet { name = $"[{Path.GetFileName(filename)}]{reader.Name}" };
                while (reader.NextResult());
            return workBook;
        }
    }

    public class Workbook
    {
        public Sheets Worksheets = new Sheets();
    }

    public class Sheets
    {
        internal Dictionary<string, Worksheet> items = new Dictionary<string, Worksheet>();

        public object get_Item(string name) => items[name];
    }

    public class Worksheet
    {
        internal string name;

        public Range get_Range(string cell1, string cell2) => new Range { name = name + "!" + cell1 };
    }

    public class Range
    {
        internal string name;

        /// <summary>
        /// Setting Value2 only prints "name = value", stored nowhere and unreadable, unlike Excel,
        /// which writes the cell.
        /// </summary>
        public object Value2 { set => Console.WriteLine($"{name} = {value}"); }
    }
}
