/*
 * Turns one finding into four report lines (check number, line, source, description) and hands
 * them out as a cursor: Load rebuilds the list and puts the cursor before the first line, each
 * NextLine that returns true moves to the next line, and GetCurrentLine reads it.
 * BasicReportWriter.WriteErrorToFile calls Load once, then NextLine and GetCurrentLine in turn
 * until NextLine gives false.
 */
using System;
using System.Collections.Generic;
using Vector.FileEditors.LINConsistencyChecker.UI.Resources;

namespace Vector.FileEditors.LINConsistencyChecker.UI.Output
{
    /// <summary>
    /// The text of a finding, line by line: check number, line, source and description.
    /// </summary>
    internal class DefaultErrorTextProvider : IErrorTextProvider
    {
        private List<string> lines = new List<string>();
        /// <summary>
        /// -1 means no line is current yet, so GetCurrentLine gives null until the first successful
        /// NextLine.
        /// </summary>
        private int current = -1;

        public void Load(ILINCheckError err)
        {
            this.lines = new List<string>();
            this.current = -1;
            // A null finding leaves the list empty, so the first NextLine already returns false.
            if (err != null)
            {
                this.lines.Add(string.Format("{0} {1}", CheckerUIResources.ReportCheckNr, err.SourceCheckUid));
                // A null Line formats as nothing, so the line holds only its label and a space.
                this.lines.Add(string.Format("{0} {1}", CheckerUIResources.ReportLine, err.Line));
                this.lines.Add(string.Format("{0} {1}", CheckerUIResources.ReportSource, err.Source));
                this.lines.Add(string.Format("{0} {1}", CheckerUIResources.ReportDescription, err.Inconsistency));
            }
        }

        public bool NextLine()
        {
            // At the end the cursor stays on the last line, so later calls keep returning false
            // and GetCurrentLine still gives that line.
            if (this.current + 1 >= this.lines.Count)
            {
                return false;
            }
            this.current++;
            return true;
        }

        public string GetCurrentLine()
        {
            return this.current >= 0 && this.current < this.lines.Count ? this.lines[this.current] : null;
        }

        public override string ToString()
        {
            return string.Join(Environment.NewLine, this.lines);
        }
    }
}
