/*
 * Declares what a Windows Forms front end for a consistency checker exposes: its control, host and
 * checker, report writing, two error-text providers, and progress events.
 */
using Vector.FileEditors.LINConsistencyChecker.Checks;
using Vector.FileEditors.LINConsistencyChecker.UI.Output;
using System.Windows.Forms;

namespace Vector.FileEditors.LINConsistencyChecker.UI
{
    public interface IConsistencyCheckerUI
    {

        Control Control { get; }

        ILINConsistencyCheckerHost Host { get; }

        IConsistencyChecker CheckerInstance { get; }

        void Close();

        void WriteReport(string filePath, string ldfPath);

        bool CheckFileOpenOrClose();

        void ShowLINConsistencyChecker();

        IErrorTextProvider ClipboardErrorTextProvider { get; }

        IErrorTextProvider ReportErrorTextProvider { get; }

        /// <summary>
        /// Its type is PercentageEventArgs, used here as the delegate type, so handlers must match
        /// that signature, not EventHandler.
        /// </summary>
        event PercentageEventArgs SingleCheckFinished;

        event EmptyEventArgs CheckerControlFetched;

    }
}
