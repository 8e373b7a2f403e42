/*
 * Holds two delegates that, given an element, decide whether its context menu opens and at which
 * position. All changes go through __WITH__. On an immutable node context it returns a new
 * instance with the same identity when either delegate differs, and otherwise it overwrites the
 * fields and returns the same object. __With__, SetOpenConditionFunc and SetOpenLocationFunc all
 * route there. Create fills the delegates with mouse-driven logic tied to the element's Hoverable
 * component. CreateDefault fills them with library defaults and caches that instance statically.
 */
namespace _VL_Elementa_.Elementa.Component.ContextMenu
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 163495u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "GWT0XSGAz0JPCQB5JYy9XM")]
    public class ContextMenuSettings_R : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Shared default instance: the first CreateDefault call builds and stores it, and later
        /// calls return the same object.
        /// </summary>
        private static ContextMenuSettings_R __DEFAULT__;
        
        [VL.Core.ElementAttribute(TracingId = 163834u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "VQ8jqHLLWarMD1JUC1crtH", Name = "Open Condition Func")]
        public System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> Open_Condition_Func;
        
        [VL.Core.ElementAttribute(TracingId = 163981u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "AsAYBUr4LFxL1Ufm5VtFcH", Name = "Open Location Func")]
        public System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2> Open_Location_Func;
        
        public ContextMenuSettings_R(VL.Core.NodeContext __context__, uint __identity__, System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> Open_Condition_Func = default(System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool>), System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2> Open_Location_Func = default(System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2>)) : 
                base(__context__, __identity__)
        {
            this.Open_Condition_Func = Open_Condition_Func;
            this.Open_Location_Func = Open_Location_Func;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Looks each field up by its exact name in the dictionary and keeps the current value
            // when the key is absent, so a partial dictionary changes only the named fields.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool>>(values, "Open_Condition_Func", ref Open_Condition_Func), VL.Core.CompilationHelper.GetValueOrExisting<System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2>>(values, "Open_Location_Func", ref Open_Location_Func));
        }
        
        internal ContextMenuSettings_R __WITH__(System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> Open_Condition_Func, System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2> Open_Location_Func)
        {
            if (base.__GetContext__().IsImmutable)
            {
                // Delegate inequality compares target and method, so two separately created
                // lambdas always count as different even if their code is identical.
                if ((((Open_Condition_Func != this.Open_Condition_Func) 
                            || (Open_Location_Func != this.Open_Location_Func))))
                {
                                // The copy reuses this object's identity, so the old and new
                                // instances stay the same logical element.
                                return new ContextMenuSettings_R(base.__GetContext__(), base.__GetIdentity__(), Open_Condition_Func, Open_Location_Func);
                }
                else
                {
                    return this;
                }
            }
            else
            {
                // With a mutable context the object is changed in place, and every holder of the
                // reference sees the new delegates.
                this.Open_Condition_Func = Open_Condition_Func;
                this.Open_Location_Func = Open_Location_Func;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static ContextMenuSettings_R Create(VL.Core.NodeContext Node_Context)
        {
            // Forcing immutability matters here: the seed has null delegates, so __WITH__ in
            // __Create__ sees non-null lambdas and returns a new instance with the seed's
            // identity.
            Node_Context = Node_Context.WithIsImmutable(true);
            ContextMenuSettings_R c = new ContextMenuSettings_R(Node_Context, VL.Core.VLObject.NewIdentity(), null, null);
            return c.__Create__(Node_Context);
        }
        
        public ContextMenuSettings_R __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2> openLocationFunc = ((_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Arg_In_1) => 
                {
                    // Both lambdas capture Node_Context and make it current for the whole call;
                    // the subscription is disposed when the block ends.
                    using (VL.Core.NodeContext.CurrentSubscription _NodeContextSubscription = Node_Context.MakeCurrent())
                    {
                        _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Out_Context;
                        Arg_In_1.GetContext(out Out_Context);
                        _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C Out_State;
                        Out_Context.GetMouseState(out Out_State);
                        Stride.Core.Mathematics.Vector2 Out_Position;
                        Stride.Core.Mathematics.Vector2 Out_PositionN;
                        // Only the first output, the world position, is returned; the second
                        // position value is discarded.
                        Out_State.GetWorldPosition(out Out_Position, out Out_PositionN);
                        return Out_Position;
                }
                });
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> openConditionFunc = ((_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Arg_In_11) => 
                {
                    using (VL.Core.NodeContext.CurrentSubscription _NodeContextSubscription = Node_Context.MakeCurrent())
                    {
                        // Bound on the drag start's distance from the origin, checked a few lines
                        // below.
                        float dragGestureThreshold_s = 0.01f;
                        _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C In_Context;
                        Arg_In_11.GetContext(out In_Context);
                        _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C In_State;
                        In_Context.GetMouseState(out In_State);
                        bool Out_IsDownLeft;
                        bool Out_IsDownMiddle;
                        bool Out_IsDownRight;
                        bool Out_Changed;
                        // Yields all three button flags plus a change flag; only the
                        // right-button-down flag feeds the result.
                        In_State.GetRight(out Out_IsDownLeft, out Out_IsDownMiddle, out Out_IsDownRight, out Out_Changed);
                        bool Out_IsDragging;
                        Stride.Core.Mathematics.RectangleF Out_Dragging;
                        Stride.Core.Mathematics.Vector2 Out_DragStart;
                        Stride.Core.Mathematics.Vector2 Out_DragCurrent;
                        Stride.Core.Mathematics.Vector2 Out_DragStop;
                        In_State.GetDragGesture(out Out_IsDragging, out Out_Dragging, out Out_DragStart, out Out_DragCurrent, out Out_DragStop);
                        // True when the drag start lies within 0.01 of the origin: a start of
                        // (0.005, 0) has length 0.005 and passes, while (0.02, 0) fails.
                        bool Out_IsDragging2 = (Out_DragStart.Length() < dragGestureThreshold_s);
                        _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Out_Hoverable;
                        bool Out_IsSuccessful;
                        // __WITNESS__ is the type argument through which a default Hoverable_C can
                        // be produced; Out_IsSuccessful reports whether the lookup succeeded and
                        // takes part in the final test.
                        _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C, ContextMenuSettings_R.__WITNESS__>(Arg_In_11, out Out_Hoverable, out Out_IsSuccessful);
                        bool Out_Hovered;
                        // GetHovered is called even when the lookup failed, so it runs on whatever
                        // value was written to Out_Hoverable.
                        Out_Hoverable.GetHovered(out Out_Hovered);
                        // All four flags must be true; every value is already computed, so
                        // short-circuiting saves no calls.
                        return (Out_IsDownRight && Out_IsDragging2 && Out_Hovered && Out_IsSuccessful);
                }
                });
            // Condition comes first and location second, matching the parameter order of __WITH__.
            return __WITH__(openConditionFunc, openLocationFunc);
        }
        
        public ContextMenuSettings_R SetOpenConditionFunc(System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> Open_Condition_Func_In)
        {
            // Keeps the current location delegate; on an immutable context this returns a new
            // instance only if the passed condition differs.
            return __WITH__(Open_Condition_Func_In, Open_Location_Func);
        }
        
        public ContextMenuSettings_R SetOpenLocationFunc(System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2> Open_Location_Func_In)
        {
            // Keeps the current condition delegate and swaps only the location one, under the same
            // copy-or-mutate rule.
            return __WITH__(Open_Condition_Func, Open_Location_Func_In);
        }
        
        /// <summary>
        /// Returns this unchanged, so a caller can read both delegates and keep chaining on the
        /// same instance.
        /// </summary>
        public ContextMenuSettings_R Split(out System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> Open_Condition_Func_Out, out System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2> Open_Location_Func_Out)
        {
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> c = this.Open_Condition_Func;
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2> s = this.Open_Location_Func;
            Open_Condition_Func_Out = c;
            Open_Location_Func_Out = s;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static ContextMenuSettings_R CreateDefault()
        {
            System.Func<ContextMenuSettings_R> __COMPUTE__ = (()  =>                 {
                    // Uses whatever NodeContext is current on the first call, made immutable;
                    // later callers share that instance whatever their own context is.
                    ContextMenuSettings_R c = new ContextMenuSettings_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(), null, null);
                    return c.__CreateDefault__();
            });
            // Computes only while the cache is null, then stores the result so later calls skip
            // __COMPUTE__.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        public ContextMenuSettings_R __CreateDefault__()
        {
            // Default delegates are built generically, and __WITNESS__ supplies the bool and
            // Vector2 defaults they need.
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> openConditionFunc = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool, ContextMenuSettings_R.__WITNESS__>();
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2> openLocationFunc = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Stride.Core.Mathematics.Vector2, ContextMenuSettings_R.__WITNESS__>();
            return __WITH__(openConditionFunc, openLocationFunc);
        }
        
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Only the interface call makes this object's context current before running the public
        /// Dispose, which does nothing; calling Dispose directly skips that step.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
        
        /// <summary>
        /// Empty struct passed as a type argument so generic operations can obtain defaults for
        /// bool, Vector2 and Hoverable_C without an instance of this class.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>
        {
            public void CreateDefault(out bool Output_Out)
            {
                bool c;
                // Fills the bool through the library's generic default routine rather than a
                // literal.
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out c);
                Output_Out = c;
            }
            
            public void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                // The Vector2 default comes from the 2D library's CreateDefault, not from
                // default(Vector2).
                Stride.Core.Mathematics.Vector2 c = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                Output_Out = c;
            }
            
            public void CreateDefault(out _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Output_Out)
            {
                // Delegates to Hoverable_C.CreateDefault, so any default the component defines is
                // what GetComponent falls back on.
                _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C c = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
                Output_Out = c;
            }
        }
    }
}
