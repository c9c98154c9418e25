/*
 * Starts the standalone checker: "-readonly" anywhere in the arguments makes it read-only, and the
 * first other argument, if any, is passed on as the file. The window runs only when the created UI
 * has a checker instance.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Vector.FileEditors.LINConsistencyChecker.UI
{
    /// <summary>
    /// The standalone program: LINConsistencyChecker.exe [-readonly] [file]
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            bool readOnly = args.Contains("-readonly");
            IConsistencyCheckerUI checkerUI = ConsistencyCheckerUIModule.CreateConsistencyCheckerUI(readOnly, args.FirstOrDefault(a => a != "-readonly"));
            if (checkerUI.CheckerInstance != null)
            {
                Application.Run((Form)checkerUI.Host);
            }
        }
    }
}
