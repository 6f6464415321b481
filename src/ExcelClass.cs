using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelExample
{
    class ExcelClass
    {
        /// <summary>
        /// Office interop COM objects expect a single-threaded apartment on the calling thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Excel.Application ExcelObj = new Excel.Application();

            // Excel stays open and visible after Main returns, since nothing closes it.
            ExcelObj.Visible = true;

            // This add finds the template on the computer corectly if there is only one version of Excel.
            ExcelObj.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);

            // Hard code path to a demo/template file 
            string wbPath = @"c:/SomeWorkBook.xls";

            // Here is the call with all params, so we can decide on what we want to do with things.
            Excel.Workbook workBook = ExcelObj.Workbooks.Open(wbPath, 0, false,
                    5, "", "", false, Excel.XlPlatform.xlWindows, "", true,
                    false, 0, true, false, false);

            Excel.Sheets workSheets = workBook.Worksheets;

            //get particular sheet
            string wsName = "Sheet1";
            // get_Item throws if no sheet has this name; the cast assumes the item is a worksheet,
            // not a chart sheet.
            var workSheet = (Excel.Worksheet)workSheets.get_Item(wsName);

            // Range of interest as a start point for reading/writing...
            Excel.Range rngA1 = workSheet.get_Range("A1", "A1");
            // Value2 writes the raw value without currency or date conversion.
            rngA1.Value2 = @"Hi There";
        }
    }
}
