using System.Collections.Generic;
using System.IO;
using LinConsistencyChecker.API;
using Vector.FileEditors.LINConsistencyChecker.Checks;

namespace Vector.FileEditors.LINConsistencyChecker
{
    /// <summary>
    /// Raised after each single check with the share of the checks done so far, in percent.
    /// </summary>
    public delegate void PercentageEventArgs(int percentage);

    /// <summary>
    /// Runs the consistency checks on one LIN description file at a time.
    /// </summary>
    public interface IConsistencyChecker
    {
        /// <summary>
        /// Makes a new reader for the file at the given path; earlier results are dropped.
        /// </summary>
        void SetSourceData(string path);

        /// <summary>
        /// Makes a new reader for the data of the given stream; earlier results are dropped.
        /// </summary>
        void SetSourceData(Stream data);

        /// <summary>
        /// The reader of the current data, or null before any data was set.
        /// </summary>
        LDFReader LdfReader { get; }

        /// <summary>
        /// Builds the list of checks for the file's LIN version when needed, then runs each of them.
        /// </summary>
        CheckBuilder CheckBuilder { get; }

        void RunChecks();

        /// <summary>
        /// False until the checks ran on the current data; then true, with the findings ordered by
        /// check and the categories in the order basic, format, modelling, parameter, mapping.
        /// </summary>
        bool GetCheckResults(out IList<ILINCheckError> results);

        /// <summary>
        /// Drops the results of the last run.
        /// </summary>
        void Reset();

        /// <summary>
        /// Removes the temporary files of every reader this checker made.
        /// </summary>
        void Close();

        event PercentageEventArgs SingleCheckFinished;
    }
}
