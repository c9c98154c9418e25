using LinConsistencyChecker.API.Errors;

namespace Vector.FileEditors.LINConsistencyChecker
{
    /// <summary>
    /// One finding of a consistency check.
    /// </summary>
    public interface ILINCheckError
    {
        /// <summary>
        /// The number of the check that found it.
        /// </summary>
        uint SourceCheckUid { get; }

        checkType CheckType { get; }

        errorSeverity Severity { get; }

        /// <summary>
        /// The finding in words, naming the element.
        /// </summary>
        string Inconsistency { get; }

        /// <summary>
        /// The LDF element, e.g. "Frames: CEM_Frm1".
        /// </summary>
        string Source { get; }

        /// <summary>
        /// The rule that was broken, e.g. "0..59".
        /// </summary>
        string Constraint { get; }

        /// <summary>
        /// The 0-based line of the file.
        /// </summary>
        int Line { get; }
    }
}
