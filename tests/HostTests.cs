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
            add { }
            remove { }
        }

        public event FormClosingEventHandler WindowClosing
        {
            add { }
            remove { }
        }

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
            this.FileName = CheckerTests.DataFile("Clean13.ldf");
            IConsistencyCheckerUI ui = ConsistencyCheckerUIModule.CreateConsistencyCheckerUI(false, this.FileName, this);
            ToolStripItem runChecks = ui.Control.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Run Checks");
            Assert.Same(this, ui.Host);

            this.FileName = null;
            this.DocumentChanged(this, EventArgs.Empty);
            Assert.False(runChecks.Enabled);
            Assert.True(ui.CheckFileOpenOrClose());

            this.FileName = CheckerTests.DataFile("Clean13.ldf");
            this.DocumentChanged(this, EventArgs.Empty);
            Assert.True(runChecks.Enabled);

            ui.Close();
            ui.Control.Dispose();
        }
    }
}
