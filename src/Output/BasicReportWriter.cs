using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LinConsistencyChecker.API.Errors;
using Vector.FileEditors.LINConsistencyChecker.UI.Resources;

namespace Vector.FileEditors.LINConsistencyChecker.UI.Output
{
    /// <summary>
    /// Writes the report as a text file. Each call opens and closes the file, so that nothing is
    /// lost when the writing stops without CloseFile.
    /// </summary>
    internal class BasicReportWriter : IReportWriter
    {
        private string reportFilePath;

        /// <summary>
        /// Writes the header: release, date, time, the checked file, the state and the counts.
        /// </summary>
        public bool StartOutput(string reportFilePath, string sourceFileName, IList<ILINCheckError> errorList)
        {
            this.reportFilePath = reportFilePath;
            IList<ILINCheckError> errors = errorList ?? new List<ILINCheckError>();
            bool failed = errors.Any(e => e.Severity == errorSeverity.Error);
            DateTime now = DateTime.Now;
            List<string> lines = new List<string>
            {
                CheckerUIResources.ReportHeaderRelease + typeof(BasicReportWriter).Assembly.GetName().Version,
                string.Format("{0} {1:yyyy-MM-dd}", CheckerUIResources.ReportDate, now),
                string.Format("{0} {1:HH:mm:ss}", CheckerUIResources.ReportTime, now),
                string.Format("{0} {1}", CheckerUIResources.ReportFilename, sourceFileName),
                string.Format("{0} {1}", CheckerUIResources.ReportState, failed ? CheckerUIResources.ReportStateFailed : CheckerUIResources.ReportStatePassed)
            };
            if (failed)
            {
                lines.Add(CheckerUIResources.ReportErrors);
            }
            if (errors.Any(e => e.Severity == errorSeverity.Warning))
            {
                lines.Add(CheckerUIResources.ReportWarnings);
            }
            lines.Add(string.Format("{0} {1}", CheckerUIResources.ReportNotifications, errors.Count(e => e.Severity == errorSeverity.Notification)));
            lines.Add(string.Empty);
            File.WriteAllLines(reportFilePath, lines);
            return true;
        }

        /// <summary>
        /// Writes the lines of the UI's report text provider for the finding; nothing for null.
        /// </summary>
        public bool WriteErrorToFile(ILINCheckError error, IConsistencyCheckerUI checkerInstance)
        {
            if (error == null || this.reportFilePath == null)
            {
                return false;
            }
            IErrorTextProvider provider = checkerInstance.ReportErrorTextProvider;
            provider.Load(error);
            List<string> lines = new List<string>();
            while (provider.NextLine())
            {
                lines.Add(provider.GetCurrentLine());
            }
            lines.Add(string.Empty);
            File.AppendAllLines(this.reportFilePath, lines);
            return true;
        }

        /// <summary>
        /// Ends the report: later findings are not written into it.
        /// </summary>
        public void CloseFile()
        {
            this.reportFilePath = null;
        }
    }
}
