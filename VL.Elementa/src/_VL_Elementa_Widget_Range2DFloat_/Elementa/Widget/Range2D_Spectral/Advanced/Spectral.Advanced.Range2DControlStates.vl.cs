/*
 * Implements the dragging state of a two-dimensional range slider, in which each notification
 * moves the whole value range by the mouse's movement while keeping its width fixed. Creation
 * takes the manager's components, finds the numeric value component and records the current
 * range's width, center and the bounds of the range GetMin returns. ProcessNotification_ turns the
 * mouse movement into value units by dividing by the element's global size and multiplying by that
 * range's width. It shifts the current center, rebuilds the range, validates it and writes it back
 * only when it changed. Finally it passes the mouse event kind, the shared state reference and an
 * idle-state factory to GoToState.
 */
#pragma warning disable 1591

namespace _VL_Elementa_Widget_Range2DFloat_.Elementa.Widget.Range2D_Spectral.Advanced
{
    #region Types
    
    #region DraggingAllRange2DSliderState_C
    /// <summary>
    /// State object plugged into the element's state machine through IState_I. Its fields hold what
    /// creation captured plus the helper nodes that must keep their values between notifications.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 283078u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "MMZ5ATTBB5pMy4xJL26xTc")]
    public class DraggingAllRange2DSliderState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, VL.Core.IVLObject, System.IDisposable
    {
        /// <summary>
        /// Supplies the defaults and Vector2 arithmetic that the generic helpers need, passed as a
        /// type argument. Each member forwards to the matching Vector2 or core operation and copies
        /// the result to its out parameter.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>>>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveClamp<Stride.Core.Mathematics.Vector2>
        {
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                var initial = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                Output_Out = initial;
            }
            /// <summary>
            /// The range default is built by the generic range helper, which calls back into this
            /// same witness for the Vector2 default.
            /// </summary>
            public void CreateDefault(out VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Output_Out)
            {
                var initial = _CoreLibBasics_.Math.Ranges.Range._Operations_.CreateDefault_H<Stride.Core.Mathematics.Vector2, DraggingAllRange2DSliderState_C.__WITNESS__>();
                Output_Out = initial;
            }
            public void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                var initial = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                Output_Out = initial;
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>> Output_Out)
            {
                var initial = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>>.CreateDefault<DraggingAllRange2DSliderState_C.__WITNESS__>();
                Output_Out = initial;
            }
            /// <summary>
            /// Component-wise subtraction, Input_In minus Input_2_In. For example, (5, 3) minus (2,
            /// 1) gives (3, 2).
            /// </summary>
            public void OperatorMinus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                var initial = default(Stride.Core.Mathematics.Vector2);
                Stride.Core.Mathematics.Vector2.Subtract(ref Input_In, ref Input_2_In, out initial);
                Output_Out = initial;
            }
            public void OperatorPlus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                var initial = default(Stride.Core.Mathematics.Vector2);
                Stride.Core.Mathematics.Vector2.Add(ref Input_In, ref Input_2_In, out initial);
                Output_Out = initial;
            }
            /// <summary>
            /// Scales both components by one factor. For example, (2, 4) scaled by 0.5 gives (1,
            /// 2).
            /// </summary>
            public void OperatorMulitply_Scale(Stride.Core.Mathematics.Vector2 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                var initial = default(Stride.Core.Mathematics.Vector2);
                VL.Lib.Mathematics.Vector2Nodes.Scale(ref Input_In, out initial, Scalar_In);
                Output_Out = initial;
            }
            /// <summary>
            /// Clamps each component on its own between the matching components of Minimum_In and
            /// Maximum_In.
            /// </summary>
            public void Clamp(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Minimum_In, Stride.Core.Mathematics.Vector2 Maximum_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                var initial = default(Stride.Core.Mathematics.Vector2);
                _CoreLibBasics_._2D.Vector2._Operations_.Clamp(Input_In, Minimum_In, Maximum_In, out initial);
                Output_Out = initial;
            }
        }
        
        /// <summary>
        /// Element handle returned by the manager's GetComponents at creation. ProcessNotification_
        /// reads the context and global bounds through it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283096u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "QnoFSvaPyqEOVGgjabBfeG")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
        
        /// <summary>
        /// Shared reference to the currently active state. GoToState receives it, so the state
        /// machine can replace this state with the idle one through it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283108u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "GAXwGzZHshbO7rMCo8XywA", Name = "State Reference")]
        public _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;
        
        /// <summary>
        /// Width of the value range at creation. Every drag step rebuilds the range around a new
        /// center with this width, so dragging never changes the width.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283769u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "D4EuIPhXodoMjpD3COrIKR", Name = "Initial Dimensions")]
        public Stride.Core.Mathematics.Vector2 Initial_Dimensions;
        
        /// <summary>
        /// Start of the range that GetMin returned at creation.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284406u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "QKGVLQIuj7nL9ta838VGPI")]
        public Stride.Core.Mathematics.Vector2 From;
        
        /// <summary>
        /// End of the range that GetMin returned at creation.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284418u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "LmhbYB4sHPML7DEZaTTCKi")]
        public Stride.Core.Mathematics.Vector2 To;
        
        /// <summary>
        /// Center of the value range at creation.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284473u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "OPOTm2SUCnMQRmS0ZIRTCx", Name = "Initial Center")]
        public Stride.Core.Mathematics.Vector2 Initial_Center;
        
        /// <summary>
        /// The numeric value component found among the manager's components. ProcessNotification_
        /// reads the current range and the GetMin range from it and writes the moved range back to
        /// it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284640u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "Q703u6VC0B4OyCjqp3eheI", Name = "Numeric Value")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>> Numeric_Value;
        
        /// <summary>
        /// Keeps the last mouse position between notifications so that each update can report how
        /// far the position moved.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283515u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "OXYSkUniZYvP7zyQRLWBak", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Stride.Core.Mathematics.Vector2> FrameDifference_OXYSkUniZYvP7zyQRLWBak;
        
        /// <summary>
        /// Remembers the last adjusted range so that the value is written only when the range
        /// actually differs.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283639u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "MjIFYLDkg8MNzbQtFfyCTG", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>> Changed_MjIFYLDkg8MNzbQtFfyCTG;
        
        /// <summary>
        /// Node that yields the element's global bounds rectangle, whose size scales the mouse
        /// movement.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284660u, DocumentId = "AldNHNCuuyiMcpZavigqwn", PersistentId = "RsOXXTCUtRRQPrizY8YGkU", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU;
        
        /// <summary>
        /// Plain field assignment with no validation. Real initialization happens in __Create__ or
        /// __CreateDefault__, which the static factories call right after this.
        /// </summary>
        public DraggingAllRange2DSliderState_C(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default, Stride.Core.Mathematics.Vector2 Initial_Dimensions = default, Stride.Core.Mathematics.Vector2 From = default, Stride.Core.Mathematics.Vector2 To = default, Stride.Core.Mathematics.Vector2 Initial_Center = default, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>> Numeric_Value = default, _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Stride.Core.Mathematics.Vector2> FrameDifference_OXYSkUniZYvP7zyQRLWBak = default, _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>> Changed_MjIFYLDkg8MNzbQtFfyCTG = default, _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU = default) : base(__context__, __identity__)
        {
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Initial_Dimensions = Initial_Dimensions;
            this.From = From;
            this.To = To;
            this.Initial_Center = Initial_Center;
            this.Numeric_Value = Numeric_Value;
            this.FrameDifference_OXYSkUniZYvP7zyQRLWBak = FrameDifference_OXYSkUniZYvP7zyQRLWBak;
            this.Changed_MjIFYLDkg8MNzbQtFfyCTG = Changed_MjIFYLDkg8MNzbQtFfyCTG;
            this.GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU = GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU;
        }
        
        /// <summary>
        /// Builds a changed copy from a name-to-value map. Every field missing from the map keeps
        /// its current value, and the result goes through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            #pragma warning disable 162, 219
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, nameof(Elementum), ref Elementum),
                VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> >(values, nameof(State_Reference), ref State_Reference),
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, nameof(Initial_Dimensions), ref Initial_Dimensions),
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, nameof(From), ref From),
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, nameof(To), ref To),
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, nameof(Initial_Center), ref Initial_Center),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>> >(values, nameof(Numeric_Value), ref Numeric_Value),
                VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Stride.Core.Mathematics.Vector2> >(values, nameof(FrameDifference_OXYSkUniZYvP7zyQRLWBak), ref FrameDifference_OXYSkUniZYvP7zyQRLWBak),
                VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> > >(values, nameof(Changed_MjIFYLDkg8MNzbQtFfyCTG), ref Changed_MjIFYLDkg8MNzbQtFfyCTG),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3>(values, nameof(GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU), ref GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU));
            #pragma warning restore 162, 219
        }
        
        /// <summary>
        /// Applies a full set of field values while respecting the context's immutability flag.
        /// </summary>
        internal DraggingAllRange2DSliderState_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference, Stride.Core.Mathematics.Vector2 Initial_Dimensions, Stride.Core.Mathematics.Vector2 From, Stride.Core.Mathematics.Vector2 To, Stride.Core.Mathematics.Vector2 Initial_Center, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>> Numeric_Value, _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Stride.Core.Mathematics.Vector2> FrameDifference_OXYSkUniZYvP7zyQRLWBak, _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>> Changed_MjIFYLDkg8MNzbQtFfyCTG, _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU)
        {
            // In an immutable context the instance must not change, so either the instance itself
            // or a fresh copy is returned.
            if (__GetContext__().IsImmutable)
            {
                // Reference fields are compared by identity through the object casts, and Vector2
                // fields by value. If only From changes from (0, 0) to (1, 0), this test fails and
                // a copy is made.
                if ((object)Elementum == (object)this.Elementum && (object)State_Reference == (object)this.State_Reference && Initial_Dimensions == this.Initial_Dimensions && From == this.From && To == this.To && Initial_Center == this.Initial_Center && (object)Numeric_Value == (object)this.Numeric_Value && (object)FrameDifference_OXYSkUniZYvP7zyQRLWBak == (object)this.FrameDifference_OXYSkUniZYvP7zyQRLWBak && (object)Changed_MjIFYLDkg8MNzbQtFfyCTG == (object)this.Changed_MjIFYLDkg8MNzbQtFfyCTG && (object)GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU == (object)this.GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU)
                {
                    return this;
                }
                else
                {
                    // The copy keeps the same context and identity, so it stands for the same
                    // object in a new state.
                    return new DraggingAllRange2DSliderState_C(__GetContext__(), __GetIdentity__(), Elementum, State_Reference, Initial_Dimensions, From, To, Initial_Center, Numeric_Value, FrameDifference_OXYSkUniZYvP7zyQRLWBak, Changed_MjIFYLDkg8MNzbQtFfyCTG, GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU);
                }
            }
            else
            {
                // In a mutable context the fields are overwritten in place and the same instance
                // is returned.
                this.Elementum = Elementum;
                this.State_Reference = State_Reference;
                this.Initial_Dimensions = Initial_Dimensions;
                this.From = From;
                this.To = To;
                this.Initial_Center = Initial_Center;
                this.Numeric_Value = Numeric_Value;
                this.FrameDifference_OXYSkUniZYvP7zyQRLWBak = FrameDifference_OXYSkUniZYvP7zyQRLWBak;
                this.Changed_MjIFYLDkg8MNzbQtFfyCTG = Changed_MjIFYLDkg8MNzbQtFfyCTG;
                this.GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU = GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU;
                return this;
            }
        }
        
        /// <summary>
        /// Factory used by the state machine. It needs the shared state reference and the manager
        /// element that holds the numeric value component.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static DraggingAllRange2DSliderState_C Create(VL.Core.NodeContext Node_Context, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Manager_In)
        {
            // Forces a mutable context, so every later __WITH__ on this instance updates it in
            // place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new DraggingAllRange2DSliderState_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context, State_Reference_In, Manager_In);
        }
        
        /// <summary>
        /// Sets every field to a default first, then overwrites the fields that depend on the
        /// manager and its components. The helper nodes are created last with their own
        /// sub-contexts.
        /// </summary>
        public DraggingAllRange2DSliderState_C __Create__(VL.Core.NodeContext Node_Context, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Manager_In)
        {
            // Throws InsufficientExecutionStackException instead of overflowing when deeply nested
            // creation has used up the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // These defaults guarantee that no field is left null if a later step in this method
            // throws.
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<DraggingAllRange2DSliderState_C.__WITNESS__>();
            Initial_Dimensions = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            From = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            To = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Initial_Center = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>>.CreateDefault<DraggingAllRange2DSliderState_C.__WITNESS__>();
            FrameDifference_OXYSkUniZYvP7zyQRLWBak = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Stride.Core.Mathematics.Vector2>.CreateDefault<DraggingAllRange2DSliderState_C.__WITNESS__>();
            Changed_MjIFYLDkg8MNzbQtFfyCTG = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>>.CreateDefault<DraggingAllRange2DSliderState_C.__WITNESS__>();
            GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.CreateDefault();
            // From here on the state works with the caller's shared reference rather than the
            // default one.
            State_Reference = State_Reference_In;
            // GetComponents returns the element handle that is stored and also yields the
            // component list searched on the next line.
            Elementum = Manager_In.GetComponents(out var components);
            // Looks up the numeric value component for a Vector2 range. The witness supplies the
            // defaults the lookup needs when building its result.
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.GetValuePropertyComponent<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>>, DraggingAllRange2DSliderState_C.__WITNESS__>(components, out var value_V, out var found);
            Numeric_Value = value_V;
            VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> value;
            // value receives the current value range, while min receives the range GetMin returns.
            // The two are separate ranges and are used for different fields.
            value_V.GetValueT_(out value).GetMin(out var min);
            var minimum = min.From;
            From = minimum;
            var maximum = min.To;
            To = maximum;
            // Width of the current value range. For a range from (1, 1) to (3, 2) the width is (2,
            // 1), and that becomes the fixed drag width.
            _CoreLibBasics_.Math.Ranges.Range._Operations_.GetWidth<Stride.Core.Mathematics.Vector2, DraggingAllRange2DSliderState_C.__WITNESS__>(value, out var dimensions);
            Initial_Dimensions = dimensions;
            // Center of the same range. For (1, 1) to (3, 2) this is (2, 1.5).
            _CoreLibBasics_.Math.Ranges.Range._Operations_.GetCenter<Stride.Core.Mathematics.Vector2, DraggingAllRange2DSliderState_C.__WITNESS__>(value, out var center);
            Initial_Center = center;
            // The sub-context ids tie each helper node to its own place in the document, so each
            // gets its own persistent identity.
            var @__FrameDifference_OXYSkUniZYvP7zyQRLWBak = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Stride.Core.Mathematics.Vector2>.Create<DraggingAllRange2DSliderState_C.__WITNESS__>(Node_Context.CreateSubContext("AldNHNCuuyiMcpZavigqwn", "OXYSkUniZYvP7zyQRLWBak", 283515u, typeof(__WITNESS__)));
            FrameDifference_OXYSkUniZYvP7zyQRLWBak = @__FrameDifference_OXYSkUniZYvP7zyQRLWBak;
            var Node_Context_1 = Node_Context.CreateSubContext("AldNHNCuuyiMcpZavigqwn", "MjIFYLDkg8MNzbQtFfyCTG", 283639u, typeof(__WITNESS__));
            // Passed unchanged as the second argument of Changed's Create.
            var __in = true;
            var @__Changed_MjIFYLDkg8MNzbQtFfyCTG = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>>.Create<DraggingAllRange2DSliderState_C.__WITNESS__>(Node_Context_1, __in);
            Changed_MjIFYLDkg8MNzbQtFfyCTG = @__Changed_MjIFYLDkg8MNzbQtFfyCTG;
            var @__GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.Create(Node_Context.CreateSubContext("AldNHNCuuyiMcpZavigqwn", "RsOXXTCUtRRQPrizY8YGkU", 284660u, typeof(__WITNESS__)));
            GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU = @__GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU;
            return this;
        }
        
        /// <summary>
        /// Does no work. All processing happens when a notification arrives.
        /// </summary>
        public DraggingAllRange2DSliderState_C Update()
        {
            #pragma warning disable 162
            return this;
            #pragma warning restore 162
        }
        
        /// <summary>
        /// Drag step: measures the mouse movement, converts it into range units, moves the value
        /// range and then asks the state machine whether to leave this state. The input comes from
        /// the context's mouse state, not from Notification_In. The method returns no element and
        /// always reports the notification as not handled.
        /// </summary>
        public DraggingAllRange2DSliderState_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            // The fields are copied to locals first. Every later step and the idle-state factory
            // therefore use the values held when the notification arrived.
            var __notnull_1 = Elementum;
            var temp_out_Manager_1 = Elementum;
            var temp_Component_Out_1 = Numeric_Value;
            var Initial_Dimensions_0 = Initial_Dimensions;
            var State_Reference_0 = State_Reference;
            var @__notnull = Elementum;
            // The context gives access to the mouse state and to the global state that GoToState
            // needs.
            __notnull_1.GetContext(out var context);
            context.GetMouseState(out var mouseState);
            // Only the world position is used. The second output is left unused.
            mouseState.GetWorldPosition(out var position, out var @__out_9);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref position, out var x, out var y);
            // Negating y reverses the vertical sign of the movement. A world y going from 5 to 2
            // becomes -5 then -2, so the difference seen is +3 instead of -3.
            var y_flipped = -y;
            var __local_0 = new Stride.Core.Mathematics.Vector2(x ,y_flipped );
            // difference is the movement of the flipped position since the previous update.
            var @__FrameDifference_OXYSkUniZYvP7zyQRLWBak = FrameDifference_OXYSkUniZYvP7zyQRLWBak.Update<DraggingAllRange2DSliderState_C.__WITNESS__>(__local_0, out var difference);
            FrameDifference_OXYSkUniZYvP7zyQRLWBak = @__FrameDifference_OXYSkUniZYvP7zyQRLWBak;
            // Only the bounds rectangle is used, and its size sets how much world movement equals
            // one full range width.
            var @__GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU = GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU.Update(temp_out_Manager_1, out var window_size, out var __out_16);
            GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU = @__GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU;
            VL.Lib.Mathematics.RectangleNodes.Size(ref window_size, out var size);
            // Component-wise division turns the movement into a fraction of the element's size.
            // For example, a difference of (10, -5) over a size of (200, 100) gives (0.05, -0.05).
            // A zero size component would give an infinite or NaN fraction.
            var rel_diff = difference / size;
            // GetMin returns both the component, used afterwards as the value property, and the
            // range whose width scales the drag and which the moved range is validated against.
            var numeric_Value_Out = temp_Component_Out_1.GetMin(out var _Range_);
            _CoreLibBasics_.Math.Ranges.Range._Operations_.GetWidth<Stride.Core.Mathematics.Vector2, DraggingAllRange2DSliderState_C.__WITNESS__>(@_Range_, out var @Dimensions);
            // Component-wise multiplication of the fraction by that range's width. A width of (2,
            // 1) times (0.05, -0.05) gives a shift of (0.1, -0.05).
            VL.Lib.Mathematics.Vector2Nodes.Multiply(ref @Dimensions, ref rel_diff, out var @scaled);
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>> valueProperty = numeric_Value_Out;
            var valueProperty_Out = valueProperty.GetValueT(out var current_Range);
            // The shift is applied to the center of the current value, not to Initial_Center.
            // Successive notifications therefore build on the last written range.
            _CoreLibBasics_.Math.Ranges.Range._Operations_.GetCenter<Stride.Core.Mathematics.Vector2, DraggingAllRange2DSliderState_C.__WITNESS__>(current_Range, out var current_Center);
            Stride.Core.Mathematics.Vector2.Add(ref current_Center, ref scaled, out var @__Center);
            // The range is rebuilt from the moved center and the width captured at creation. For
            // example, center (2.1, 1.45) with width (2, 1) gives (1.1, 0.95) to (3.1, 1.95).
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join_Center_Width<Stride.Core.Mathematics.Vector2, DraggingAllRange2DSliderState_C.__WITNESS__>(@__Center, Initial_Dimensions_0, out var adjusted__Range_);
            // Produces the version of the moved range checked against the GetMin range. This
            // checked version is the one that gets stored.
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.ValidateRangeWithWidth<Stride.Core.Mathematics.Vector2, DraggingAllRange2DSliderState_C.__WITNESS__>(adjusted__Range_, @_Range_, out var @_Range_Out__valid);
            // Change detection runs on the unvalidated range, so an unmoved mouse produces no
            // write.
            var @__Changed_MjIFYLDkg8MNzbQtFfyCTG = Changed_MjIFYLDkg8MNzbQtFfyCTG.Update(adjusted__Range_, out var Input_Changed_Out__valid, out var __out_12);
            Changed_MjIFYLDkg8MNzbQtFfyCTG = @__Changed_MjIFYLDkg8MNzbQtFfyCTG;
            // The validated range is written with true as the second argument of SetValueT, and
            // only when the adjusted range changed.
            if (Input_Changed_Out__valid)
            {
                valueProperty_Out.SetValueT(@_Range_Out__valid, true);
            }
            // Only the third event kind is used, as the trigger for leaving this state.
            mouseState.GetMouseEventKind(out var eventKind_1, out var eventKind_2, out var eventKind_3, out var @__out_10, out var @__out_11);
            context.GetGlobalState(out var global_state);
            // GoToState receives this factory rather than an instance, so an idle state is built
            // only if GoToState calls it. It is built under this state's context, for the given
            // reference and the captured element.
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, IdleRange2DSliderState_C> __local_1 = (Arg_In_49) =>
            {
                using (var _ = this.__GetContext__().MakeCurrent())
                {
                    return IdleRange2DSliderState_C.Create(__GetContext__().CreateSubContext("AldNHNCuuyiMcpZavigqwn", "HFpkWznshSzPMWzMiPunvT", 283356u, typeof(__WITNESS__)), Arg_In_49, @__notnull);
                }
            };
            // Hands the trigger, the shared state reference, the factory and the global state to
            // the state machine, which decides whether to switch.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(eventKind_3, State_Reference_0, __local_1, global_state);
            // No element is reported back, so a default one is returned.
            Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = false;
            return this;
        }
        
        /// <summary>
        /// Parameterless factory for a default instance. It uses the current node context made
        /// mutable, so later __WITH__ calls also update in place.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static DraggingAllRange2DSliderState_C CreateDefault()
        {
            var Node_Context = VL.Core.NodeContext.Current.WithIsImmutable(false);
            var instance = new DraggingAllRange2DSliderState_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Sets every field to its default without looking up any component. The helper nodes are
        /// left as defaults rather than created with sub-contexts as in __Create__.
        /// </summary>
        public DraggingAllRange2DSliderState_C __CreateDefault__()
        {
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<DraggingAllRange2DSliderState_C.__WITNESS__>();
            Initial_Dimensions = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            From = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            To = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Initial_Center = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>>.CreateDefault<DraggingAllRange2DSliderState_C.__WITNESS__>();
            FrameDifference_OXYSkUniZYvP7zyQRLWBak = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<Stride.Core.Mathematics.Vector2>.CreateDefault<DraggingAllRange2DSliderState_C.__WITNESS__>();
            Changed_MjIFYLDkg8MNzbQtFfyCTG = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2>>.CreateDefault<DraggingAllRange2DSliderState_C.__WITNESS__>();
            GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Disposes the three helper nodes. The other fields are not disposed here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(FrameDifference_OXYSkUniZYvP7zyQRLWBak);
            VL.Core.CompilationHelper.SafeDispose(Changed_MjIFYLDkg8MNzbQtFfyCTG);
            VL.Core.CompilationHelper.SafeDispose(GetGlobalBounds__IElementum__RsOXXTCUtRRQPrizY8YGkU);
        }
        
        /// <summary>
        /// Makes this state's context current before running the drag step, so nodes created during
        /// it use this context.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            this.__GetContext__().MakeCurrent();
            
            return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }
        
        /// <summary>
        /// The name is an empty string.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out string Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            
            Name_Out = "";
            
            return this;
        }
        
        /// <summary>
        /// The layer is a default layer.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            this.__GetContext__().MakeCurrent();
            
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Returns the state object itself.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
        {
            this.__GetContext__().MakeCurrent();
            
            return this;
        }
        
        /// <summary>
        /// The explicit interface method makes the context current and then delegates to the public
        /// Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
        
    }
    #endregion
    
    #endregion
}
#pragma warning restore 1591
