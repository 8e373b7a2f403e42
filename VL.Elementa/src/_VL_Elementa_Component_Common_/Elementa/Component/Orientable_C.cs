/*
 * Stores an Orientation value beside the owning elementum; GetOrientation reads it and
 * SetOrientation replaces it through __WITH__. That call changes this object in place when the
 * context is mutable and returns a changed copy when it is immutable. Both factories make the
 * context mutable and set only a default elementum, so Orientation starts at the enum's default
 * value until SetOrientation is called. Each explicit IComponent_I member makes this component's
 * context current before it delegates to the matching public method or returns a constant.
 */
using System;
using VL.Skia;
using VL.Lib.Collections;
namespace _VL_Elementa_Component_Common_.Elementa.Component
{
    /// <summary>
    /// Component that holds the orientation of a widget (horizontal or vertical) for its drawer
    /// and states; it reports the name "Orientable", handles no notifications and draws an empty
    /// layer.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", Name = "Orientable")]
    public class Orientable_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, System.IDisposable
    {
        /// <summary>
        /// Static and shared by every Orientable component; changing it would change the name
        /// reported by all of them.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel")]
        public static string __slot_Name = "Orientable";

        /// <summary>
        /// The owning element; the factories set a default elementum, while direct construction
        /// without one leaves it null.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

        /// <summary>
        /// Neither factory sets it, so it holds default(Orientation) until SetOrientation or the
        /// constructor gives it a value.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel")]
        public global::Elementa.Orientation Orientation;

        /// <summary>
        /// Plain assignment of the arguments; no defaults are filled in here.
        /// </summary>
        public Orientable_C(global::VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default, global::Elementa.Orientation Orientation = default) : base(__context__, __identity__)
        {
            this.Elementum = Elementum;
            this.Orientation = Orientation;
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // For each field name missing from the dictionary, GetValueOrExisting keeps the
            // current value before __WITH__ applies the result.
            return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, nameof(Elementum), ref Elementum), global::VL.Core.CompilationHelper.GetValueOrExisting<global::Elementa.Orientation>(values, nameof(Orientation), ref Orientation));
        }

        internal Orientable_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, global::Elementa.Orientation Orientation)
        {
            if (base.__GetContext__().IsImmutable)
            {
                // Enum values compare by value, so setting the current orientation again returns
                // this object untouched.
                if (Elementum == this.Elementum && Orientation == this.Orientation)
                {
                    return this;
                }
                else
                {
                    // The new instance shares this object's context and identity, and this object
                    // keeps the old orientation.
                    return new Orientable_C(base.__GetContext__(), base.__GetIdentity__(), Elementum, Orientation);
                }
            }
            else
            {
                // The mutable path overwrites both fields and returns this same object, so
                // existing references see the change.
                this.Elementum = Elementum;
                this.Orientation = Orientation;
                return this;
            }
        }

        /// <summary>
        /// Reads the field directly, without making the context current.
        /// </summary>
        public Orientable_C GetOrientation(out global::Elementa.Orientation Orientation_Out)
        {
            Orientation_Out = Orientation;
            return this;
        }

        /// <summary>
        /// Keeps the elementum and may return a new instance, so use the returned object.
        /// </summary>
        public Orientable_C SetOrientation(global::Elementa.Orientation Orientation_In)
        {
            return __WITH__(Elementum, Orientation_In);
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Orientable_C Create(VL.Core.NodeContext Node_Context)
        {
            // With a mutable context, SetOrientation on this instance changes it in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new Orientable_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public Orientable_C __Create__(global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly full, before any
            // field is set.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            return this;
        }

        public Orientable_C GetName_(out string Name_Out)
        {
            var Name = __slot_Name;
            Name_Out = Name;
            return this;
        }

        public Orientable_C SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            Elementum = Elementum_In;
            return this;
        }

        public Orientable_C GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var Elementum_Out_ = Elementum;
            Elementum_Out = Elementum_Out_;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault()]
        public static Orientable_C CreateDefault()
        {
            // Uses the ambient current context, made mutable; there is no stack check here.
            var instance = new Orientable_C(VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return instance.__CreateDefault__();
        }

        public Orientable_C __CreateDefault__()
        {
            // Orientation is left at its default here as well.
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            return this;
        }

        public void Dispose()
        {
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out string Name_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.SetElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            base.__GetContext__().MakeCurrent();
            // Direct assignment, not through __WITH__, so it changes this object even in an
            // immutable context.
            return SetElementum_(Elementum_In);
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetElementum_(out Elementum_Out);
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            // Leaves the notification unhandled, so it passes to other handlers.
            Handled_Out = false;
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            // A new empty default layer on each call; this component draws nothing.
            Layer_Out = global::_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            base.__GetContext__().MakeCurrent();
            Replace_Internal_Out = false;
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            base.__GetContext__().MakeCurrent();
            Required_Processor_Out = "";
            return this;
        }
        void System.IDisposable.Dispose()
        {
            // The context is made current before the empty Dispose runs.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
