using Vector.FileEditors.LINConsistencyChecker;
using LinConsistencyChecker.API.SchemaDescriptions;

namespace LinConsistencyChecker.API.Errors
{
    /// <summary>
    /// The category of a check.
    /// </summary>
    public enum checkType
    {
        BasicChecks,
        FormatChecks,
        ModellingChecks,
        ParameterChecks,
        MappingChecks
    }

    /// <summary>
    /// How grave a finding is.
    /// </summary>
    public enum errorSeverity
    {
        Error,
        Warning,
        Notification
    }

    /// <summary>
    /// A finding, with the category and severity of the check that found it.
    /// </summary>
    internal class LINCheckError : ILINCheckError
    {
        public LINCheckError(XmlReader.Check check, int line, string inconsistency, string source, string constraint)
        {
            this.SourceCheckUid = (uint)check.ID;
            this.CheckType = check.Category;
            this.Severity = check.Severity;
            this.Line = line;
            this.Inconsistency = inconsistency;
            this.Source = source;
            this.Constraint = constraint;
        }

        public uint SourceCheckUid { get; private set; }

        public checkType CheckType { get; private set; }

        public errorSeverity Severity { get; private set; }

        public string Inconsistency { get; private set; }

        public string Source { get; private set; }

        public string Constraint { get; private set; }

        public int Line { get; private set; }
    }
}
