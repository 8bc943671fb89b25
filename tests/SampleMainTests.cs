/*
 * Runs the SampleApp entry point with console output captured and empty input, then checks its
 * printed messages and, through EPPlus, the workbook cell it writes.
 */
using System;
using System.IO;
using System.Reflection;
using OfficeOpenXml;
using Xunit;

public class SampleMainTests
{
    const string OutDir = @"c:\temp\SampleApp";

    // Runs the program's entry point in a fresh working folder and returns what it printed.
    static string RunMain(string workDir)
    {
        var before = Environment.CurrentDirectory;
        var output = new StringWriter();
        Environment.CurrentDirectory = workDir;
        Console.SetOut(output);
        // Empty input makes any console read return at once instead of blocking the test.
        Console.SetIn(new StringReader(""));
        // The finally restores the working folder even if the entry point throws.
        try { Assembly.Load("SampleApp").EntryPoint.Invoke(null, new object[] { new string[0] }); }
        finally { Environment.CurrentDirectory = before; }
        return output.ToString();
    }

    static string NewFolder() => Directory.CreateTempSubdirectory().FullName;

    [Fact]
    public void WritesWorkbookOverAnEarlierFile()
    {
        var work = NewFolder();
        Directory.CreateDirectory(Path.Combine(work, OutDir));
        var file = Path.Combine(work, OutDir + @"\test.xlsx");
        // Plain text at the target path checks that the program replaces an existing file that is
        // not a workbook.
        File.WriteAllText(file, "no workbook");

        Assert.Contains("Sample 1 created: " + file, RunMain(work));
        using (var package = new ExcelPackage(new FileInfo(file)))
            Assert.Equal("Text with two following new lines\n\n", package.Workbook.Worksheets["test"].Cells[1, 1].Value);
    }

    [Fact]
    public void ReportsMissingOutputFolder()
    {
        Assert.Contains("Error: outputDir does not exist!", RunMain(NewFolder()));
    }
}
