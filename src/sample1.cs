/*
 * Builds a one-sheet workbook at test.xlsx in the given directory, with cell A1 holding a string
 * that ends in two CRLF pairs, and returns the file's full path.
 */
using System.IO;

using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace EPPlusSamples
{
    class Sample1
    {

        /// <summary>
        /// Add text with line breaks to one cell
        /// </summary>
        public static string RunSample1(DirectoryInfo outputDir)
        {
            FileInfo outputFile = new FileInfo(outputDir.FullName + "\\test.xlsx");

            if (outputFile.Exists)
            {
                outputFile.Delete();
                // A fresh FileInfo is made after Delete because the old one keeps its cached
                // state, so it would still report the deleted file as existing.
                outputFile = new FileInfo(outputDir.FullName + "\\test.xlsx");
            }

            using (ExcelPackage package = new ExcelPackage(outputFile))
            {

                ExcelWorksheet worksheet = package.Workbook.Worksheets.Add("test");
                worksheet.Cells[1, 1].Value = "Text with two following new lines\r\n\r\n";
                package.Save();
            }


            return outputFile.FullName;

        }
    }
}
