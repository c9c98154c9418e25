/*
 * Checks the parsed model three ways: the first top-level item must be the bare header statement,
 * each syntax fault the parser recorded becomes a report, and each top-level name must be a known
 * header statement or section.
 */
using System.Linq;
using LinConsistencyChecker.API;

namespace Vector.FileEditors.LINConsistencyChecker.Checks
{
    /// <summary>
    /// Checks 1 to 3: the header and the syntax of the file.
    /// </summary>
    internal static class BasicChecks
    {
        public static void StartsWithHeader(CheckContext context)
        {
            LdfItem first = context.Model.Items.FirstOrDefault();
            if (first == null || first.Name != "LIN_description_file" || first.Tokens.Count > 0 || first.Children != null)
            {
                context.Report(first != null ? first.Line : 0, "The file does not start with 'LIN_description_file;'", "Header", "LIN_description_file;");
            }
        }

        public static void WellFormed(CheckContext context)
        {
            foreach (LdfSyntaxFault fault in context.Model.Faults)
            {
                // The source shows the fault's 0-based line, the same number passed as the
                // report's line.
                context.Report(fault.Line, "Syntax error: " + fault.Message, "Line " + fault.Line, "LDF syntax");
            }
        }

        public static void KnownNames(CheckContext context)
        {
            foreach (LdfItem item in context.Model.Items)
            {
                if (!LdfModel.HeaderStatements.Contains(item.Name) && !LdfModel.Sections.Contains(item.Name))
                {
                    context.Report(item.Line, string.Format("'{0}' is no known section or header statement", item.Name), item.Name, "section or header statement");
                }
            }
        }
    }
}
