/*
 * Applies a title, border style and window state to a WinForms Form. It remembers the last values
 * and the last form, so each property is written only when its value or the form changes. Update
 * does nothing while disabled, or when the form is null or disposed, and in those cases the
 * remembered values stay as they were. Dispose forgets the form, so a later Update writes all
 * three properties again.
 */
using System.Windows.Forms;

namespace _VL_CoreLib_Windows_.System.Windows
{
    /// <summary>
    /// Sets the title, border style and window state of a form. They are applied while enabled and whenever one of them
    /// (or the form) changes, so that the user may move, resize or minimize the window in between.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "HylXxkKPeF0O6LWz4fSQKo", PersistentId = "NN7pI7FI1mWOUtJE7erhXK")]
    public class SetWindowState_NN7pI7FI1mWOUtJE7erhXK : VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// Null at first, so the first enabled Update with a form writes every property, whatever
        /// the default enum values in the fields below.
        /// </summary>
        Form form;
        string title;
        FormBorderStyle borderStyle;
        FormWindowState windowState;

        public SetWindowState_NN7pI7FI1mWOUtJE7erhXK(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static SetWindowState_NN7pI7FI1mWOUtJE7erhXK Create(VL.Core.NodeContext Node_Context)
        {
            var new_instance = new SetWindowState_NN7pI7FI1mWOUtJE7erhXK(Node_Context, VL.Core.VLObject.NewIdentity());
            return new_instance.__Create__(Node_Context);
        }

        public SetWindowState_NN7pI7FI1mWOUtJE7erhXK __Create__(VL.Core.NodeContext Node_Context)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SetWindowState_NN7pI7FI1mWOUtJE7erhXK CreateDefault()
        {
            var new_instance = new SetWindowState_NN7pI7FI1mWOUtJE7erhXK(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return new_instance.__CreateDefault__();
        }

        public SetWindowState_NN7pI7FI1mWOUtJE7erhXK __CreateDefault__()
        {
            return this;
        }

        /// <summary>
        /// With Affect_Window_Location off, the form keeps its place on the screen when the border style changes.
        /// </summary>
        public SetWindowState_NN7pI7FI1mWOUtJE7erhXK Update(Form Input_In, string Title_In, FormBorderStyle Border_Style_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, FormWindowState Window_State_In, bool Affect_Window_Location_In, out Form Output_Out)
        {
            // The form passes through unchanged even when nothing is applied.
            Output_Out = Input_In;
            if (!Enabled_In || Input_In == null || Input_In.IsDisposed)
                return this;
            if (Input_In != form || Title_In != title)
                Input_In.Text = Title_In ?? "";
            if (Input_In != form || Border_Style_In != borderStyle)
            {
                // The location is read before the border style is written and restored afterwards,
                // unless Affect_Window_Location_In is true.
                var location = Input_In.Location;
                Input_In.FormBorderStyle = Border_Style_In;
                if (!Affect_Window_Location_In)
                    Input_In.Location = location;
            }
            if (Input_In != form || Window_State_In != windowState)
                Input_In.WindowState = Window_State_In;
            // Recorded only after the writes and only on the enabled path. Values given while
            // disabled are therefore applied once enabled again, if they still differ from these.
            form = Input_In;
            title = Title_In;
            borderStyle = Border_Style_In;
            windowState = Window_State_In;
            return this;
        }

        public void Dispose()
        {
            form = null;
        }
    }
}
