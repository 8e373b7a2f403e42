/*
 * Keeps a Subdividable's subdivision function in step with an orientation and a count, and gives
 * static access to the Subdividable among an element's components. Update compares its inputs with
 * the values it stored on the last call. Only when they differ does it build a new subdividing
 * closure, install it on the Subdividable, bump the version and solve the rectangles. It then
 * records the inputs through __WITH__. The static helpers look the Subdividable_C up in a
 * component dictionary, with __WITNESS__ supplying Subdividable_C.CreateDefault as the fallback
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Component_Layout_.Elementa.Component;

namespace _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable.Advanced
{
    /// <summary>
    /// Keeps the subdivision function of a Subdividable in step with an orientation and a count:
    /// horizontal splits the bounds along X into Count equal parts without gap, vertical along Y.
    /// The function is only replaced, and the rectangles solved again, when orientation or count
    /// differ from the last call.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "K8FtSili0CDM0mVz4bDV5r", PersistentId = "PMnumFU5WGlLOBXj12Qcgo")]
    public class UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Stays false until the first Update has applied a function, so the first call installs
        /// one even when the inputs equal the field defaults (default orientation and a count of
        /// 0).
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "K8FtSili0CDM0mVz4bDV5r")]
        public bool Initialized;
        /// <summary>
        /// Orientation applied by the last Update that rebuilt the function.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "K8FtSili0CDM0mVz4bDV5r")]
        public global::Elementa.Orientation Orientation;
        /// <summary>
        /// Count applied by the last Update that rebuilt the function.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "K8FtSili0CDM0mVz4bDV5r")]
        public int Count;

        public UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo(VL.Core.NodeContext __context__, uint __identity__, bool Initialized = false, global::Elementa.Orientation Orientation = default, int Count = 0) : base(__context__, __identity__)
        {
            this.Initialized = Initialized;
            this.Orientation = Orientation;
            this.Count = Count;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "Initialized", ref Initialized), VL.Core.CompilationHelper.GetValueOrExisting(values, "Orientation", ref Orientation), VL.Core.CompilationHelper.GetValueOrExisting(values, "Count", ref Count));
        }

        /// <summary>
        /// In an immutable context this returns the same instance when all three values are equal,
        /// and otherwise a new instance with the same identity. In a mutable context it overwrites
        /// the fields and returns this, so callers must always keep the returned object.
        /// </summary>
        internal UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo __WITH__(bool Initialized, global::Elementa.Orientation Orientation, int Count)
        {
            if (base.__GetContext__().IsImmutable)
            {
                if (Initialized == this.Initialized && Orientation == this.Orientation && Count == this.Count)
                    return this;
                return new UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo(base.__GetContext__(), base.__GetIdentity__(), Initialized, Orientation, Count);
            }
            this.Initialized = Initialized;
            this.Orientation = Orientation;
            this.Count = Count;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo Create(VL.Core.NodeContext Node_Context)
        {
            // A fresh identity is drawn for each instance, then __Create__ finishes it.
            return new UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo(Node_Context, VL.Core.VLObject.NewIdentity()).__Create__(Node_Context);
        }

        public UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException rather than overflowing when construction
            // nests too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo CreateDefault()
        {
            // Uses the ambient NodeContext.Current and skips __Create__, so no stack check runs on
            // this path.
            return new UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
        }

        public UpdateSubdivisions_PMnumFU5WGlLOBXj12Qcgo Update(Subdividable_C Subdividable_In, global::Elementa.Orientation Orientation_In, int Count_In)
        {
            // For example, after a call with Horizontal and 3, a second call with Horizontal and 3
            // returns at once and leaves the Subdividable untouched, while Horizontal with 4
            // rebuilds the function.
            if (Initialized && Orientation_In == Orientation && Count_In == Count)
                return this;
            // The context is captured so that the closure, which runs later whenever the
            // Subdividable subdivides, can make it current again.
            var nodeContext = base.__GetContext__();
            // Orientation_In and Count_In are captured as they are on this call, so later input
            // changes take effect only through another Update that gets past the check above.
            Func<RectangleF, Spread<RectangleF>> subdivide = bounds =>
            {
                using (nodeContext.MakeCurrent())
                {
                    Spread<RectangleF> rectangles;
                    // Any orientation other than Horizontal takes the Y branch.
                    if (Orientation_In == global::Elementa.Orientation.Horizontal)
                        _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SubdivideX(bounds, 0f, Count_In, out rectangles);
                    else
                        _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.SubdivideY(bounds, 0f, Count_In, out rectangles);
                    return rectangles;
                }
            };
            // The version is bumped so the cached rectangles are solved again with the new function.
            Subdividable_In.SetFunction(subdivide).SolveVersion().SolveRectangles();
            // In an immutable context this instance keeps its old fields, so the caller must use
            // the returned object or the next call rebuilds the function again.
            return __WITH__(true, Orientation_In, Count_In);
        }

        public void Dispose()
        {
        }
    }

    [VL.Core.ElementAttribute(DocumentId = "K8FtSili0CDM0mVz4bDV5r")]
    public static class _Operations_
    {
        /// <summary>
        /// The global bounds of the layout component; without one (null) the default rectangle.
        /// </summary>
        public static void GetGlobalBoundsSafe(ILayoutComponent_I Layoutable_In, out RectangleF Global_Bounds_Out)
        {
            RectangleF bounds = default(RectangleF);
            // A null component leaves bounds at the zeroed default, so the out value is always
            // assigned.
            if (Layoutable_In != null)
                Layoutable_In.GetGlobalBounds(out bounds);
            Global_Bounds_Out = bounds;
        }

        /// <summary>
        /// The rectangles and the interacting index of the Subdividable component among the given
        /// components; Found is false, and the outputs those of a default component, when there is
        /// none.
        /// </summary>
        public static void GetSubdividableComponentValue(ImmutableDictionary<string, IComponent_I> Components_In, out Spread<RectangleF> Rectangles_Out, out int Interacting_Element_Index_Out, out bool Found_Out)
        {
            // When found is false, subdividable is the default instance made by __WITNESS__.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Subdividable_C, __WITNESS__>(Components_In, out var subdividable, out var found);
            // The getters return the component, so both reads chain on the same instance.
            subdividable.GetRectangles(out Rectangles_Out).GetInteractingElementIndex(out Interacting_Element_Index_Out);
            Found_Out = found;
        }

        /// <summary>
        /// Writes the interacting index into the Subdividable component among the given components.
        /// </summary>
        public static void SetInteractingElementIndex(ImmutableDictionary<string, IComponent_I> Components_In, int Interacting_Element_Index_In)
        {
            // Whether the component was found is not checked here.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Subdividable_C, __WITNESS__>(Components_In, out var subdividable, out _);
            subdividable.SetInteractingElementIndex(Interacting_Element_Index_In);
        }

        /// <summary>
        /// Gives GetComponent a way to create a Subdividable_C when the dictionary holds none.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Subdividable_C>
        {
            public void CreateDefault(out Subdividable_C Output_Out)
            {
                Output_Out = Subdividable_C.CreateDefault();
            }
        }
    }
}
