/*
 * Console entry point that runs Sample1 against a fixed output directory and prints the created
 * file's path. Any exception, including the one thrown for a missing directory, is printed and the
 * program waits for input before exiting.
 */
using System;
using System.IO;

using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Table;

namespace EPPlusSamples
{
    class Sample_Main
    {
        static void Main(string[] args)
        {
            try
            {
                string sampleFile = "";
                DirectoryInfo outdir=new DirectoryInfo(@"c:\temp\SampleApp");
                // The directory is never created here, so it must exist before the program runs.
                if (!outdir.Exists) throw new Exception("outputDir does not exist!");

                Console.WriteLine("Running sample 1");
                sampleFile = Sample1.RunSample1(outdir);
                Console.WriteLine("Sample 1 created: {0}", sampleFile);
                Console.WriteLine();

              
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: {0}", ex.Message);
                Console.WriteLine();
                Console.WriteLine("Press the return key to exit...");
                Console.Read();
            }
        }

    }
}
