/*
 * Declares a report writer, internal by default, that takes a report path, a source name and an
 * error list, then single errors with the checker UI.
 */
using System.Collections.Generic;

namespace Vector.FileEditors.LINConsistencyChecker.UI.Output
{
    interface IReportWriter
    {
        bool StartOutput(string reportFilePath, string sourceFileName, IList<ILINCheckError> errorList);
        bool WriteErrorToFile(ILINCheckError error, IConsistencyCheckerUI checkerInstance);
        void CloseFile();
    }
}
