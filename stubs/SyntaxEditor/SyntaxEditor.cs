// Stand-in for the editor control of the commercial syntax editor control library (namespace
// ActiproSoftware.SyntaxEditor): a RichTextBox that shows and edits the text of its Document. No
// syntax highlighting, line number margin or bracket highlighting: those settings are kept only.
using System;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>
    /// A text editor control for a Document.
    /// </summary>
    public class SyntaxEditor : UserControl
    {
        private readonly RichTextBox textBox;
        private Document document;
        private bool showing;

        public SyntaxEditor()
        {
            this.textBox = new RichTextBox();
            this.textBox.Dock = DockStyle.Fill;
            this.textBox.WordWrap = false;
            this.textBox.AcceptsTab = true;
            this.textBox.DetectUrls = false;
            this.textBox.HideSelection = false;
            this.textBox.ScrollBars = RichTextBoxScrollBars.ForcedBoth;
            this.textBox.TextChanged += new EventHandler(this.OnTextBoxTextChanged);
            this.textBox.KeyDown += new KeyEventHandler(this.OnTextBoxKeyDown);
            this.Controls.Add(this.textBox);
            this.SelectedView = new EditorView(this);
            this.Caret = new Caret(this);
            this.Document = null;
        }

        /// <summary>
        /// The document shown; setting null gives the editor a new empty document.
        /// </summary>
        public Document Document
        {
            get { return this.document; }
            set
            {
                if (this.document != null)
                {
                    this.document.Changed -= new EventHandler(this.OnDocumentChanged);
                }
                this.document = value ?? new Document();
                this.document.Changed += new EventHandler(this.OnDocumentChanged);
                this.OnDocumentChanged(this.document, EventArgs.Empty);
            }
        }

        public EditorView SelectedView { get; private set; }

        public Caret Caret { get; private set; }

        public bool BracketHighlightingVisible { get; set; }

        public bool CurrentLineHighlightingVisible { get; set; }

        public int IndicatorMarginWidth { get; set; }

        public bool LineNumberMarginVisible { get; set; }

        public int LineNumberMarginWidth { get; set; }

        public int MinimumDisplayLineHeight { get; set; }

        internal RichTextBox TextBox
        {
            get { return this.textBox; }
        }

        /// <summary>
        /// Selects length characters at offset and scrolls them into view.
        /// </summary>
        internal void Select(int offset, int length)
        {
            this.textBox.Select(offset, length);
            this.textBox.ScrollToCaret();
        }

        /// <summary>
        /// Hands the focus on to the text box.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.textBox.Focus();
        }

        private void OnDocumentChanged(object sender, EventArgs e)
        {
            this.showing = true;
            bool textChanged = this.textBox.Text.Replace("\r\n", "\n") != this.document.Text;
            if (textChanged)
            {
                this.textBox.Text = this.document.Text;
            }
            this.textBox.ReadOnly = this.document.ReadOnly;
            this.textBox.Select(Math.Min(this.document.CaretOffset, this.textBox.TextLength), 0);
            this.showing = false;
            if (textChanged)
            {
                this.OnTextChanged(EventArgs.Empty);
            }
        }

        private void OnTextBoxTextChanged(object sender, EventArgs e)
        {
            if (!this.showing)
            {
                this.document.TakeTypedText(this.textBox.Text, this.textBox.SelectionStart);
                this.OnTextChanged(e);
            }
        }

        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            this.OnKeyDown(e);
        }
    }

    /// <summary>
    /// The view of the editor's text.
    /// </summary>
    public class EditorView
    {
        private readonly SyntaxEditor editor;

        internal EditorView(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        /// <summary>
        /// Puts the caret at the start of the 0-based line, clamped to the text, and scrolls it into
        /// view.
        /// </summary>
        /// <param name="line">the 0-based line</param>
        /// <param name="linesAbove">not used: the line is scrolled into view as the text box does it</param>
        public void GoToLine(int line, int linesAbove)
        {
            string text = this.editor.Document.Text;
            int offset = 0;
            for (int i = 0; i < line && offset >= 0; i++)
            {
                offset = text.IndexOf('\n', offset);
                offset = offset < 0 ? -1 : offset + 1;
            }
            this.editor.Select(offset < 0 ? text.Length : offset, 0);
        }
    }

    /// <summary>
    /// The editor's caret.
    /// </summary>
    public class Caret
    {
        private readonly SyntaxEditor editor;

        internal Caret(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        /// <summary>
        /// The caret's character offset in the document.
        /// </summary>
        public int Offset
        {
            get { return this.editor.TextBox.SelectionStart; }
        }
    }
}
