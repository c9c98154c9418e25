// Stand-in for the document of the commercial syntax editor control library (namespace
// ActiproSoftware.SyntaxEditor): plain text with undo and redo. A language definition is read and
// its name kept, but there is no syntax highlighting.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace ActiproSoftware.SyntaxEditor
{
    /// <summary>
    /// Who changes the document.
    /// </summary>
    public enum DocumentModificationType
    {
        User
    }

    /// <summary>
    /// The line ending that SaveFile writes.
    /// </summary>
    public enum LineTerminator
    {
        CarriageReturnNewline
    }

    public delegate void UndoRedoStateChangedEventHandler(object sender, UndoRedoStateChangedEventArgs e);

    /// <summary>
    /// Raised when CanUndo or CanRedo may have changed.
    /// </summary>
    public class UndoRedoStateChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The text that a SyntaxEditor shows, with line breaks held as '\n'.
    /// </summary>
    public class Document
    {
        private bool readOnly;

        public Document()
        {
            this.Text = string.Empty;
            this.Lines = new LineCollection(this);
            this.UndoRedo = new UndoRedoManager(this);
        }

        public event UndoRedoStateChangedEventHandler UndoRedoStateChanged;

        /// <summary>
        /// Raised when the text or ReadOnly is changed other than by typing in the editor.
        /// </summary>
        internal event EventHandler Changed;

        public int AutoLineNumberingBase { get; set; }

        public string HeaderText { get; set; }

        public bool LineModificationMarkingEnabled { get; set; }

        /// <summary>
        /// Stops typing and inserts.
        /// </summary>
        public bool ReadOnly
        {
            get { return this.readOnly; }
            set
            {
                this.readOnly = value;
                this.RaiseChanged();
            }
        }

        public string Text { get; private set; }

        public LineCollection Lines { get; private set; }

        public UndoRedoManager UndoRedo { get; private set; }

        /// <summary>
        /// The name of the language definition last loaded.
        /// </summary>
        internal string LanguageName { get; private set; }

        /// <summary>
        /// Where the caret goes after the last change.
        /// </summary>
        internal int CaretOffset { get; set; }

        /// <summary>
        /// Replaces the text with the file's and clears the undo history.
        /// </summary>
        public void LoadFile(string path)
        {
            this.Text = Normalize(File.ReadAllText(path));
            this.CaretOffset = 0;
            this.UndoRedo.Clear();
            this.RaiseChanged();
        }

        /// <summary>
        /// Writes the text with the given line ending.
        /// </summary>
        public void SaveFile(string path, LineTerminator terminator)
        {
            File.WriteAllText(path, this.Text.Replace("\n", "\r\n"));
        }

        /// <summary>
        /// Inserts text at the offset, as an undoable step; refused (false) while ReadOnly.
        /// </summary>
        public bool InsertText(DocumentModificationType type, int offset, string text)
        {
            return this.Replace(offset, 0, text);
        }

        /// <summary>
        /// Reads a language definition; malformed XML throws.
        /// </summary>
        /// <param name="flags">not used: the definitions here are plain XML</param>
        public void LoadLanguageFromXml(Stream stream, int flags)
        {
            XElement root = XDocument.Load(stream).Root;
            this.LanguageName = (string)root.Attribute("Title") ?? root.Name.LocalName;
        }

        /// <summary>
        /// Replaces length characters at offset with text, as an undoable step; refused while
        /// ReadOnly.
        /// </summary>
        internal bool Replace(int offset, int length, string text)
        {
            if (this.ReadOnly)
            {
                return false;
            }
            offset = Math.Max(0, Math.Min(offset, this.Text.Length));
            length = Math.Min(length, this.Text.Length - offset);
            text = Normalize(text);
            this.UndoRedo.Record(offset);
            this.Text = this.Text.Substring(0, offset) + text + this.Text.Substring(offset + length);
            this.CaretOffset = offset + text.Length;
            this.RaiseChanged();
            return true;
        }

        /// <summary>
        /// Takes the text that the user typed in the editor, as an undoable step.
        /// </summary>
        internal void TakeTypedText(string text, int caret)
        {
            this.UndoRedo.Record(caret);
            this.Text = Normalize(text);
            this.CaretOffset = caret;
        }

        /// <summary>
        /// Puts back a text from the undo history.
        /// </summary>
        internal void Restore(string text, int caret)
        {
            this.Text = text;
            this.CaretOffset = caret;
            this.RaiseChanged();
        }

        internal void RaiseUndoRedoStateChanged()
        {
            if (this.UndoRedoStateChanged != null)
            {
                this.UndoRedoStateChanged(this, new UndoRedoStateChangedEventArgs());
            }
        }

        private static string Normalize(string text)
        {
            return text.Replace("\r\n", "\n").Replace('\r', '\n');
        }

        private void RaiseChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// The lines of a document.
    /// </summary>
    public class LineCollection
    {
        private readonly Document document;

        internal LineCollection(Document document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return this.document.Text.Split('\n').Length; }
        }
    }

    /// <summary>
    /// The undo and redo history of a document: the text before each change.
    /// </summary>
    public class UndoRedoManager
    {
        private readonly Document document;
        private readonly Stack<KeyValuePair<string, int>> undo = new Stack<KeyValuePair<string, int>>();
        private readonly Stack<KeyValuePair<string, int>> redo = new Stack<KeyValuePair<string, int>>();

        internal UndoRedoManager(Document document)
        {
            this.document = document;
        }

        public bool CanUndo
        {
            get { return this.undo.Count > 0; }
        }

        public bool CanRedo
        {
            get { return this.redo.Count > 0; }
        }

        public void Undo()
        {
            this.Step(this.undo, this.redo);
        }

        public void Redo()
        {
            this.Step(this.redo, this.undo);
        }

        internal void Clear()
        {
            this.undo.Clear();
            this.redo.Clear();
            this.document.RaiseUndoRedoStateChanged();
        }

        /// <summary>
        /// Keeps the text before a change; a new change drops what could be redone.
        /// </summary>
        internal void Record(int caret)
        {
            this.undo.Push(new KeyValuePair<string, int>(this.document.Text, caret));
            this.redo.Clear();
            this.document.RaiseUndoRedoStateChanged();
        }

        private void Step(Stack<KeyValuePair<string, int>> from, Stack<KeyValuePair<string, int>> to)
        {
            if (from.Count == 0 || this.document.ReadOnly)
            {
                return;
            }
            KeyValuePair<string, int> state = from.Pop();
            to.Push(new KeyValuePair<string, int>(this.document.Text, state.Value));
            this.document.Restore(state.Key, state.Value);
            this.document.RaiseUndoRedoStateChanged();
        }
    }
}
