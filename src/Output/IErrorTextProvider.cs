/*
 * Declares a line-by-line text source for one loaded error, read through NextLine and
 * GetCurrentLine.
 */
using Vector.FileEditors.LINConsistencyChecker.UI.Output;

namespace Vector.FileEditors.LINConsistencyChecker.UI.Output
{
    public interface IErrorTextProvider
    {
        void Load(ILINCheckError err);

        bool NextLine();

        string GetCurrentLine();

        string ToString();
    }
}
