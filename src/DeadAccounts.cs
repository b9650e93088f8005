/*
 * Lists the .dbf files in the folder named by the first command-line argument and prints each file
 * name beside its part before the first dot. A helper also pulls the runs of digits out of a
 * string into a two-slot array.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace DeadAccounts {
    class DeadAccounts
    {
        static void Main(string[] args)
        {
            // Needs at least one argument, since args[0] is read directly.
            string[] FileList = OperationsWithFiles.GetFileList(args[0]);
            foreach (string str in FileList)
            {
                Console.WriteLine("Filename = {0}, without Ext = {1}, Path = {2}", str, OperationsWithFiles.getFileNameBody(str), args[0]);
            }

        }
    }


    public class OperationsWithFiles
    {
        public static string[] GetFileList(string folder)
        {
            DirectoryInfo dir = new DirectoryInfo(folder);
            // Searches only the top level of the folder, not its subfolders.
            FileInfo[] info = dir.GetFiles("*.dbf");
            string[] fileName = new string[info.Length];
            int i = 0;
            foreach (FileInfo f in info)
            {
                fileName[i] = f.Name;
                ++i;
            }
            return fileName;
        }

        public static string getFileNameBody(string file)
        {
            // Keeps the text before the first dot, so "a.b.dbf" gives "a", and a name without a
            // dot comes back whole.
            return file.Split('.')[0];
        }
        public static string[] getMonthAndYear(string dateFromFile)
        {
            string[] fileExpDate = new string[2];

            Regex MonthYears = new Regex(@"\d+");
            MatchCollection Months = MonthYears.Matches(dateFromFile);
            int i = 0;
            foreach (Match m in Months)
            {
                // The pattern has no capture groups, so each match yields only group 0, the whole
                // run: "05 2023" gives {"05", "2023"}.
                for(int j = 0; j < m.Groups.Count; ++j)
                {
                    fileExpDate[i] = m.Groups[j].Value;
                }
                ++i;
            }
            return fileExpDate;
        }
    }

    public struct account
    {
        string telephone;
        string acc;
        int amount;
    };
}
