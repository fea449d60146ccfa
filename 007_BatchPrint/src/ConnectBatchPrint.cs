/*
 * Hands a semicolon-separated list of drawing paths to a new BatchPrintLib print task, and tests
 * whether the BatchPrintLib application object can be created.
 */
using System;
using System.Text;
using BatchPrintLib;
namespace BatchPrint
{
    public class ConnectBatchPrint
    {
        public void Print(string PrintName, StringBuilder FilePatchList)
        {
            BatchPrintLib.Application App = new BatchPrintLib.ApplicationClass();
            PrintTask PrintTask = App.PrintTasks.New(PrintName);
            // A trailing semicolon yields an empty entry, which is passed to AddDrawing like any
            // path.
            string[] PatchList = FilePatchList.ToString().Split(';');
            foreach (string File in PatchList)
            {
                // Failures are swallowed per file, so a bad path is skipped and later ones are
                // still added.
                try
                {
                    PrintTask.AddDrawing(File);
                }
                catch
                { }
            }
            // Called once, after every drawing has been added.
            PrintTask.Rearrange();
        }

        public bool CkeckBatchPrint()
        {
            try
            {
                // Creating the object is the whole check; any exception means false.
                BatchPrintLib.Application App = new BatchPrintLib.ApplicationClass();
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }
    }
}
