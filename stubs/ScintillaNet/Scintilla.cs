// Stand-in for the ScintillaNET editor control, which NuGet does not serve and which wraps native
// Windows code. It holds only the members iBAT calls, each doing the real editing work on a
// WinForms text box. End-of-line marks, whitespace colour, indentation guides and the margin
// width are held but not drawn, since a text box cannot draw them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNet
{
    public class Scintilla : TextBox
    {
        readonly List<string> history = new List<string> { "" };
        int historyAt;
        bool restoring;

        public Scintilla()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WordWrap = false;
            HideSelection = false;
            ScrollBars = ScrollBars.Both;
            MaxLength = int.MaxValue;
            // Mono's text box brings its own English menu, shown ahead of the program's
            // ContextMenuStrip.
            ContextMenu = null;
            Lines = new LineCollection(this);
            GoTo = new GoToHelper(this);
            Selection = new SelectionHelper(this);
            Clipboard = new ClipboardHelper(this);
            UndoRedo = new UndoRedoHelper(this);
            AutoComplete = new AutoCompleteHelper(this);
            FindReplace = new FindReplaceHelper(this);
        }

        public new LineCollection Lines { get; private set; }
        public GoToHelper GoTo { get; private set; }
        public SelectionHelper Selection { get; private set; }
        public ClipboardHelper Clipboard { get; private set; }
        public UndoRedoHelper UndoRedo { get; private set; }
        public AutoCompleteHelper AutoComplete { get; private set; }
        public FindReplaceHelper FindReplace { get; private set; }
        public LineMargin[] Margins { get; } = { new LineMargin() };
        public WhitespaceOptions Whitespace { get; } = new WhitespaceOptions();
        public IndentationOptions Indentation { get; } = new IndentationOptions();
        public EndOfLineOptions EndOfLine { get; } = new EndOfLineOptions();

        /// <summary>The selection's length; Mono's text box counts each line break in it twice.</summary>
        public override int SelectionLength
        {
            get { return SelectedText.Length; }
            set { base.SelectionLength = value; }
        }

        /// <summary>
        /// The text; the caret goes to its start with nothing selected, where Mono's text box
        /// would select it all when it next gets the focus.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Select(0, 0); }
        }

        /// <summary>The caret position.</summary>
        public int CurrentPos { get { return SelectionStart; } }

        /// <summary>Raised after every change of text, caret or selection, as the editor repaints.</summary>
        public new event PaintEventHandler Paint;

        /// <summary>Inserts at the caret; the caret ends after the inserted text.</summary>
        public void InsertText(string text)
        {
            SelectionLength = 0;
            SelectedText = text;
        }

        /// <summary>
        /// Inserts at a position; a selection or caret after it moves along with its text, one at
        /// the position stays in front of the new text.
        /// </summary>
        public void InsertText(int position, string text)
        {
            int start = SelectionStart, length = SelectionLength;
            Select(position, 0);
            SelectedText = text;
            if (start > position) start += text.Length;
            else if (start + length > position) length += text.Length;
            Select(start, length);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!restoring && Text != history[historyAt])
            {
                history.RemoveRange(historyAt + 1, history.Count - historyAt - 1);
                history.Add(Text);
                historyAt++;
            }
            base.OnTextChanged(e);
            // Mono redraws only the changed line, not the lines an insert pushes down.
            Invalidate();
            AutoComplete.Refresh();
            RaisePaint();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            AutoComplete.HandleKey(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            RaisePaint();
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            RaisePaint();
        }

        void RaisePaint()
        {
            if (Paint == null || !IsHandleCreated) return;
            using (Graphics g = CreateGraphics())
            {
                Paint(this, new PaintEventArgs(g, ClientRectangle));
            }
        }

        internal void Restore(int step)
        {
            int to = historyAt + step;
            if (to < 0 || to >= history.Count) return;
            historyAt = to;
            restoring = true;
            Text = history[to];
            restoring = false;
            Select(TextLength, 0);
        }
    }

    public class LineCollection
    {
        readonly Scintilla editor;
        internal LineCollection(Scintilla editor) { this.editor = editor; }

        public int Count { get { return editor.Text.Split('\n').Length; } }

        public Line this[int index]
        {
            get
            {
                string text = editor.Text;
                int start = 0;
                for (int i = 0; i < index; i++)
                {
                    int next = text.IndexOf('\n', start);
                    if (next < 0) throw new ArgumentOutOfRangeException("index");
                    start = next + 1;
                }
                int end = text.IndexOf('\n', start);
                return new Line(index, start, end < 0 ? text.Substring(start) : text.Substring(start, end + 1 - start));
            }
        }

        /// <summary>The line that holds the caret.</summary>
        public Line Current
        {
            get
            {
                string before = editor.Text.Substring(0, Math.Min(editor.CurrentPos, editor.TextLength));
                return this[before.Split('\n').Length - 1];
            }
        }
    }

    public class Line
    {
        readonly int index;
        internal Line(int index, int startPosition, string text)
        {
            this.index = index;
            StartPosition = startPosition;
            Text = text;
        }

        public int StartPosition { get; private set; }
        /// <summary>The line's text with its line break.</summary>
        public string Text { get; private set; }

        public override string ToString() { return "Line " + index; }
    }

    public class GoToHelper
    {
        readonly Scintilla editor;
        internal GoToHelper(Scintilla editor) { this.editor = editor; }

        public void Line(int number)
        {
            editor.Select(editor.Lines[number].StartPosition, 0);
            editor.ScrollToCaret();
        }
    }

    public class SelectionHelper
    {
        readonly Scintilla editor;
        internal SelectionHelper(Scintilla editor) { this.editor = editor; }

        public string Text { get { return editor.SelectedText; } set { editor.SelectedText = value; } }
        public int Start
        {
            get { return editor.SelectionStart; }
            set { editor.Select(value, Math.Max(End - value, 0)); }
        }
        public int End
        {
            get { return editor.SelectionStart + editor.SelectionLength; }
            set { editor.Select(Start, Math.Max(value - Start, 0)); }
        }
        // Mono's SelectAll selects nothing when the caret is at the end of a text that ends in a
        // line break.
        public void SelectAll() { editor.Select(0, editor.TextLength); }
    }

    public class ClipboardHelper
    {
        readonly Scintilla editor;
        internal ClipboardHelper(Scintilla editor) { this.editor = editor; }

        public void Cut() { editor.Cut(); }
        public void Copy() { editor.Copy(); }
        public void Paste() { editor.Paste(); }
    }

    public class UndoRedoHelper
    {
        readonly Scintilla editor;
        internal UndoRedoHelper(Scintilla editor) { this.editor = editor; }

        public void Undo() { editor.Restore(-1); }
        public void Redo() { editor.Restore(1); }
    }

    public class LineMargin
    {
        public int Width { get; set; }
    }

    public class WhitespaceOptions
    {
        public Color ForeColor { get; set; }
    }

    public class IndentationOptions
    {
        public bool ShowGuides { get; set; }
    }

    public class EndOfLineOptions
    {
        public bool IsVisible { get; set; }
    }

    /// <summary>
    /// A list of the entries that start with the word before the caret (letters, digits, _ and %),
    /// shown under it while the
    /// editor keeps the focus; Up, Down, Enter, Tab and Escape work on it, a click chooses.
    /// </summary>
    public class AutoCompleteHelper
    {
        readonly Scintilla editor;
        readonly ListBox box = new ListBox();

        internal AutoCompleteHelper(Scintilla editor)
        {
            this.editor = editor;
            box.Visible = false;
            box.Click += delegate { Choose(); };
        }

        public List<string> List { get; } = new List<string>();
        public char ListSeparator { get; set; } = ' ';
        public bool IsActive { get { return box.Visible; } }

        public void Show()
        {
            if (editor.IsHandleCreated)
                editor.BeginInvoke(new MethodInvoker(Fill));
            else
                Fill();
        }

        public void Cancel() { box.Visible = false; }

        int WordStart()
        {
            int start = editor.SelectionStart;
            while (start > 0 && (char.IsLetterOrDigit(editor.Text[start - 1]) || "_%".IndexOf(editor.Text[start - 1]) >= 0)) start--;
            return start;
        }

        void Fill()
        {
            int start = WordStart();
            string word = editor.Text.Substring(start, editor.SelectionStart - start);
            box.Items.Clear();
            foreach (string entry in string.Join(ListSeparator.ToString(), List).Split(ListSeparator))
            {
                if (entry != "" && word != "" && entry.StartsWith(word, StringComparison.OrdinalIgnoreCase))
                    box.Items.Add(entry);
            }
            if (box.Items.Count == 0 || editor.Parent == null) { Cancel(); return; }
            if (box.Parent != editor.Parent) editor.Parent.Controls.Add(box);
            Point caret = editor.GetPositionFromCharIndex(Math.Max(start, 0));
            box.SetBounds(editor.Left + caret.X, editor.Top + caret.Y + editor.Font.Height + 2, 200, 120);
            box.SelectedIndex = 0;
            box.Visible = true;
            box.BringToFront();
        }

        internal void Refresh()
        {
            if (IsActive) Fill();
        }

        internal void HandleKey(KeyEventArgs e)
        {
            if (!IsActive) return;
            switch (e.KeyCode)
            {
                case Keys.Up: box.SelectedIndex = Math.Max(box.SelectedIndex - 1, 0); break;
                case Keys.Down: box.SelectedIndex = Math.Min(box.SelectedIndex + 1, box.Items.Count - 1); break;
                case Keys.Return:
                case Keys.Tab: Choose(); break;
                case Keys.Escape: Cancel(); break;
                default: return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        void Choose()
        {
            if (box.SelectedItem == null) return;
            string entry = (string)box.SelectedItem;
            Cancel();
            int start = WordStart();
            editor.Select(start, editor.SelectionStart - start);
            editor.SelectedText = entry;
            editor.Focus();
        }
    }

    /// <summary>A small find and replace dialog working on the editor's text.</summary>
    public class FindReplaceHelper
    {
        readonly Scintilla editor;
        Form dialog;
        TextBox findBox, replaceBox;

        internal FindReplaceHelper(Scintilla editor) { this.editor = editor; }

        public void ShowFind()
        {
            if (dialog == null || dialog.IsDisposed)
            {
                dialog = new Form { Text = "查找和替换", FormBorderStyle = FormBorderStyle.FixedToolWindow, ClientSize = new Size(330, 90), ShowInTaskbar = false };
                dialog.Controls.Add(new Label { Text = "查找", Location = new Point(8, 11), AutoSize = true });
                dialog.Controls.Add(new Label { Text = "替换为", Location = new Point(8, 39), AutoSize = true });
                // Closing a dialog disposes its boxes, so each new dialog gets its own.
                findBox = new TextBox();
                replaceBox = new TextBox();
                findBox.SetBounds(60, 8, 160, 21);
                replaceBox.SetBounds(60, 36, 160, 21);
                dialog.Controls.Add(findBox);
                dialog.Controls.Add(replaceBox);
                AddButton("查找下一个", 8, delegate { FindNext(); });
                AddButton("替换", 36, delegate { Replace(); });
                AddButton("全部替换", 64, delegate { ReplaceAll(); });
                dialog.Owner = editor.FindForm();
            }
            findBox.Text = editor.SelectedText;
            dialog.Show();
            dialog.Activate();
        }

        void AddButton(string text, int top, EventHandler click)
        {
            Button button = new Button { Text = text, Location = new Point(230, top - 2), Size = new Size(90, 23) };
            button.Click += click;
            dialog.Controls.Add(button);
        }

        /// <summary>Selects the next match after the selection, wrapping to the top.</summary>
        bool FindNext()
        {
            if (findBox.Text == "") return false;
            int at = editor.Text.IndexOf(findBox.Text, editor.SelectionStart + editor.SelectionLength, StringComparison.Ordinal);
            if (at < 0) at = editor.Text.IndexOf(findBox.Text, StringComparison.Ordinal);
            if (at < 0) return false;
            editor.Select(at, findBox.Text.Length);
            editor.ScrollToCaret();
            return true;
        }

        void Replace()
        {
            if (findBox.Text != "" && editor.SelectedText == findBox.Text)
                editor.SelectedText = replaceBox.Text;
            FindNext();
        }

        void ReplaceAll()
        {
            if (findBox.Text != "")
                editor.Text = editor.Text.Replace(findBox.Text, replaceBox.Text);
        }
    }
}
