/*
 * Stores an Elementum and a spread of value formats, hands them out through getters and setters,
 * and answers the other IComponent_I queries with constants. Create and CreateDefault run on a
 * mutable context and fill both fields with defaults; a bare constructor call leaves them as
 * passed, null by default. Replace-internal comes from a static flag that starts true, so every
 * instance reports the same value. The formats are only stored and returned; no entry is read
 * here.
 */
using System;
using Float = System.Single;
using Double = System.Double;
using VL.Skia;
using VL.Lib.Collections;
using _VL_Elementa_Core_;
using _VL_Skia_.Graphics.Skia.Layer.Advanced;
namespace _VL_Elementa_Component_Common_.Elementa.Component
{
    /// <summary>
    /// Each method returns this, or a copy from __WITH__, so calls chain and results arrive through
    /// out parameters.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "Rru4m0N6eDXMWsDw9ySt0D", TracingId = 205097u)]
    public class Formattable_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, System.IDisposable
    {
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "SKjqIVa4W8lPDT8PyUXpPS", TracingId = 205113u)]
        public static string __slot_SKjqIVa4W8lPDT8PyUXpPS = "Formattable";

        /// <summary>
        /// Shared and writable: GetReplaceInternal_ reads it on each call, so reassigning it
        /// changes the answer for every Formattable_C at once.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "PgfbUKlBHn4O3QRtTCIhPw", TracingId = 205165u)]
        public static Boolean __slot_PgfbUKlBHn4O3QRtTCIhPw = true;

        /// <summary>
        /// Null after a bare constructor call until a creation method fills it.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "NDJIzjkMCINNPnuPov1siF", TracingId = 205128u)]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

        /// <summary>
        /// Holds the spread exactly as set; creation starts it as a default spread of
        /// ValueFormat_M_R.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", Name = "Value Formats", PersistentId = "Uz3OhNWMch3LnaqUQGT3ae", TracingId = 205143u)]
        public Spread<ValueFormat_M_R> Value_Formats;

        public Formattable_C(global::VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default, Spread<ValueFormat_M_R> Value_Formats = default) : base(__context__, __identity__)
        {
            this.Elementum = Elementum;
            this.Value_Formats = Value_Formats;
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Both fields are taken from values under their nameof names, falling back to the
            // current values, and passed together so a copy always carries both.
            return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, nameof(Elementum), ref Elementum), global::VL.Core.CompilationHelper.GetValueOrExisting<Spread<ValueFormat_M_R>>(values, nameof(Value_Formats), ref Value_Formats));
        }

        internal Formattable_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, Spread<ValueFormat_M_R> Value_Formats)
        {
            if (base.__GetContext__().IsImmutable)
            {
                // Only when both inputs match the current fields under == does an immutable
                // context return this; a change to either yields a new object with the same
                // context and identity.
                if (Elementum == this.Elementum && Value_Formats == this.Value_Formats)
                {
                    return this;
                }
                else
                {
                    return new Formattable_C(base.__GetContext__(), base.__GetIdentity__(), Elementum, Value_Formats);
                }
            }
            else
            {
                // Mutable path: both fields are overwritten in place, so holders of this instance
                // see the new pair.
                this.Elementum = Elementum;
                this.Value_Formats = Value_Formats;
                return this;
            }
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Formattable_C Create(VL.Core.NodeContext Node_Context)
        {
            // Forces mutability so __WITH__ on the result edits it rather than copying.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new Formattable_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public Formattable_C __Create__(global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, guarding
            // against deep recursive creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Value_Formats = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ValueFormat_M_R>();
            return this;
        }

        public Formattable_C GetName_(out string Name_Out)
        {
            var Name = __slot_SKjqIVa4W8lPDT8PyUXpPS;
            Name_Out = Name;
            return this;
        }

        public Formattable_C SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            Elementum = Elementum_In;
            return this;
        }

        public Formattable_C GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var Elementum_Out_ = Elementum;
            Elementum_Out = Elementum_Out_;
            return this;
        }

        /// <summary>
        /// Returns the stored spread reference as it is, so the caller sees exactly what
        /// SetValueFormats or creation placed there.
        /// </summary>
        public Formattable_C GetFormatModel(out Spread<ValueFormat_M_R> Value_Formats_Out)
        {
            var Value_Formats_Out_ = Value_Formats;
            Value_Formats_Out = Value_Formats_Out_;
            return this;
        }

        public Formattable_C GetReplaceInternal_(out Boolean Replace_Internal_Out)
        {
            var Replace_Internal = __slot_PgfbUKlBHn4O3QRtTCIhPw;
            Replace_Internal_Out = Replace_Internal;
            return this;
        }

        /// <summary>
        /// Replaces the spread in place with no null or content check and whatever IsImmutable
        /// says.
        /// </summary>
        public Formattable_C SetValueFormats(Spread<ValueFormat_M_R> Value_Formats_In)
        {
            Value_Formats = Value_Formats_In;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault()]
        public static Formattable_C CreateDefault()
        {
            // Unlike Create, takes the ambient NodeContext.Current rather than a passed context,
            // then marks it mutable.
            var instance = new Formattable_C(VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return instance.__CreateDefault__();
        }

        public Formattable_C __CreateDefault__()
        {
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Value_Formats = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ValueFormat_M_R>();
            return this;
        }

        public void Dispose()
        {
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out string Name_Out)
        {
            // Makes this instance's context current before delegating, so code reading
            // NodeContext.Current sees it.
            base.__GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.SetElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            base.__GetContext__().MakeCurrent();
            return SetElementum_(Elementum_In);
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetElementum_(out Elementum_Out);
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            // The notification is ignored, reported unhandled, and no field changes.
            base.__GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            // Builds a new default layer on each call; nothing is cached.
            Layer_Out = global::_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            base.__GetContext__().MakeCurrent();
            // Delegates to GetReplaceInternal_, so the answer follows the static flag rather than
            // a constant.
            return GetReplaceInternal_(out Replace_Internal_Out);
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            base.__GetContext__().MakeCurrent();
            Required_Processor_Out = "";
            return this;
        }
        void System.IDisposable.Dispose()
        {
            // Makes the context current and calls the public Dispose, which releases nothing.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
