/*
 * The test class itself serves as the host the UI is created with: the test sets its file name and
 * raises DocumentChanged and WindowClosing by hand, while WindowOpened drops every subscriber.
 * Clearing and restoring the file name shows the Run Checks button following whether a file is
 * open, and closing the host afterwards must leave the file on disk unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vector.FileEditors.LINConsistencyChecker.UI;
using Xunit;

namespace LINConsistencyChecker.Tests
{
    public class HostTests : ILINConsistencyCheckerHost
    {
        public event EventHandler DocumentChanged;

        public event EventHandler WindowOpened
        {
            // Subscriptions are discarded, so the UI never gets a window-opened notification from
            // this host.
            add { }
            remove { }
        }

        public event FormClosingEventHandler WindowClosing;

        public string FileName { get; set; }

        public string WorkingDir
        {
            get { return Path.GetTempPath(); }
        }

        public Stream GetTxtStream()
        {
            return File.OpenRead(this.FileName);
        }

        [Fact]
        public void AHostThatClosesAndReopensItsFileSwitchesRunChecks()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ldf");
            File.Copy(CheckerTests.DataFile("Clean13.ldf"), path);
            this.FileName = path;
            IConsistencyCheckerUI ui = ConsistencyCheckerUIModule.CreateConsistencyCheckerUI(false, this.FileName, this);
            ToolStripItem runChecks = ui.Control.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Run Checks");
            Assert.Same(this, ui.Host);

            this.FileName = null;
            // Invoking the event directly throws NullReferenceException if the UI never
            // subscribed, so this also proves the subscription.
            this.DocumentChanged(this, EventArgs.Empty);
            Assert.False(runChecks.Enabled);
            Assert.True(ui.CheckFileOpenOrClose());

            this.FileName = path;
            this.DocumentChanged(this, EventArgs.Empty);
            Assert.True(runChecks.Enabled);

            // The closed file is not saved over with the emptied editor when the host closes.
            Assert.Empty(UiTests.Answering(() => this.WindowClosing(this, new FormClosingEventArgs(CloseReason.UserClosing, false)), "Yes"));
            Assert.Equal(File.ReadAllText(CheckerTests.DataFile("Clean13.ldf")), File.ReadAllText(path));

            ui.Close();
            ui.Control.Dispose();
            File.Delete(path);
        }
    }
}
