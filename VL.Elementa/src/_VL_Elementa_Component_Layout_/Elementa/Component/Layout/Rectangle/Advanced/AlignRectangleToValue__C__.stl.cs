/*
 * Holds a table that maps each RectangleAlign value to a function taking a rectangle and a float
 * and returning a new rectangle, and applies the matching function on request. Create builds a
 * mutable-context instance and fills the table from RectangleAlignmentFunctions, while
 * CreateDefault leaves only the collection default. Align looks up the requested alignment and
 * invokes its function on the input rectangle and position. __WITH__ either returns a modified
 * copy or updates the field in place, depending on whether the context is immutable.
 */
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using _VL_Collections_.Collections.Dictionary;
using global::Elementa;
using System.Collections.Immutable;
using Stride.Core.Mathematics;
using _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced;

#pragma warning disable CS0105
#pragma warning disable CS0612
#pragma warning disable CS1591
#pragma warning disable CS0618
using Spread = global::VL.Core.Spread;

namespace _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 240879u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "TI2LGDMhVO1NhiZD6GrK2i")]
    [System.SerializableAttribute()]
    public class AlignRectangleToValue_C : VL.Core.VLObject, System.IDisposable
    {
        [VL.Core.ElementAttribute(TracingId = 240888u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "R1mmOo3PEHOLidmYHBCKZt", Name = "Rectangle Alignment Functions")]
        public ImmutableDictionary<global::Elementa.RectangleAlign, global::System.Func<RectangleF, Single, RectangleF>> Rectangle_Alignment_Functions;
        
        /// <summary>
        /// Stores the dictionary as given, so an instance built with the parameter omitted holds
        /// null until __Create__ or __CreateDefault__ assigns it.
        /// </summary>
        public AlignRectangleToValue_C(VL.Core.NodeContext __context__, uint __identity__, ImmutableDictionary<global::Elementa.RectangleAlign, global::System.Func<RectangleF, float, RectangleF>> Rectangle_Alignment_Functions = default) : base(__context__, __identity__)
        {
            this.Rectangle_Alignment_Functions = Rectangle_Alignment_Functions;
        }
        
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Only the Rectangle_Alignment_Functions entry is looked up in values, by its field
            // name, before being handed to __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(Rectangle_Alignment_Functions), ref this.Rectangle_Alignment_Functions));
        }
        
        internal AlignRectangleToValue_C __WITH__(ImmutableDictionary<global::Elementa.RectangleAlign, global::System.Func<RectangleF, float, RectangleF>> Rectangle_Alignment_Functions)
        {
            // Not changeable		
            if (base.__GetContext__().IsImmutable)
            {
                // If all unchanged just return "this"
                if (Rectangle_Alignment_Functions == this.Rectangle_Alignment_Functions)
                {
                    return this;
                }
                else
                {
                    // Make a new instance
                    return new AlignRectangleToValue_C(base.__GetContext__(), base.__GetIdentity__(), Rectangle_Alignment_Functions);
                }
            }
            else
            {
                // In a mutable context the field is overwritten in place and the same object is
                // returned.
                this.Rectangle_Alignment_Functions = Rectangle_Alignment_Functions;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static AlignRectangleToValue_C Create(VL.Core.NodeContext Node_Context)
        {
            // Create a new context that can be changed
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new AlignRectangleToValue_C(Node_Context, VL.Core.VLObject.NewIdentity(), default);
            return __result__.__Create__(Node_Context);
        }
        
        public AlignRectangleToValue_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if the remaining stack is too small,
            // before any initialisation work starts.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            //Create constructor
            Rectangle_Alignment_Functions = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<global::Elementa.RectangleAlign, global::System.Func<RectangleF, float, RectangleF>>();
            global::System.Collections.Immutable.ImmutableDictionary<global::Elementa.RectangleAlign, global::System.Func<RectangleF, float, RectangleF>> __PinValue__0;
            _Operations_.RectangleAlignmentFunctions(out __PinValue__0);
            Rectangle_Alignment_Functions = __PinValue__0;
            return this;
        }
        
        public AlignRectangleToValue_C Align(RectangleF Input_In, float Pos_In, global::Elementa.RectangleAlign Alignment_In, out RectangleF Output_Out)
        {
            global::System.Func<RectangleF, Single, RectangleF> __PinValue__0;
            // The bool result is ignored, so an alignment with no entry leaves the delegate null,
            // and that null is what gets passed on to Invoke.
            this.Rectangle_Alignment_Functions.TryGetValue(Alignment_In, out __PinValue__0);
            RectangleF __PinValue__2;
            // The looked-up function receives Input_In as the rectangle and Pos_In as the float,
            // and its returned rectangle becomes Output_Out.
            _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke(__PinValue__0, Input_In, Pos_In, out __PinValue__2);
            Output_Out = __PinValue__2;
            // Returns this so the caller keeps the same node instance; only Output_Out carries the
            // aligned rectangle.
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static AlignRectangleToValue_C CreateDefault()
        {
            // Create a new context that can be changed
            var __context__ = NodeContext.Current.WithIsImmutable(false);
            var __result__ = new AlignRectangleToValue_C(__context__, NewIdentity(), default);
            return __result__.__CreateDefault__();
        }
        
        /// <summary>
        /// Unlike __Create__, this never calls RectangleAlignmentFunctions, so Align on such an
        /// instance only finds entries present in the collection default.
        /// </summary>
        public AlignRectangleToValue_C __CreateDefault__()
        {
            //Create constructor default
            Rectangle_Alignment_Functions = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<global::Elementa.RectangleAlign, global::System.Func<RectangleF, float, RectangleF>>();
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // The instance's own context is made current before the public Dispose runs.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
