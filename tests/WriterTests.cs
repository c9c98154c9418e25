using System.IO;
using LinConsistencyChecker.API;
using Vector.FileEditors.LINConsistencyChecker;
using Xunit;

namespace LINConsistencyChecker.Tests
{
    public class WriterTests
    {
        [Fact]
        public void ASectionIsPlacedAfterItsNearestPresentPredecessor()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ldf");
            File.WriteAllText(path, "LIN_description_file;\nNodes {\n  Slaves: S1;\n}\n\nFrames {\n}\n");
            IConsistencyChecker checker = ConsistencyCheckerModule.CreateLINConsistencyChecker(false);
            checker.SetSourceData(path);
            LDFReader reader = checker.LdfReader;

            int line = 0;
            Assert.Equal("\nSignals {\n}\n", LDFWriter.InsertSignals21(reader, ref line).Replace("\r", string.Empty));
            Assert.Equal(4, line);

            LDFWriter.InsertScheduleTables13(reader, ref line);
            Assert.Equal(7, line);

            LDFWriter.InsertGlobDefIso(reader, ref line);
            Assert.Equal(1, line);

            // After the working copy is rewritten, Update makes the reader see only Frames, and
            // the Nodes insert then stores -1.
            File.WriteAllText(reader.TmpPath, "Frames {\n}\n");
            reader.Update();
            LDFWriter.InsertNodes22(reader, ref line);
            Assert.Equal(-1, line);

            line = 0;
            // With a null reader the 1.3 global definition text is still produced and the line is
            // set to -1.
            Assert.Contains("LIN_protocol_version = \"1.3\";", LDFWriter.InsertGlobDef13(null, ref line));
            Assert.Equal(-1, line);

            checker.Close();
            File.Delete(path);
        }
    }
}
