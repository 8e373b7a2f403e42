/*
 * Keeps the edited text as a list of lines that is never empty, because splitting a string gives
 * at least one part and erasing only merges lines. The cursor is an index into the current line,
 * and the selection holds line and position pairs. Editing methods change the lines and cursor in
 * place; Update then clamps the cursor and stores the selected text in the selection, and Split
 * reads everything out. Input may use "\r\n" or "\n", and output joins lines with
 * Environment.NewLine. __WITNESS__ supplies the int operations that the adaptive Selection_R calls
 * need.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Lib.Collections;
using _VL_Typewriter_.Text.TextBuilder.Advanced;

namespace _VL_Typewriter_.Text.Advanced
{
    /// <summary>
    /// The text being typed: its lines, the cursor (a position in a line) and the selection. Each editing operation
    /// changes it in place and returns it.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "TextBuilder_C")]
    public class TextBuilder_C : VLObject, IDisposable
    {
        /// <summary>
        /// Starts with one empty line, so lines[line] is valid even before any text is set.
        /// </summary>
        readonly List<string> lines = new List<string> { "" };
        int cursor;
        int line;
        Selection_R<int> selection;

        public TextBuilder_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
            selection = Selection_R<int>.CreateDefault<__WITNESS__>();
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static TextBuilder_C Create(NodeContext Node_Context, string Initial_Text_In)
        {
            var builder = new TextBuilder_C(Node_Context, VLObject.NewIdentity());
            builder.SetText(Initial_Text_In);
            return builder;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static TextBuilder_C CreateDefault()
        {
            return new TextBuilder_C(NodeContext.Current, VLObject.NewIdentity());
        }

        void SetText(string text)
        {
            lines.Clear();
            // "\r\n" is normalised before splitting, so both line endings give the same lines; a
            // lone "\r" stays inside its line.
            lines.AddRange((text ?? "").Replace("\r\n", "\n").Split('\n'));
            line = lines.Count - 1;
            cursor = lines[line].Length;
        }

        string Text => string.Join(Environment.NewLine, lines);

        int Position => lines.Take(line).Sum(l => l.Length + Environment.NewLine.Length) + cursor;

        bool HasSelection
        {
            get
            {
                // A selection counts only when it was started and is not empty.
                selection.IsEmpty<__WITNESS__>(out var empty);
                return selection.Started && !empty;
            }
        }

        // The selection's two ends, the earlier first.
        void Range(out int fromLine, out int fromPos, out int toLine, out int toPos)
        {
            fromLine = selection.Line_From; fromPos = selection.Position_From;
            toLine = selection.Line_To; toPos = selection.Position_To;
            // Swaps the ends when the selection was made backwards, so that From always comes
            // first.
            if (toLine < fromLine || (toLine == fromLine && toPos < fromPos))
            {
                (fromLine, toLine) = (toLine, fromLine);
                (fromPos, toPos) = (toPos, fromPos);
            }
            // Clamps both ends to the current lines, since the stored selection may point past
            // text that was erased since.
            fromLine = Clamp(fromLine, 0, lines.Count - 1); toLine = Clamp(toLine, 0, lines.Count - 1);
            fromPos = Clamp(fromPos, 0, lines[fromLine].Length); toPos = Clamp(toPos, 0, lines[toLine].Length);
        }

        static int Clamp(int v, int min, int max) => v < min ? min : (v > max ? max : v);

        string SelectedText
        {
            get
            {
                if (!HasSelection)
                    return "";
                Range(out var fl, out var fp, out var tl, out var tp);
                if (fl == tl)
                    return lines[fl].Substring(fp, tp - fp);
                // Example: lines "abc", "def", "ghi" with a selection from (0,1) to (2,2) give
                // "bc", "def" and "gh" joined by newlines.
                var parts = new List<string> { lines[fl].Substring(fp) };
                for (int i = fl + 1; i < tl; i++)
                    parts.Add(lines[i]);
                parts.Add(lines[tl].Substring(0, tp));
                return string.Join(Environment.NewLine, parts);
            }
        }

        void ClearSelection() => selection = Selection_R<int>.CreateDefault<__WITNESS__>();

        /// <summary>
        /// Splits the text at newlines and keeps the part of the current line after the cursor for
        /// the end of the last inserted line.
        /// </summary>
        void Insert(string text)
        {
            var parts = (text ?? "").Replace("\r\n", "\n").Split('\n');
            var current = lines[line];
            var before = current.Substring(0, cursor);
            var after = current.Substring(cursor);
            if (parts.Length == 1)
            {
                lines[line] = before + parts[0] + after;
                cursor += parts[0].Length;
                return;
            }
            // Example: line "abcd", cursor 2, text "X\nY" gives "abX" and "Ycd", with the cursor
            // on the new line at 1, just after "Y".
            lines[line] = before + parts[0];
            for (int i = 1; i < parts.Length; i++)
                lines.Insert(line + i, parts[i]);
            line += parts.Length - 1;
            cursor = lines[line].Length;
            lines[line] += after;
        }

        public TextBuilder_C GetCursorAndLine(out int Cursor_Out, out int Line_Out)
        {
            Cursor_Out = cursor;
            Line_Out = line;
            return this;
        }

        public TextBuilder_C GetSelection(out Selection_R<int> Selection_Out)
        {
            Selection_Out = selection;
            return this;
        }

        public TextBuilder_C Length_(out int Length_Out)
        {
            Length_Out = Text.Length;
            return this;
        }

        public TextBuilder_C MoveCursor(bool Left_In, bool Right_In, bool Up_In, bool Down_In, bool Home_In, bool End_In, bool Page_Up_In, bool Page_Down_In)
        {
            // The flags are applied one after another in this order, so several of them in one
            // call add up.
            if (Left_In)
            {
                if (cursor > 0) cursor--;
                else if (line > 0) { line--; cursor = lines[line].Length; }
            }
            if (Right_In)
            {
                if (cursor < lines[line].Length) cursor++;
                else if (line < lines.Count - 1) { line++; cursor = 0; }
            }
            // Up and Down keep the column but clamp it to the length of the new line.
            if (Up_In && line > 0) { line--; cursor = Math.Min(cursor, lines[line].Length); }
            if (Down_In && line < lines.Count - 1) { line++; cursor = Math.Min(cursor, lines[line].Length); }
            if (Home_In) cursor = 0;
            if (End_In) cursor = lines[line].Length;
            // Page Up and Page Down jump to the first and the last line.
            if (Page_Up_In) { line = 0; cursor = Math.Min(cursor, lines[line].Length); }
            if (Page_Down_In) { line = lines.Count - 1; cursor = Math.Min(cursor, lines[line].Length); }
            return this;
        }

        /// <summary>Moves to the start of the previous word, or past the end of the next one.</summary>
        public TextBuilder_C MoveCursorByWord(bool Left_In, bool Right_In)
        {
            var text = lines[line];
            if (Left_In)
            {
                // At the start of a line the cursor first goes to the end of the previous line,
                // then skips whitespace and then the word before it: in "foo bar" with the cursor
                // at 7, it stops at 4.
                if (cursor == 0 && line > 0) { line--; cursor = lines[line].Length; text = lines[line]; }
                while (cursor > 0 && char.IsWhiteSpace(text[cursor - 1])) cursor--;
                while (cursor > 0 && !char.IsWhiteSpace(text[cursor - 1])) cursor--;
            }
            if (Right_In)
            {
                // Mirrors the left case: from the end of a line it goes to the start of the next
                // one, then skips whitespace and the following word, so in "foo bar" from 0 it
                // stops at 3.
                if (cursor == text.Length && line < lines.Count - 1) { line++; cursor = 0; text = lines[line]; }
                while (cursor < text.Length && char.IsWhiteSpace(text[cursor])) cursor++;
                while (cursor < text.Length && !char.IsWhiteSpace(text[cursor])) cursor++;
            }
            return this;
        }

        /// <summary>
        /// Select All selects the whole text, Clear drops the selection; else the selection runs from where it started
        /// (or from the given cursor and line, where the cursor stood before this frame's moves) to the cursor.
        /// </summary>
        public TextBuilder_C MoveSelection(int Cursor_In, int Line_In, bool Select_All_In, bool Clear_In)
        {
            // Once a selection is started, each call moves only its end to the cursor, so its
            // start stays where it was.
            if (Select_All_In)
            {
                line = lines.Count - 1;
                cursor = lines[line].Length;
                // In both Start calls the two lines come before the two positions.
                selection = selection.Start(0, line, 0, cursor);
            }
            else if (Clear_In)
                ClearSelection();
            else if (selection.Started)
                selection = selection.To(line, cursor);
            else
                selection = selection.Start(Line_In, line, Cursor_In, cursor);
            return this;
        }

        public TextBuilder_C EraseByBack()
        {
            // At the start of a line Back joins it to the previous line. The cursor is read from
            // the previous line's length before the join.
            if (cursor > 0)
            {
                lines[line] = lines[line].Remove(cursor - 1, 1);
                cursor--;
            }
            else if (line > 0)
            {
                cursor = lines[line - 1].Length;
                lines[line - 1] += lines[line];
                lines.RemoveAt(line);
                line--;
            }
            return this;
        }

        public TextBuilder_C EraseByDelete()
        {
            // At the end of a line Delete pulls the next line up into it; on the last line it does
            // nothing.
            if (cursor < lines[line].Length)
                lines[line] = lines[line].Remove(cursor, 1);
            else if (line < lines.Count - 1)
            {
                lines[line] += lines[line + 1];
                lines.RemoveAt(line + 1);
            }
            return this;
        }

        public TextBuilder_C EraseSelected()
        {
            if (HasSelection)
            {
                Range(out var fl, out var fp, out var tl, out var tp);
                // The rest of the last line is read before the first line is rewritten; this
                // matters when both ends are on the same line.
                var rest = lines[tl].Substring(tp);
                lines[fl] = lines[fl].Substring(0, fp) + rest;
                if (tl > fl)
                    lines.RemoveRange(fl + 1, tl - fl);
                line = fl;
                cursor = fp;
            }
            // The selection is cleared even when nothing was selected.
            ClearSelection();
            return this;
        }

        /// <summary>Puts the selected text on the clipboard.</summary>
        public TextBuilder_C Copy()
        {
            var text = SelectedText;
            if (text.Length > 0)
            {
                // Windows Forms clipboard calls throw ThreadStateException on a thread that is not
                // single-threaded apartment; that and clipboard failures are ignored, so nothing
                // is copied.
                try { System.Windows.Forms.Clipboard.SetText(text); }
                catch (Exception e) when (e is System.Runtime.InteropServices.ExternalException || e is System.Threading.ThreadStateException) { }
            }
            return this;
        }

        /// <summary>Inserts the text at the cursor; an empty text pastes what is on the clipboard.</summary>
        public TextBuilder_C Paste(string Text_In)
        {
            var text = Text_In;
            if (string.IsNullOrEmpty(text))
            {
                // On failure the paste inserts nothing.
                try { text = System.Windows.Forms.Clipboard.GetText(); }
                catch (Exception e) when (e is System.Runtime.InteropServices.ExternalException || e is System.Threading.ThreadStateException) { text = ""; }
            }
            Insert(text);
            return this;
        }

        public TextBuilder_C InserTab()
        {
            Insert("\t");
            return this;
        }

        public TextBuilder_C InsertNewLine()
        {
            // Insert splits at "\n", so this breaks the current line in two and puts the cursor at
            // the start of the second part.
            Insert("\n");
            return this;
        }

        public TextBuilder_C InsertChar(string Char_In)
        {
            Insert(Char_In);
            return this;
        }

        /// <summary>Ends an editing step: the selection takes its text along.</summary>
        public TextBuilder_C Update()
        {
            // Brings the cursor back into the current line after the operations of this step.
            cursor = Clamp(cursor, 0, lines[line].Length);
            // Stores the text as it now stands under the selection.
            selection = selection.SetText(SelectedText);
            return this;
        }

        public TextBuilder_C Split(out string Text_Out, out int Length_Out, out int Position_Out, out int Cursor_Out, out int Line_Out, out string Selected_Text_Out, out Selection_R<int> Selection_Out, out SpreadBuilder<SpreadBuilder<string>> Text_Raw_Out)
        {
            Text_Out = Text;
            Length_Out = Text_Out.Length;
            Position_Out = Position;
            Cursor_Out = cursor;
            Line_Out = line;
            Selected_Text_Out = SelectedText;
            Selection_Out = selection;
            var raw = new SpreadBuilder<SpreadBuilder<string>>();
            foreach (var l in lines)
                raw.Add(new SpreadBuilder<string>(l.Select(c => c.ToString())));
            Text_Raw_Out = raw;
            return this;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Supplies default, equality and subtraction on ints to the adaptive Selection_R methods
        /// that take it as type argument.
        /// </summary>
        struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<int>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<int>
        {
            public void CreateDefault(out int Output_Out) => Output_Out = 0;
            public void OperatorEquals(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In == Input_2_In;
            public void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = Input_In - Input_2_In;
        }
    }
}
