using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Typewriter_.Text.Advanced
{
    /// <summary>
    /// One editing command for the typewriter, as read from the keyboard: what to insert, to erase, where to move the
    /// cursor, how to change the selection and what to do with the clipboard. Each Set… returns a copy with that group set.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "ControlData_R")]
    public class ControlData_R : VLObject
    {
        bool tab, newLine;
        string chars = "";
        bool eraseBack, eraseDelete, eraseSelection;
        bool left, right, up, down, home, end, pageUp, pageDown;
        bool wordLeft, wordRight;
        bool selectAll, clearSelection, extendSelection;
        bool copy, paste;
        string clipboardText = "";

        public ControlData_R(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        ControlData_R Copy() => (ControlData_R)MemberwiseClone();

        [VL.Core.CompilerServices.CreateNew]
        public static ControlData_R Create(NodeContext Node_Context)
        {
            return new ControlData_R(Node_Context, VLObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static ControlData_R CreateDefault()
        {
            return new ControlData_R(NodeContext.Current, VLObject.NewIdentity());
        }

        public ControlData_R SetInsert(bool Tab_In, bool New_Line_In, string Char_In)
        {
            var c = Copy();
            c.tab = Tab_In;
            c.newLine = New_Line_In;
            c.chars = Char_In ?? "";
            return c;
        }

        /// <summary>The tab and new line flags, the characters to insert, and whether there are any.</summary>
        public ControlData_R Insert(out bool Tab_Out, out bool New_Line_Out, out string Char_Out, out bool Insert_Char_Out)
        {
            Tab_Out = tab;
            New_Line_Out = newLine;
            Char_Out = chars;
            Insert_Char_Out = chars.Length > 0;
            return this;
        }

        public ControlData_R SetErase(bool Back_In, bool Delete_In, bool Selection_In)
        {
            var c = Copy();
            c.eraseBack = Back_In;
            c.eraseDelete = Delete_In;
            c.eraseSelection = Selection_In;
            return c;
        }

        public ControlData_R Erase(out bool Back_Out, out bool Delete_Out, out bool Selection_Out)
        {
            Back_Out = eraseBack;
            Delete_Out = eraseDelete;
            Selection_Out = eraseSelection;
            return this;
        }

        public ControlData_R SetMoveCursor(bool Left_In, bool Right_In, bool Up_In, bool Down_In, bool Home_In, bool End_In, bool Page_Up_In, bool Page_Down_In)
        {
            var c = Copy();
            c.left = Left_In; c.right = Right_In; c.up = Up_In; c.down = Down_In;
            c.home = Home_In; c.end = End_In; c.pageUp = Page_Up_In; c.pageDown = Page_Down_In;
            return c;
        }

        /// <summary>
        /// The moves in the order TextBuilder_C.MoveCursor takes them (left, right, up, down, home, end, page up, page
        /// down); the fourth output tells whether there is any move.
        /// </summary>
        public ControlData_R MoveCursor(out bool Left_Out, out bool Right_Out, out bool Up_Out, out bool Move_Out, out bool Down_Out, out bool Home_Out, out bool End_Out, out bool Page_Up_Out, out bool Page_Down_Out)
        {
            Left_Out = left; Right_Out = right; Up_Out = up; Down_Out = down;
            Home_Out = home; End_Out = end; Page_Up_Out = pageUp; Page_Down_Out = pageDown;
            Move_Out = left || right || up || down || home || end || pageUp || pageDown;
            return this;
        }

        public ControlData_R SetMoveCursorByWord(bool Left_In, bool Right_In)
        {
            var c = Copy();
            c.wordLeft = Left_In;
            c.wordRight = Right_In;
            return c;
        }

        public ControlData_R MoveCursorByWord(out bool Left_Out, out bool Right_Out, out bool Move_Out)
        {
            Left_Out = wordLeft;
            Right_Out = wordRight;
            Move_Out = wordLeft || wordRight;
            return this;
        }

        public ControlData_R SetSelection(bool Select_All_In, bool Clear_In, bool Extend_In)
        {
            var c = Copy();
            c.selectAll = Select_All_In;
            c.clearSelection = Clear_In;
            c.extendSelection = Extend_In;
            return c;
        }

        /// <summary>Select all, clear, and whether the selection changes at all (extending it counts too).</summary>
        public ControlData_R Selection(out bool Select_All_Out, out bool Clear_Out, out bool Change_Out)
        {
            Select_All_Out = selectAll;
            Clear_Out = clearSelection;
            Change_Out = selectAll || clearSelection || extendSelection;
            return this;
        }

        public ControlData_R SetClipboard(bool Copy_In, bool Paste_In, string Text_In)
        {
            var c = Copy();
            c.copy = Copy_In;
            c.paste = Paste_In;
            c.clipboardText = Text_In ?? "";
            return c;
        }

        /// <summary>Copy, paste, and the text to paste (empty: the text on the clipboard).</summary>
        public ControlData_R Clipboard(out bool Copy_Out, out bool Paste_Out, out string Text_Out)
        {
            Copy_Out = copy;
            Paste_Out = paste;
            Text_Out = clipboardText;
            return this;
        }
    }
}
