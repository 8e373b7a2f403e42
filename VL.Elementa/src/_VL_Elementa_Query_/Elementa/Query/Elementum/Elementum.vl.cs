/*
 * Queries on an element tree: each operation walks from an input element to related elements
 * (parent, children, siblings, descendants) and returns them as a spread or a sequence. GetParent
 * and GetChildren on the element are the only navigation used, so every result is built from those
 * two links. The selector overloads share one pattern: a SpreadBuilder collects the elements for
 * which the caller's predicate returns true, keeping source order, and is committed in a finally
 * block. The __WITNESS__ struct supplies the element equality that ExceptItem and Search use to
 * find the input among its siblings. If_3_1 is a small VL object holding the empty spread that
 * GetSiblings with a selector hands to its builder.
 */
namespace _VL_Elementa_Query_.Elementa.Query.Elementum
{
    [VL.Core.ElementAttribute(TracingId = 194244, DocumentId = "UmNtOGCcZzJQZfcx0ydKgP")]
    public static class _Operations_
    {
        /// <summary>
        /// Reads the parent's children and removes the input from them using __WITNESS__ equality.
        /// With children [A, B, C] and input B, the result is [A, C]. The parent is used without a
        /// default check, unlike the selector overload below.
        /// </summary>
        public static void GetSiblings(
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In,
            out global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Siblings_Out)
        {
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I lv_State_V1_71;
            Input_In.GetParent(
                Parent_Out: out lv_State_V1_71);
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V2_72;
            lv_State_V1_71.GetChildren(
                Children_Out: out lv_State_V2_72);
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V3_73;
            // The witness type argument is what decides which child counts as the input, via its
            // OperatorEquals.
            global::_VL_Elementa_Query_.Elementa.Query.Condition._Operations_.ExceptItem<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Elementum._Operations_.__WITNESS__>(
                Input_In: lv_State_V2_72,
                Item_In: Input_In,
                Output_Out: out lv_State_V3_73);
            Siblings_Out = lv_State_V3_73;
        }
        
        
        /// <summary>
        /// Returns every element below the input by seeding an expansion with the input itself,
        /// letting each element expand to its non-default children, and dropping the first element
        /// of the result. For a root R with children A and B, where A has child C, the expansion
        /// starts with R, then yields A, B and C. Skip(1) removes R, leaving only descendants. The
        /// result is a sequence, not a committed spread.
        /// </summary>
        public static void GetDescendents(
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In,
            out global::System.Collections.Generic.IEnumerable<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Output_Out)
        {
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V1_90 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), 1);
            
            lv_State_V1_90.Add(Input_In);
            
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V2_91;
            _VL_Collections_.Collections.Spread._Operations_.FromValue<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(lv_State_V1_90.Commit(), out lv_State_V2_91);
            
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V3_92 = lv_State_V2_91;
            
            // The node context is captured once, at call time. Each lambda below makes it current
            // again, so child lookups and default checks run under this call's context even when
            // the sequence is enumerated later.
            VL.Core.NodeContext __nodeContext___118 = VL.Core.NodeContext.Current;
            
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>> lv_State_V4_117 = (global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Arg_In_102) =>
            {
                using (VL.Core.NodeContext.CurrentSubscription __nodeContextSubscription___119 = __nodeContext___118.MakeCurrent())
                {
                    global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V1_122;
                    // Each element expands to its own children, so the walk goes as deep as the
                    // tree does.
                    Arg_In_102.GetChildren(Children_Out: out lv_State_V1_122);
                    global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V4_120;
                    _VL_Collections_.Collections.Spread._Operations_.Where<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(lv_State_V1_122, (global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_123, int Input_2_In_124) =>
                    {
                        using (VL.Core.NodeContext.CurrentSubscription __nodeContextSubscription___125 = __nodeContext___118.MakeCurrent())
                        {
                            bool lv_State_V1_126;
                            bool lv_State_V2_127;
                            // Only children that are not the default element are expanded, so
                            // placeholder entries neither appear in the output nor get their
                            // children requested.
                            _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(Input_In: Input_1_In_123, Result_Out: out lv_State_V1_126, Is_Default_Out: out lv_State_V2_127);
                            return lv_State_V1_126;
                        }
                    }, out lv_State_V4_120);
                    return lv_State_V4_120;
                }
            };
            
            global::System.Collections.Generic.IEnumerable<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V5_115;
            _VL_Collections_.Collections.Sequence._Operations_.Expand<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(lv_State_V3_92, lv_State_V4_117, out lv_State_V5_115);
            
            int lv_State_V6_116 = 1;
            
            global::System.Collections.Generic.IEnumerable<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V7_128;
            // Skip count 1 drops the seeded input, which the expansion yields first.
            _VL_Collections_.Collections.Sequence._Operations_.Skip<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(lv_State_V5_115, lv_State_V6_116, out lv_State_V7_128);
            
            Output_Out = lv_State_V7_128;
        }
        
        /// <summary>
        /// Like the plain GetSiblings, but returns an empty spread when the parent is the default
        /// element, for example at a root. Otherwise it keeps only those siblings for which
        /// Sibling_Selector_Func_In returns true. With children [A, B, C], input B, and a selector
        /// that accepts only C, the result is [C].
        /// </summary>
        public static void GetSiblings(
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In,
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> Sibling_Selector_Func_In,
            out global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Output_Out)
        {
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I lv_State_V1_62;
            Input_In.GetParent(Parent_Out: out lv_State_V1_62);
            
            bool lv_State_V2_63;
            bool lv_State_V3_64;
            // The parent check decides between the two branches: a default parent yields an empty
            // spread and the selector is never called.
            _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.IsNotDefault(Input_In: lv_State_V1_62, Result_Out: out lv_State_V2_63, Is_Default_Out: out lv_State_V3_64);
            
            _Operations_.If_3_1 localRefallback___3_0 = null;
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V4_66;
            if (lv_State_V2_63)
            {
                if ((object)localRefallback___3_0 == null)
                {
                    // The If_3_1 instance carries an empty default spread, which serves as the
                    // base spread handed to the builder below.
                    localRefallback___3_0 = new _Operations_.If_3_1(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), __splicer_N4d9R9Cu9GUNkYuXR6ktdy: _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>());
                }
                global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V1_71;
                lv_State_V1_62.GetChildren(Children_Out: out lv_State_V1_71);
                global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V2_72;
                // The input is removed from its parent's children before filtering, so the
                // selector never sees the element itself.
                _VL_Elementa_Query_.Elementa.Query.Condition._Operations_.ExceptItem<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, _Operations_.__WITNESS__>(Input_In: lv_State_V1_71, Item_In: Input_In, Output_Out: out lv_State_V2_72);
                // The capacity hint is 16; the builder grows past it as needed.
                VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> localrefBuilder___3_4 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(localRefallback___3_0.__splicer_N4d9R9Cu9GUNkYuXR6ktdy, 16);
                global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> ______Splice___3_5;
                try
                {
                    int lv_State_V6_84 = 0;
                    System.ReadOnlySpan<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V5_86 = VL.Core.CompilerServices.CollectionExtensions.AsSpan(lv_State_V2_72);
                    for (int localIndex = 0; localIndex < lv_State_V5_86.Length; localIndex++)
                    {
                        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I lv_State_V7_83 = lv_State_V5_86[localIndex];
                        bool lv_State_V8_82;
                        // The selector is called once per remaining sibling, in sibling order, and
                        // its result alone decides inclusion.
                        _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool>(Input_In: Sibling_Selector_Func_In, Arg_In: lv_State_V7_83, Result_Out: out lv_State_V8_82);
                        if (lv_State_V8_82)
                        {
                            localrefBuilder___3_4.Add(lv_State_V7_83);
                        }
                        lv_State_V6_84++;
                    }
                }
                finally
                {
                    // Commit sits in finally, so the builder is finalized even if the selector
                    // throws; the exception still propagates and Output_Out is not assigned.
                    ______Splice___3_5 = localrefBuilder___3_4.Commit();
                }
                lv_State_V4_66 = ______Splice___3_5;
            }
            else
            {
                lv_State_V4_66 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            }
            
            Output_Out = lv_State_V4_66;
        }
        
        /// <summary>
        /// Filters the input's direct children through Child_Selector_Func_In and keeps their
        /// order. With children [A, B, C] and a selector that accepts A and C, the result is [A,
        /// C]; with no children it is an empty spread. Unlike GetDescendents, it applies no
        /// default-element check, so the selector also sees default children.
        /// </summary>
        public static void GetChildren(
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In,
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> Child_Selector_Func_In,
            out global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Output_Out)
        {
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V1_161;
            Input_In.GetChildren(Children_Out: out lv_State_V1_161);
            
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V2_213 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(default(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>), 16);
            
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V6_211;
            try
            {
                int lv_State_V4_214 = 0;
                
                System.ReadOnlySpan<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V5_232 = VL.Core.CompilerServices.CollectionExtensions.AsSpan(lv_State_V1_161);
                
                for (int localIndex = 0; localIndex < lv_State_V5_232.Length; localIndex++)
                {
                    _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I lv_State_V9_234 = lv_State_V5_232[localIndex];
                    
                    bool lv_State_V10_215;
                    // The selector is called once per child, in order.
                    _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool>(Input_In: Child_Selector_Func_In, Arg_In: lv_State_V9_234, Result_Out: out lv_State_V10_215);
                    
                    if (lv_State_V10_215)
                    {
                        lv_State_V2_213.Add(lv_State_V9_234);
                        
                    }
                    
                    lv_State_V4_214++;
                }
            }
            finally
            {
                // Committing in finally produces the spread even when a selector call throws,
                // though the exception still leaves the method.
                lv_State_V6_211 = lv_State_V2_213.Commit();
                
            }
            
            Output_Out = lv_State_V6_211;
        }
        
        /// <summary>
        /// Materializes the descendant sequence from the other GetDescendents overload into a
        /// spread, keeping only those elements for which Descendant_Selector_Func_In returns true.
        /// The sequence is enumerated exactly once by the foreach, so the tree is walked a single
        /// time per call, and the output keeps the expansion's order.
        /// </summary>
        public static void GetDescendents(
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In,
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> Descendant_Selector_Func_In,
            out global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Output_Out)
        {
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V6_309 = default;
            global::System.Collections.Generic.IEnumerable<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V1_393;
            // The descendants come from the expansion-based overload, so default elements are
            // already excluded before the selector runs.
            GetDescendents(Input_In: Input_In, Output_Out: out lv_State_V1_393);
            
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V2_320 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(default(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>), 16);
            
            try
            {
                int lv_State_V9_367 = 0;
                
                foreach (_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I lv_State_V10_326 in lv_State_V1_393)
                {
                    bool lv_State_V11_369;
                    // The selector runs during enumeration, so each call interleaves with the
                    // child lookups of the expansion.
                    _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool>(Input_In: Descendant_Selector_Func_In, Arg_In: lv_State_V10_326, Result_Out: out lv_State_V11_369);
                    
                    if (lv_State_V11_369)
                    {
                        lv_State_V2_320.Add(lv_State_V10_326);
                        
                    }
                    
                    lv_State_V9_367++;
                }
            }
            finally
            {
                // The commit happens in finally, so the builder is finalized even if enumeration
                // or the selector throws.
                lv_State_V6_309 = lv_State_V2_320.Commit();
                
            }
            
            Output_Out = lv_State_V6_309;
        }
        
        /// <summary>
        /// Both states are read from the same context object obtained from the input element, so
        /// mouse and keyboard state describe the one context the element belongs to.
        /// </summary>
        public static void GetMouseAndKeyboardStates(
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In,
            out global::_VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C Mouse_State_Out,
            out global::_VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C Keyboard_State_Out)
        {
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C lv_State_V1_407;
            Input_In.GetContext(
                Context_Out: out lv_State_V1_407);
            
            global::_VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C lv_State_V2_408;
            lv_State_V1_407.GetMouseState(
                Mouse_State_Out: out lv_State_V2_408);
            
            global::_VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C lv_State_V3_409;
            lv_State_V1_407.GetKeyboardState(
                Keyboard_State_Out: out lv_State_V3_409);
            
            Mouse_State_Out = lv_State_V2_408;
            Keyboard_State_Out = lv_State_V3_409;
        }
        
        public static void GetAncestors(
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In,
            out global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Output_Out)
        {
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I lv_State_V1_994 = Input_In;
            
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V2_1070 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(default(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>), 16);
            
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V4_1068;
            try
            {
                int lv_State_V4_1071 = 0;
            }
            finally
            {
                lv_State_V4_1068 = lv_State_V2_1070.Commit();
                
            }
            
            Output_Out = lv_State_V4_1068;
        }
        
        public static void GetAncestors(
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In,
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, bool> Descendant_Selector_Func_In,
            out global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Output_Out)
        {
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I lv_State_V1_1248 = Input_In;
            
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V2_1318 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(default(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>), 16);
            
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V4_1316;
            try
            {
                int lv_State_V4_1319 = 0;
                
            }
            finally
            {
                lv_State_V4_1316 = lv_State_V2_1318.Commit();
                
            }
            
            Output_Out = lv_State_V4_1316;
        }
        
        /// <summary>
        /// Finds the input's position among all children of its parent, itself included. Parent
        /// children [A, B, C] and input B give index 1. Equality is decided by __WITNESS__.
        /// </summary>
        public static void GetSelfIndexInSiblings(
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In,
            out int Index_Out)
        {
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I lv_State_V1_1834;
            Input_In.GetParent(Parent_Out: out lv_State_V1_1834);
            
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> lv_State_V2_1835;
            lv_State_V1_1834.GetChildren(Children_Out: out lv_State_V2_1835);
            
            // The default element is passed as Search's fallback value; only the index is passed
            // on to the caller.
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I lv_State_V3_1838 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I lv_State_V4_1840;
            int lv_State_V5_1841;
            bool lv_State_V6_1842;
            // Search returns a result element, an index and a success flag; this method forwards
            // only the index.
            _VL_Collections_.Collections._Operations_.Search<global::VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, _Operations_.__WITNESS__>(
                Input_In: lv_State_V2_1835,
                Default_Value_In: lv_State_V3_1838,
                Item_In: Input_In,
                Result_Out: out lv_State_V4_1840,
                Index_Out: out lv_State_V5_1841,
                Success_Out: out lv_State_V6_1842);
            
            Index_Out = lv_State_V5_1841;
        }
        
        /// <summary>
        /// VL object holding a single spread, used by GetSiblings with a selector to supply the
        /// builder's base spread. It keeps the node context and identity given at construction.
        /// </summary>
        [System.Serializable] [global::VL.Core.ElementAttribute(TracingId = 236087, DocumentId = "UmNtOGCcZzJQZfcx0ydKgP", PersistentId = "L6wyWGnzDK6N0n8D33FmiL")]
        public class If_3_1 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// In GetSiblings it is always set to an empty default spread.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 236107, DocumentId = "UmNtOGCcZzJQZfcx0ydKgP", PersistentId = "N4d9R9Cu9GUNkYuXR6ktdy", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_N4d9R9Cu9GUNkYuXR6ktdy;
            
            public If_3_1(global::VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_N4d9R9Cu9GUNkYuXR6ktdy = default) : base (__context__, __identity__)
            {
                this.__splicer_N4d9R9Cu9GUNkYuXR6ktdy = __splicer_N4d9R9Cu9GUNkYuXR6ktdy;
            }
            
            /// <summary>
            /// Reads an updated value for the spread field from the dictionary by field name,
            /// falling back to the current value, and routes it through __WITH__.
            /// </summary>
            protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(values, nameof(__splicer_N4d9R9Cu9GUNkYuXR6ktdy), ref this.__splicer_N4d9R9Cu9GUNkYuXR6ktdy));
            }
            /// <summary>
            /// In an immutable context it returns this when the spread is the same reference;
            /// otherwise it returns a new instance with the same context and identity. In a mutable
            /// context it overwrites the field and returns this.
            /// </summary>
            internal _Operations_.If_3_1 __WITH__(VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_N4d9R9Cu9GUNkYuXR6ktdy)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (object.ReferenceEquals(__splicer_N4d9R9Cu9GUNkYuXR6ktdy, this.__splicer_N4d9R9Cu9GUNkYuXR6ktdy))
                    {
                        return this;
                    }
                    return new _Operations_.If_3_1(this.__GetContext__(), this.__GetIdentity__(), __splicer_N4d9R9Cu9GUNkYuXR6ktdy);
                }
                this.__splicer_N4d9R9Cu9GUNkYuXR6ktdy = __splicer_N4d9R9Cu9GUNkYuXR6ktdy;
                return this;
            }
            public void Dispose()
            {
            }
            /// <summary>
            /// The interface form makes the object's own node context current before calling the
            /// public Dispose.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                Dispose();
            }
        }
        
        /// <summary>
        /// Equality witness for elements, passed as a type argument to ExceptItem and Search. It
        /// decides which child counts as the input.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>
        {
            /// <summary>
            /// NE goes through the generic NE operation with this same witness as its type
            /// argument, so inequality is resolved through this struct.
            /// </summary>
            public void NE(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_2_In, out bool Result_Out)
            {
                bool lv_State_V1_766;
                _CoreLibBasics_.Math.Generic.Advanced._Operations_.NE<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Elementum._Operations_.__WITNESS__>(Input_In, Input_2_In, out lv_State_V1_766);
                
                Result_Out = lv_State_V1_766;
            }
            /// <summary>
            /// Equality is delegated to ObjectHelpers.Eq on the two elements.
            /// </summary>
            public void OperatorEquals(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_2_In, out bool Result_Out)
            {
                bool lv_State_V1_768 = VL.Lib.Primitive.Object.ObjectHelpers.Eq(Input_In, Input_2_In);
                
                Result_Out = lv_State_V1_768;
            }
        }
    }
}
