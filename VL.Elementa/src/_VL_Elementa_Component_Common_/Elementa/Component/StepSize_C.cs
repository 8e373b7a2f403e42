/*
 * Stores an Elementum and a single float step size, exposes both through getters and setters, and
 * answers the other IComponent_I queries with constants. Both creation routes mark the node
 * context mutable, fill Elementum with a default and set the step size to zero. Replace-internal
 * reads a static flag that starts true and is shared by every instance. The step size is stored
 * and returned as given; no range is enforced.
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
    /// Methods return this, or a copy from __WITH__, so calls chain; values come back through out
    /// parameters.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "VAq8hz4bCHELrVYrHpkKJU", TracingId = 204675u)]
    public class StepSize_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, System.IDisposable
    {
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "VMkP31BXOASO85kFrpfUqW", TracingId = 204691u)]
        public static string __slot_VMkP31BXOASO85kFrpfUqW = "StepSize";

        /// <summary>
        /// Shared and writable: GetReplaceInternal_ reads it on each call, so reassigning it
        /// changes the result for every StepSize_C.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "OwpiYJ7mlRvP2edTK4u12a", TracingId = 204740u)]
        public static Boolean __slot_OwpiYJ7mlRvP2edTK4u12a = true;

        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "ALsUXDCkB9aNl81wyhbOzN", TracingId = 204712u)]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

        /// <summary>
        /// Any float is kept, including negative values, NaN or infinities, since neither setter
        /// nor constructor checks it.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", Name = "Step Size", PersistentId = "R8VN788WXAVPK6bpJGfyCZ", TracingId = 204725u)]
        public Float Step_Size;

        public StepSize_C(global::VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default, Float Step_Size = default) : base(__context__, __identity__)
        {
            this.Elementum = Elementum;
            this.Step_Size = Step_Size;
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Fields are looked up in values under their nameof names, falling back to current
            // values, so renaming a field changes the key callers must use.
            return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, nameof(Elementum), ref Elementum), global::VL.Core.CompilationHelper.GetValueOrExisting<Float>(values, nameof(Step_Size), ref Step_Size));
        }

        internal StepSize_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, Float Step_Size)
        {
            if (base.__GetContext__().IsImmutable)
            {
                // Float == is used: a Step_Size of NaN never equals itself, so passing NaN again
                // always makes a new copy, while 0.0f and -0.0f compare equal, so switching
                // between them returns this unchanged.
                if (Elementum == this.Elementum && Step_Size == this.Step_Size)
                {
                    return this;
                }
                else
                {
                    return new StepSize_C(base.__GetContext__(), base.__GetIdentity__(), Elementum, Step_Size);
                }
            }
            else
            {
                // Mutable path: both fields are overwritten in place and every holder of this
                // instance sees them.
                this.Elementum = Elementum;
                this.Step_Size = Step_Size;
                return this;
            }
        }

        public StepSize_C GetName_(out string Name_Out)
        {
            var Name = __slot_VMkP31BXOASO85kFrpfUqW;
            Name_Out = Name;
            return this;
        }

        public StepSize_C SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            Elementum = Elementum_In;
            return this;
        }

        public StepSize_C GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var Elementum_Out_ = Elementum;
            Elementum_Out = Elementum_Out_;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static StepSize_C Create(VL.Core.NodeContext Node_Context)
        {
            // Forces mutability so __WITH__ on the result edits in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new StepSize_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public StepSize_C __Create__(global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, halting deep
            // recursive creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            // __CreateDefault__ sets the same zero, so both creation routes start from an
            // identical state.
            Step_Size = 0.0f;
            return this;
        }

        public StepSize_C GetStepSize(out Float Step_Size_Out)
        {
            var Step_Size_Out_ = Step_Size;
            Step_Size_Out = Step_Size_Out_;
            return this;
        }

        public StepSize_C GetReplaceInternal_(out Boolean Replace_Internal_Out)
        {
            var Replace_Internal = __slot_OwpiYJ7mlRvP2edTK4u12a;
            Replace_Internal_Out = Replace_Internal;
            return this;
        }

        /// <summary>
        /// Stores the value in place with no validation and whatever IsImmutable says, so it never
        /// produces a copy.
        /// </summary>
        public StepSize_C SetStepSize(Float Step_Size_In)
        {
            Step_Size = Step_Size_In;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault()]
        public static StepSize_C CreateDefault()
        {
            // Takes the ambient NodeContext.Current instead of a passed context, then marks it
            // mutable.
            var instance = new StepSize_C(VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return instance.__CreateDefault__();
        }

        public StepSize_C __CreateDefault__()
        {
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Step_Size = 0.0f;
            return this;
        }

        public void Dispose()
        {
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out string Name_Out)
        {
            // Makes this instance's context current so code reading NodeContext.Current sees it.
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
            // The notification is ignored and reported unhandled; Step_Size is not touched here.
            base.__GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            // A new default layer on each call; nothing is cached.
            Layer_Out = global::_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            base.__GetContext__().MakeCurrent();
            // Follows the static flag rather than a constant.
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
