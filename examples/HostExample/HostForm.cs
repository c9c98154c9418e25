/*
 * Shows how a host window embeds the checker's control. Main builds the form with the file named
 * by the first argument, asks ConsistencyCheckerUIModule for a UI bound to this host, and docks
 * its control to fill the form. The form answers the host interface with its file name, working
 * folder and a stream of the file. It also raises WindowOpened, WindowClosing and DocumentChanged
 * so the UI can follow the window. File > Close sets FileName to null and then raises
 * DocumentChanged.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Vector.FileEditors.LINConsistencyChecker.UI;

namespace LINConsistencyChecker.HostExample
{
    /// <summary>
    /// Another tool's window that embeds the checker: it does the host's part and no more.
    /// Start: LINConsistencyChecker.HostExample.exe [file]
    /// </summary>
    internal class HostForm : Form, ILINConsistencyCheckerHost
    {
        public HostForm(string fileName)
        {
            this.FileName = fileName;
            this.Text = "Host example";
            this.ClientSize = new Size(1000, 700);

            ToolStripMenuItem file = new ToolStripMenuItem("&File");
            file.DropDownItems.Add("&Close", null, this.OnCloseFileClick);
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(file);
            this.MainMenuStrip = menu;
            this.Controls.Add(menu);
        }

        public event EventHandler DocumentChanged;

        public event EventHandler WindowOpened;

        public event FormClosingEventHandler WindowClosing;

        /// <summary>
        /// The file the tool has open; null once File > Close closed it.
        /// </summary>
        public string FileName { get; set; }

        public string WorkingDir
        {
            // The folder the program runs from.
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public Stream GetTxtStream()
        {
            // Each call opens a new read stream, which the caller owns and must dispose.
            return File.OpenRead(this.FileName);
        }

        [STAThread]
        private static void Main(string[] args)
        {
            // With no argument FirstOrDefault gives null, so the host starts without a file.
            HostForm host = new HostForm(args.FirstOrDefault());
            IConsistencyCheckerUI checkerUI = ConsistencyCheckerUIModule.CreateConsistencyCheckerUI(false, host.FileName, host);
            Control control = checkerUI.Control;
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            // With the control first in the z-order, the menu strip keeps the top edge and the
            // filling control gets the rest of the window.
            control.BringToFront();
            Application.Run(host);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (this.WindowOpened != null)
            {
                this.WindowOpened(this, e);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Listeners get the same event args as the form, so they can set Cancel.
            base.OnFormClosing(e);
            if (this.WindowClosing != null)
            {
                this.WindowClosing(this, e);
            }
        }

        private void OnCloseFileClick(object sender, EventArgs e)
        {
            // Cleared before the event is raised, so handlers already see no open file.
            this.FileName = null;
            if (this.DocumentChanged != null)
            {
                this.DocumentChanged(this, EventArgs.Empty);
            }
        }
    }
}
