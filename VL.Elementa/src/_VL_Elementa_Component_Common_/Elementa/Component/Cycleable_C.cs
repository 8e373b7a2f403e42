/*
 * Holds one Elementum reference under a fixed name and answers every other IComponent_I query with
 * a constant: notifications go unhandled, the layer is a new default one, internal replacement is
 * false and the required processor is an empty string. Create and CreateDefault both switch the
 * node context to mutable and then fill Elementum with a default. Each explicit interface method
 * makes the stored context current before delegating or writing its constant.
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
    /// Every method hands back this, or a copy from __WITH__, so calls chain; results travel
    /// through out parameters.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "TUnNQBIL4DsNpZDgNzoUJT", TracingId = 204280u)]
    public class Cycleable_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, System.IDisposable
    {
        /// <summary>
        /// Static and writable, so the name from GetName_ is shared by all instances and changes
        /// for all of them if reassigned.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "TAugjISrn2WLfbEJLdtjnS", TracingId = 204287u)]
        public static string __slot_TAugjISrn2WLfbEJLdtjnS = "Cycleable";

        /// <summary>
        /// Stays null after a bare constructor call until __Create__ or __CreateDefault__ fills it.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "JZP3Gf4X5WmQG4YaQzU4rT", TracingId = 204307u)]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

        public Cycleable_C(global::VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default) : base(__context__, __identity__)
        {
            this.Elementum = Elementum;
        }

        /// <summary>
        /// Looks the field up in values under its nameof name and keeps the current value when the
        /// key is absent, so renaming the field changes the key callers must supply.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, nameof(Elementum), ref Elementum));
        }

        internal Cycleable_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum)
        {
            // Elementum is interface-typed, so == compares references: the same reference returns
            // this, any other yields a copy with the same context and identity.
            if (base.__GetContext__().IsImmutable)
            {
                if (Elementum == this.Elementum)
                {
                    return this;
                }
                else
                {
                    return new Cycleable_C(base.__GetContext__(), base.__GetIdentity__(), Elementum);
                }
            }
            else
            {
                // Mutable path, as set up by Create and CreateDefault: the field is overwritten
                // and every holder of this instance sees it.
                this.Elementum = Elementum;
                return this;
            }
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Cycleable_C Create(VL.Core.NodeContext Node_Context)
        {
            // Forcing mutability makes later __WITH__ calls on this instance edit it in place
            // instead of copying.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new Cycleable_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public Cycleable_C __Create__(global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // stopping deep nested creation before it overflows.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            return this;
        }

        public Cycleable_C GetName_(out string Name_Out)
        {
            var Name = __slot_TAugjISrn2WLfbEJLdtjnS;
            Name_Out = Name;
            return this;
        }

        /// <summary>
        /// Assigns in place whatever IsImmutable says, so unlike __WITH__ it never copies; null is
        /// stored as given.
        /// </summary>
        public Cycleable_C SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            Elementum = Elementum_In;
            return this;
        }

        public Cycleable_C GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var Elementum_Out_ = Elementum;
            Elementum_Out = Elementum_Out_;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault()]
        public static Cycleable_C CreateDefault()
        {
            var instance = new Cycleable_C(VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return instance.__CreateDefault__();
        }

        public Cycleable_C __CreateDefault__()
        {
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            return this;
        }

        public void Dispose()
        {
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out string Name_Out)
        {
            // Makes this instance's context current so code run inside that reads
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
            base.__GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            Layer_Out = global::_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            base.__GetContext__().MakeCurrent();
            // A constant, whereas Formattable_C and StepSize_C read a static flag here.
            Replace_Internal_Out = false;
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            base.__GetContext__().MakeCurrent();
            Required_Processor_Out = "";
            return this;
        }
        /// <summary>
        /// Makes the context current and calls the public Dispose, which releases nothing.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
