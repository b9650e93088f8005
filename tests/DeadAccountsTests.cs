/*
 * Runs the program's entry point on a temporary folder holding two .dbf files and one .txt file,
 * capturing console output to check that only the .dbf files are listed, and checks that a
 * month/year string splits as month then year.
 */
using System;
using System.IO;
using Xunit;

namespace DeadAccounts.Tests
{
    public class DeadAccountsTests
    {
        [Fact]
        public void MainListsOnlyTheDbfFilesOfTheFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "a.dbf", "b.dbf", "c.txt" })
                File.WriteAllText(Path.Combine(folder, name), "");
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The folder is passed as the single command-line argument, so Main writes into
                // the captured StringWriter.
                typeof(OperationsWithFiles).Assembly.EntryPoint.Invoke(null, new object[] { new[] { folder } });
            }
            finally
            {
                // In finally, so the console is restored and the folder removed even if Main
                // throws.
                Console.SetOut(console);
                Directory.Delete(folder, true);
            }
            string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Ordinal sorting makes the assertion independent of file enumeration order.
            Array.Sort(lines, StringComparer.Ordinal);
            Assert.Equal(new[]
            {
                "Filename = a.dbf, without Ext = a, Path = " + folder,
                "Filename = b.dbf, without Ext = b, Path = " + folder,
            }, lines);
        }

        [Fact]
        public void GetMonthAndYearGivesMonthThenYear()
        {
            Assert.Equal(new[] { "5", "2023" }, OperationsWithFiles.getMonthAndYear("5/2023"));
        }
    }
}
