using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Vector.FileEditors.LINConsistencyChecker.UI.Resources;

namespace Vector.FileEditors.LINConsistencyChecker.UI.GUI
{
  /// <summary>
  /// The standalone main window: the host that takes the UI's control into itself.
  /// </summary>
  internal class ConsistencyCheckerWindow : Form, ILINConsistencyCheckerHost
  {
    private readonly ConsistencyCheckerUI checkerUI;

    /// <summary>
    /// A window for an LDF file.
    /// </summary>
    public ConsistencyCheckerWindow(ConsistencyCheckerUI checkerUI)
    {
      this.checkerUI = checkerUI;
      this.Text = CheckerUIResources.LINConsistencyCheckerLabel;
      this.ClientSize = new Size(1000, 700);
    }

    /// <summary>
    /// A window for an NCF file.
    /// </summary>
    public ConsistencyCheckerWindow(ConsistencyCheckerUI checkerUI, string fileName)
      : this(checkerUI)
    {
      this.FileName = fileName;
      this.Text = CheckerUIResources.NcfEditor;
    }

    /// <summary>
    /// Never raised: the standalone window opens and closes no file on its own, the control does.
    /// </summary>
    public event EventHandler DocumentChanged
    {
      add { }
      remove { }
    }

    public event EventHandler WindowOpened;

    public event FormClosingEventHandler WindowClosing;

    public string FileName { get; set; }

    /// <summary>
    /// The program's folder.
    /// </summary>
    public string WorkingDir
    {
      get { return AppDomain.CurrentDomain.BaseDirectory; }
    }

    /// <summary>
    /// The file that FileName names.
    /// </summary>
    public Stream GetTxtStream()
    {
      return File.OpenRead(this.FileName);
    }

    /// <summary>
    /// Takes the UI's control into the window, docked to fill it.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      Control control = this.checkerUI.Control;
      control.Dock = DockStyle.Fill;
      this.Controls.Add(control);
      base.OnLoad(e);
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
      base.OnFormClosing(e);
      if (this.WindowClosing != null)
      {
        this.WindowClosing(this, e);
      }
    }
  }
}
