/*
 * Runs ExcelExample in-process against the stub Excel classes and checks from captured console
 * output that its only cell write is Hi There into Sheet1!A1 of SomeWorkBook.xls.
 */
using System;
using System.IO;
using Xunit;

namespace ExcelExample
{
    public class ExcelClassTests
    {
        [Fact]
        public void MainWritesHiThereIntoSheet1A1()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            Directory.SetCurrentDirectory(Path.Combine(AppContext.BaseDirectory, "../../../../stubs"));
            AppDomain.CurrentDomain.ExecuteAssemblyByName("ExcelExample");
            Assert.Equal("[SomeWorkBook.xls]Sheet1!A1 = Hi There" + Environment.NewLine, output.ToString());
        }
    }
}
