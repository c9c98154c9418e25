/*
 * Runs the LIN consistency checker end to end on test files and on generated text, and pins down
 * which checks report at which lines. Check creates a checker, loads a path, runs the checks,
 * asserts that results came back and closes the checker before returning them. CheckText wraps
 * Check around a temporary .ldf file that is deleted afterwards. Findings are compared as
 * "uid@line" strings in the order the checker returns them, so a change in that order fails the
 * tests as surely as a missing finding would. The last test covers the checker's lifecycle from
 * loading to closing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LinConsistencyChecker.API.Errors;
using Vector.FileEditors.LINConsistencyChecker;
using Xunit;

namespace LINConsistencyChecker.Tests
{
    public class CheckerTests
    {
        /// <summary>
        /// Test files sit in a Data folder under the test assembly's base directory.
        /// </summary>
        internal static string DataFile(string name)
        {
            return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        internal static IList<ILINCheckError> Check(string path)
        {
            IConsistencyChecker checker = ConsistencyCheckerModule.CreateLINConsistencyChecker(false);
            checker.SetSourceData(path);
            checker.RunChecks();
            IList<ILINCheckError> results;
            // GetCheckResults reports whether results exist; after RunChecks it must be true, or
            // the helper fails the test before any comparison.
            Assert.True(checker.GetCheckResults(out results));
            // The checker is closed before the list is returned, so callers use the list after
            // Close.
            checker.Close();
            return results;
        }

        private static IList<ILINCheckError> CheckText(string text)
        {
            // A random name in the temp folder keeps repeated runs from reusing or colliding with
            // an earlier file.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ldf");
            File.WriteAllText(path, text);
            try
            {
                return Check(path);
            }
            finally
            {
                // The finally block deletes the file whether Check returns or one of its
                // assertions throws.
                File.Delete(path);
            }
        }

        [Fact]
        public void FaultsOfEveryCategoryAreFoundAtTheirLines()
        {
            IList<ILINCheckError> results = Check(DataFile("Faults.ldf"));

            // Lines are zero-based, and a repeated entry such as "20@7" twice means two findings
            // of the same check on the same line; the 34 entries match the 34 findings the report
            // test counts.
            string[] expected =
            {
                "1@1", "3@3", "10@1", "11@0", "14@30", "15@32",
                "20@7", "20@7", "21@11", "22@12", "23@24", "24@22", "25@21", "25@25", "26@24", "27@13", "28@38",
                "30@2", "31@11", "32@12", "33@27", "34@24", "35@20", "35@21", "36@6",
                "40@20", "40@21", "40@21", "41@11", "41@15", "42@25", "43@27", "44@42", "44@42"
            };
            Assert.Equal(expected, results.Select(r => r.SourceCheckUid + "@" + r.Line));
            Assert.Equal(checkType.MappingChecks, results.Last().CheckType);
            // The first uid 41 finding has notification severity, not error.
            Assert.Equal(errorSeverity.Notification, results.First(r => r.SourceCheckUid == 41).Severity);
            // Single also asserts that exactly one uid 33 finding exists; its Source names section
            // and item, and Constraint holds the allowed range as text.
            ILINCheckError idRange = results.Single(r => r.SourceCheckUid == 33);
            Assert.Equal("Frames: F3", idRange.Source);
            Assert.Equal("0..59", idRange.Constraint);
        }

        [Theory]
        [InlineData("Door.ldf")]
        [InlineData("Clean13.ldf")]
        public void CleanFilesGiveNoFinding(string name)
        {
            // Door.ldf is taken from an examples folder reached by going up from the Data folder:
            // ".." gives the base directory, then four more levels up; every other name comes from
            // Data.
            string path = name == "Door.ldf" ? Path.Combine(DataFile(".."), "..", "..", "..", "..", "examples", name) : DataFile(name);
            Assert.Empty(Check(path));
        }

        [Fact]
        public void ASyntaxFaultIsAFindingAndParsingGoesOn()
        {
            IList<ILINCheckError> results = CheckText(
                "LIN_description_file;\nLIN_protocol_version = \"2.1\"\nLIN_language_version = \"2.1\";\n" +
                "LIN_speed = 19.2 kbit;\nNodes {\n  Master M, 5 ms, 0.1 ms;\n  Slaves: S1;\n}\n" +
                "Signals {\n  A: 8, 0, S1, Ghost;\n}\nFrames {\n}\n");

            Assert.Equal(new[] { "2@1", "2@5", "12@3", "13@0", "22@9", "41@9" }, results.Select(r => r.SourceCheckUid + "@" + r.Line));
        }

        [Fact]
        public void ResultsExistOnlyAfterARunOnTheCurrentData()
        {
            IConsistencyChecker checker = ConsistencyCheckerModule.CreateLINConsistencyChecker(false);
            checker.SetSourceData(DataFile("Clean13.ldf"));
            IList<ILINCheckError> results;
            // Source data alone yields no results; GetCheckResults stays false until a run.
            Assert.False(checker.GetCheckResults(out results));

            List<int> progress = new List<int>();
            checker.SingleCheckFinished += progress.Add;
            checker.RunChecks();
            Assert.True(checker.GetCheckResults(out results));
            // Each finished check reports a progress value, and the last one of a run is 100.
            Assert.Equal(100, progress.Last());

            checker.Reset();
            Assert.False(checker.GetCheckResults(out results));
            // The reader's temporary copy path is read before Close, because Close must delete
            // that file.
            string tmp = checker.LdfReader.TmpPath;
            checker.Close();
            Assert.False(File.Exists(tmp));
        }
    }
}
