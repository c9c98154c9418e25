// Stand-in for the go-to-line dialog of the commercial syntax editor control library (namespace
// ActiproSoftware.SyntaxEditor): asks for a line number and goes there.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>
    /// A dialog that asks for a line number, counted from the document's AutoLineNumberingBase,
    /// and puts the editor's caret there.
    /// </summary>
    public class GoToLineForm : Form
    {
        private readonly SyntaxEditor editor;
        private readonly NumericUpDown lineBox = new NumericUpDown();

        public GoToLineForm(SyntaxEditor editor)
        {
            this.editor = editor;
            int lineBase = editor.Document.AutoLineNumberingBase;
            this.Text = "Go To Line";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(260, 90);

            Label label = new Label();
            label.Text = string.Format("Line number ({0} - {1}):", lineBase, lineBase + editor.Document.Lines.Count - 1);
            label.SetBounds(10, 12, 240, 20);
            this.lineBox.Minimum = lineBase;
            this.lineBox.Maximum = lineBase + editor.Document.Lines.Count - 1;
            this.lineBox.SetBounds(10, 34, 240, 22);

            Button ok = new Button();
            ok.Text = "OK";
            ok.SetBounds(94, 60, 75, 25);
            ok.Click += new EventHandler(this.OnOkClick);
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(175, 60, 75, 25);

            this.Controls.AddRange(new Control[] { label, this.lineBox, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            this.editor.SelectedView.GoToLine((int)this.lineBox.Value - this.editor.Document.AutoLineNumberingBase, 0);
            this.DialogResult = DialogResult.OK;
        }
    }
}
