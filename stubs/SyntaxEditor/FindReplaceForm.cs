// Stand-in for the find/replace dialog of the commercial syntax editor control library (namespace
// ActiproSoftware.SyntaxEditor): find and replace boxes with Find Next, Replace and Replace All
// buttons that work on the editor's text and select the match.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>
    /// What the find/replace form searches for.
    /// </summary>
    public class FindReplaceOptions
    {
        /// <summary>
        /// Every button first copies the find text, replace text and match-case flag from the boxes
        /// into the shared options object, so the caller's object holds the last search. Replace
        /// and Replace All change the text through Document.Replace, so each is one undoable step
        /// and does nothing while the document is read-only.
        /// </summary>
        public string FindText { get; set; }

        public string ReplaceText { get; set; }

        public bool MatchCase { get; set; }
    }

    /// <summary>
    /// A form that finds and replaces text in a SyntaxEditor.
    /// </summary>
    public class FindReplaceForm : Form
    {
        private readonly SyntaxEditor editor;
        private readonly FindReplaceOptions options;
        private readonly TextBox findBox = new TextBox();
        private readonly TextBox replaceBox = new TextBox();
        private readonly CheckBox matchCaseBox = new CheckBox();
        private readonly Label status = new Label();

        public FindReplaceForm(SyntaxEditor editor, FindReplaceOptions options)
        {
            this.editor = editor;
            this.options = options;
            this.Text = "Find/Replace";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ClientSize = new Size(380, 130);
            this.AddRow("Find what:", this.findBox, 10);
            this.AddRow("Replace with:", this.replaceBox, 40);
            this.matchCaseBox.Text = "Match case";
            this.matchCaseBox.SetBounds(100, 68, 120, 22);
            this.status.SetBounds(10, 100, 200, 22);
            this.Controls.Add(this.matchCaseBox);
            this.Controls.Add(this.status);
            this.AddButton("Find Next", 8, delegate { this.FindNext(); });
            this.AddButton("Replace", 38, delegate { this.Replace(); });
            this.AddButton("Replace All", 68, delegate { this.ReplaceAll(); });
            this.AcceptButton = (IButtonControl)this.Controls[this.Controls.Count - 3];
            this.findBox.Text = options.FindText;
            this.replaceBox.Text = options.ReplaceText;
            this.matchCaseBox.Checked = options.MatchCase;
        }

        /// <summary>
        /// Hides instead of closing, so that the owner can show the same form again.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
            base.OnFormClosing(e);
        }

        private StringComparison Comparison
        {
            get { return this.options.MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase; }
        }

        private void AddRow(string caption, TextBox box, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(10, top + 3, 90, 20);
            box.SetBounds(100, top, 170, 22);
            this.Controls.Add(label);
            this.Controls.Add(box);
        }

        private void AddButton(string caption, int top, EventHandler click)
        {
            Button button = new Button();
            button.Text = caption;
            button.SetBounds(280, top, 90, 25);
            button.Click += click;
            this.Controls.Add(button);
        }

        private void TakeOptions()
        {
            this.options.FindText = this.findBox.Text;
            this.options.ReplaceText = this.replaceBox.Text;
            this.options.MatchCase = this.matchCaseBox.Checked;
        }

        /// <summary>
        /// Selects the next match after the selection, from the top again at the end.
        /// </summary>
        private bool FindNext()
        {
            this.TakeOptions();
            string text = this.editor.Document.Text;
            if (string.IsNullOrEmpty(this.options.FindText))
            {
                return false;
            }
            RichTextBox box = this.editor.TextBox;
            int start = Math.Min(box.SelectionStart + box.SelectionLength, text.Length);
            int found = text.IndexOf(this.options.FindText, start, this.Comparison);
            if (found < 0)
            {
                found = text.IndexOf(this.options.FindText, 0, this.Comparison);
            }
            this.status.Text = found < 0 ? "Not found." : string.Empty;
            if (found >= 0)
            {
                this.editor.Select(found, this.options.FindText.Length);
            }
            return found >= 0;
        }

        /// <summary>
        /// Replaces the selected match, then selects the next one.
        /// </summary>
        private void Replace()
        {
            this.TakeOptions();
            RichTextBox box = this.editor.TextBox;
            if (!string.IsNullOrEmpty(this.options.FindText) && string.Equals(box.SelectedText, this.options.FindText, this.Comparison))
            {
                this.editor.Document.Replace(box.SelectionStart, box.SelectionLength, this.options.ReplaceText ?? string.Empty);
            }
            this.FindNext();
        }

        /// <summary>
        /// Replaces every match in one undoable step.
        /// </summary>
        private void ReplaceAll()
        {
            this.TakeOptions();
            string text = this.editor.Document.Text;
            if (string.IsNullOrEmpty(this.options.FindText))
            {
                return;
            }
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            int count = 0;
            int position = 0;
            for (int found = text.IndexOf(this.options.FindText, this.Comparison); found >= 0; found = text.IndexOf(this.options.FindText, position, this.Comparison))
            {
                result.Append(text, position, found - position).Append(this.options.ReplaceText);
                position = found + this.options.FindText.Length;
                count++;
            }
            if (count > 0)
            {
                this.editor.Document.Replace(0, text.Length, result.Append(text, position, text.Length - position).ToString());
            }
            this.status.Text = string.Format("{0} replaced.", count);
        }
    }
}
