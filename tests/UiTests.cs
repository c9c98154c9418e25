/*
 * Drives the standalone program through the real controls: opening files, running checks, editing,
 * saving, inserting section templates, NCF and read-only modes, and writing reports. Each test
 * opens a copy of a data file in a temporary folder owned by the test instance, and Dispose closes
 * the UI and deletes that folder. Because the window runs on the test thread, Pump spins the
 * message loop after each action, and Answering uses a WinForms timer to click through modal
 * dialogs that would otherwise block the test. Parallel test runs are switched off for the
 * assembly so these window tests never run at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraTreeList;
using Vector.FileEditors.LINConsistencyChecker;
using Vector.FileEditors.LINConsistencyChecker.UI;
using Vector.FileEditors.LINConsistencyChecker.UI.Output;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LINConsistencyChecker.Tests
{
    /// <summary>
    /// The jobs of the standalone program, through ConsistencyCheckerUIModule and the real control.
    /// </summary>
    public class UiTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private IConsistencyCheckerUI ui;

        public UiTests()
        {
            Directory.CreateDirectory(this.folder);
        }

        public void Dispose()
        {
            // ui stays null if a test fails before Open creates it.
            if (this.ui != null)
            {
                this.ui.Close();
            }
            // The recursive delete removes the copies and any report written into the folder; it
            // throws if a file there is still read-only.
            Directory.Delete(this.folder, true);
        }

        private SyntaxEditor Editor
        {
            // Found on each access by a depth-first search of the control tree.
            get { return Find<SyntaxEditor>(this.ui.Control); }
        }

        /// <summary>
        /// Starts the program on a copy of a test file (or on text) and lets the window open.
        /// </summary>
        private string Open(string dataFile, string text = null, bool readOnly = false)
        {
            // The copy keeps the data file's name, so the UI sees the same name and extension,
            // e.g. Seat.ncf opening in NCF mode.
            string path = Path.Combine(this.folder, dataFile);
            if (text != null)
            {
                File.WriteAllText(path, text);
            }
            else
            {
                File.Copy(CheckerTests.DataFile(dataFile), path);
            }
            // No host is passed here; the tests later cast ui.Host to a Form, so the UI supplies
            // its own window.
            this.ui = ConsistencyCheckerUIModule.CreateConsistencyCheckerUI(readOnly, path);
            // Pumping lets the window finish opening; the opening test reads finding rows right
            // after Open.
            Pump();
            return path;
        }

        private static void Pump()
        {
            // Twenty rounds of DoEvents with 5 ms sleeps give roughly 100 ms of message handling;
            // it waits a fixed time, not for any condition.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Runs the action while a timer answers the dialogs that it opens, in turn: with the button
        /// of the answer's text, or else by typing the answer (a file name) and accepting. Returns
        /// the answered dialogs' captions.
        /// </summary>
        internal static List<string> Answering(Action action, params string[] answers)
        {
            List<Form> answered = new List<Form>();
            List<string> captions = new List<string>();
            // The timer lives on the UI thread, so it ticks only while messages are processed,
            // which includes the modal loop of a dialog the action opens.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The newest modal form not yet answered is taken, so a dialog opened on top
                    // of another, such as an error box after a failed save dialog, gets the next
                    // answer.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !answered.Contains(f));
                    // Once every answer is used, further dialogs are left alone; ticks with no
                    // dialog do nothing.
                    if (dialog != null && answered.Count < answers.Length)
                    {
                        string answer = answers[answered.Count];
                        answered.Add(dialog);
                        captions.Add(dialog.Text);
                        // The answer is matched against button captions exactly, e.g. "Yes" or
                        // "OK".
                        Button button = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer);
                        if (button == null)
                        {
                            // With no matching button the answer is typed into the focused
                            // control, e.g. a file dialog's name box, and the dialog's accept
                            // button is clicked.
                            dialog.ActiveControl.Text = answer;
                            button = (Button)dialog.AcceptButton;
                        }
                        button.PerformClick();
                    }
                };
                timer.Start();
                action();
                // Pumping after the action lets pending messages and ticks run before the timer is
                // disposed.
                Pump();
            }
            // Captions come in answering order; an empty list means no dialog opened, which the
            // host test relies on.
            return captions;
        }

        private static T Find<T>(Control root) where T : Control
        {
            // Depth-first: the root itself first, then each child in order; returns the first
            // match or null.
            return root as T ?? root.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        private ToolStripItem Item(string text)
        {
            IEnumerable<ToolStripItem> items = Find<ToolStrip>(this.ui.Control).Items.Cast<ToolStripItem>();
            // Searches level by level: the top-level items first, then every drop-down child of
            // that level, until a level is empty, so the shallowest match wins.
            for (IEnumerable<ToolStripItem> level = items; level.Any(); level = level.OfType<ToolStripDropDownItem>().SelectMany(d => d.DropDownItems.Cast<ToolStripItem>()))
            {
                ToolStripItem found = level.FirstOrDefault(i => i.Text == text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void Click(params string[] path)
        {
            ToolStripItem item = this.Item(path[0]);
            foreach (string next in path.Skip(1))
            {
                // The remaining path entries are followed only beneath the current item, so
                // Insert, LIN 2.0, Entire Definition picks that version's item even though the
                // same text appears under every version menu.
                item = ((ToolStripDropDownItem)item).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == next);
            }
            item.PerformClick();
            Pump();
        }

        /// <summary>
        /// The tree's rows, each indented by two spaces a level.
        /// </summary>
        private List<string> Rows()
        {
            List<string> rows = new List<string>();
            Action<TreeNodeCollection, string> walk = null;
            walk = (nodes, indent) =>
            {
                foreach (TreeNode node in nodes)
                {
                    rows.Add(indent + node.Text);
                    walk(node.Nodes, indent + "  ");
                }
            };
            // Top-level rows have no indent and each deeper level adds two spaces, e.g. "  No node
            // is defined twice" above "    Node 'S1' is defined twice...".
            walk(Find<TreeList>(this.ui.Control).Nodes, string.Empty);
            return rows;
        }

        [Fact]
        public void OpeningAnLdfRunsTheChecksAndGroupsTheFindings()
        {
            this.Open("Faults.ldf");
            List<string> rows = this.Rows();

            // The top-level rows are the categories with their counts: 2+4+11+8+9 gives 34, the
            // same number of findings the checker test expects for this file.
            Assert.Equal(new[] { "Basic (2 Errors)", "Format (4 Errors)", "Modeling (11 Errors)", "Parameter (8 Errors)", "Mapping (9 Errors)" }, rows.Where(r => !r.StartsWith(" ")));
            int group = rows.IndexOf("  No node is defined twice");
            // A finding row joins description, source, constraint and line with "  |  ".
            Assert.StartsWith("    Node 'S1' is defined twice  |  Nodes: S1  |  defined once  |  7", rows[group + 1]);
            Assert.Contains("  Publisher 'Ghost' of signal 'Sig2' is no defined node  |  Signals: Sig2  |  defined node  |  11", rows);

            // The first UI is closed before the second Open replaces it, since Dispose only closes
            // the last one.
            this.ui.Close();
            this.Open("Clean13.ldf");
            Assert.Equal(new[] { "No Error" }, this.Rows());
        }

        [Fact]
        public void RunChecksFollowsTheEditAndReportsProgress()
        {
            this.Open("Clean13.ldf");
            List<int> progress = new List<int>();
            this.ui.SingleCheckFinished += progress.Add;

            this.Editor.Document.InsertText(DocumentModificationType.User, 0, "Extra_section;\n");
            this.Click("Run Checks");

            Assert.Contains("  'Extra_section' is no known section or header statement  |  Extra_section  |  section or header statement  |  0", this.Rows());
            Assert.Equal(100, progress.Last());
        }

        [Fact]
        public void SaveFileWritesTheOriginalAndUndoRedoFollowTheEdits()
        {
            string path = this.Open("Clean13.ldf");
            Document document = this.Editor.Document;
            string original = document.Text;

            document.InsertText(DocumentModificationType.User, 0, "// saved\n");
            this.Click("Save File");
            // The saved file has CRLF line endings while the editor text keeps LF, as the Redo
            // assertion below shows.
            Assert.StartsWith("// saved\r\nLIN_description_file;\r\n", File.ReadAllText(path));

            // The ampersand is part of the item's Text, and Item compares Text exactly.
            this.Click("&Undo");
            Assert.Equal(original, document.Text);
            this.Click("&Redo");
            Assert.StartsWith("// saved\n", document.Text);

            // A failed Save As says so; a failed save at closing says so and keeps the window open.
            List<string> dialogs = Answering(() => this.Click("Save File As..."), Path.Combine(this.folder, new string('x', 300)), "OK");
            // The first caption belongs to the file dialog, the second to the message box
            // reporting that the save failed.
            Assert.Equal(new[] { "Save LDF", "LIN Consistency Checker" }, dialogs);
            document.InsertText(DocumentModificationType.User, 0, "// not saved\n");
            // A read-only file makes the save on closing fail.
            File.SetAttributes(path, FileAttributes.ReadOnly);
            Form window = (Form)this.ui.Host;
            // "Yes" accepts saving at closing and "OK" dismisses the error; the window must stay
            // open and the file keep its earlier content.
            dialogs = Answering(window.Close, "Yes", "OK");
            Assert.Equal(2, dialogs.Count);
            Assert.False(window.IsDisposed);
            Assert.StartsWith("// saved\r\n", File.ReadAllText(path));
            // Resetting the attribute lets Dispose delete the folder, which a read-only file would
            // stop.
            File.SetAttributes(path, FileAttributes.Normal);
        }

        [Theory]
        [InlineData("LIN 1.3", 12)]
        [InlineData("LIN 2.0", 15)]
        [InlineData("LIN 2.1", 14)]
        [InlineData("LIN 2.2", 14)]
        [InlineData("LIN ISO17987:2015", 13)]
        public void EntireDefinitionInsertsEverySectionInOrderWithoutSyntaxFault(string version, int parts)
        {
            // Empty text gives an empty document for the insert.
            this.Open("Empty.ldf", string.Empty);

            this.Click("Insert", version, "Entire Definition");
            this.Click("Run Checks");

            string text = this.Editor.Document.Text;
            Assert.StartsWith("LIN_description_file;\n\nLIN_protocol_version", text);
            // Blocks are counted by blank-line separators, so the expected count is the number of
            // blocks the template produces for that version.
            Assert.Equal(parts, text.Split(new[] { "\n\n" }, StringSplitOptions.None).Length);
            Assert.DoesNotContain(this.Rows(), r => r.Contains("Syntax error"));
            IList<ILINCheckError> results;
            this.ui.CheckerInstance.GetCheckResults(out results);
            Assert.DoesNotContain(results, r => r.SourceCheckUid == 2 || r.SourceCheckUid == 13 || r.SourceCheckUid == 15);
        }

        [Fact]
        public void InsertingASectionPutsItInItsPlace()
        {
            string text = File.ReadAllText(CheckerTests.DataFile("Clean13.ldf"));
            // Everything from "Frames {" up to Diagnostic_addresses is cut, so the insert must put
            // Frames back between the preceding section and Diagnostic_addresses.
            int start = text.IndexOf("Frames {");
            int end = text.IndexOf("Diagnostic_addresses");
            this.Open("NoFrames.ldf", text.Remove(start, end - start));

            this.Click("Insert", "LIN 1.3", "Required Definition", "Frames");

            string edited = this.Editor.Document.Text;
            // Matches takes a regular expression, hence the escaped braces; a blank line must
            // separate the new section from its neighbours on both sides.
            Assert.Matches("SeatData: 64, \\{0, 0, 0, 0, 0, 0, 0, 0\\}, Seat, ECU;\n}\n\nFrames {\n}\n\nDiagnostic_addresses", edited);
        }

        [Fact]
        public void AnNcfFileOpensInNcfMode()
        {
            this.Open("Seat.ncf");

            Form window = (Form)this.ui.Host;
            Assert.Equal("Network Configuration Input Editor", window.Text);
            // NCF mode collapses the first pane of the split container and hides the LDF-only menu
            // items.
            Assert.True(Find<SplitContainer>(this.ui.Control).Panel1Collapsed);
            Assert.False(this.Item("Run Checks").Visible);
            Assert.False(this.Item("Create Report...").Visible);
            Assert.False(this.Item("Insert").Visible);
            Assert.False(this.ui.CheckFileOpenOrClose());
        }

        [Fact]
        public void ReadOnlyModeLocksTheEditorAndTheWritingButtons()
        {
            this.Open("Clean13.ldf", readOnly: true);

            Assert.True(this.Editor.Document.ReadOnly);
            // InsertText returns false when the read-only document refuses the edit.
            Assert.False(this.Editor.Document.InsertText(DocumentModificationType.User, 0, "x"));
            Assert.False(this.Item("Run Checks").Enabled);
            Assert.False(this.Item("Create Report...").Enabled);
            Assert.False(this.Item("Save File").Enabled);
        }

        [Fact]
        public void WriteReportWritesTheHeaderAndEachFinding()
        {
            string path = this.Open("Faults.ldf");
            string report = Path.Combine(this.folder, "report.txt");

            // The second argument is the name the report prints on its "Name:" line.
            this.ui.WriteReport(report, path);

            string[] lines = File.ReadAllLines(report);
            Assert.StartsWith("LIN ConsistencyTools - ", lines[0]);
            Assert.Equal(new[] { "Name: " + path, "state: FAILED", "There were some errors", "notifications: 3", string.Empty }, lines.Skip(3).Take(5));
            Assert.Equal(new[] { "checkNr: 1", "line: 1", "source: Header", "description: The file does not start with 'LIN_description_file;'" }, lines.Skip(8).Take(4));
            // Each finding takes five lines, four fields and a blank separator, so 34 findings
            // give 8 + 170 = 178 lines.
            Assert.Equal(8 + (34 * 5), lines.Length);

            IList<ILINCheckError> results;
            this.ui.CheckerInstance.GetCheckResults(out results);
            IErrorTextProvider provider = this.ui.ClipboardErrorTextProvider;
            // The clipboard text uses the same four fields for one finding, joined by
            // Environment.NewLine, with no blank line after them.
            provider.Load(results.Single(r => r.SourceCheckUid == 33));
            Assert.Equal(string.Join(Environment.NewLine, "checkNr: 33", "line: 27", "source: Frames: F3", "description: ID 60 of frame 'F3' is out of range"), provider.ToString());

            // The temporary copy's path is read before Close, which must delete the copy.
            string copy = this.ui.CheckerInstance.LdfReader.TmpPath;
            this.ui.Close();
            Assert.False(File.Exists(copy));
            this.Open("Clean13.ldf");
            this.ui.WriteReport(report, "Clean13.ldf");
            Assert.Equal("state: PASSED", File.ReadAllLines(report)[4]);
        }
    }
}
