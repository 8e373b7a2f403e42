/*
 * Looks up, reads and writes the Focusable component of an Elementa element, and finds the
 * focusable elements beside it. Each lookup forwards to the core GetComponent or
 * GetComponent_Elementum and passes the private witness struct, which gives the generic code its
 * default values and equality test. GetFocusableSibling filters GetSiblings through
 * GetFocusableComponent_IElementum. GetPrevAndNextFocusableSibling then searches that filtered
 * list for the input. The class has no fields, so any state lives in the Focusable_C objects it
 * returns or changes.
 */
using System;
using System.Collections.Immutable;
using _NsVLImport4_ = _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _NsVLImport7_ = _VL_Collections_.Collections;
using _NsVLImport9_ = _VL_Collections_.Collections.Spread;
using _NsVLImport11_ = _CoreLibBasics_.Math.Adaptive;
using _NsVLImport12_ = _VL_Elementa_Core_.Elementa.Component;
using _NsVLImport13_ = _VL_Elementa_Core_.Elementa.Core;
using _NsVLImport15_ = _VL_Elementa_Query_.Elementa.Query.Elementum;
using _NsVLImport16_ = VL.Lib.Primitive;
using _NsVLImport20_ = VL.Lib.Primitive.Object;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced
{
    [VL.Core.ElementAttribute(TracingId=252880u, DocumentId="TVlpQSvJ5nLPjkPcuNk5Qt")]
    public static class _Operations_
    {
        /// <summary>
        /// Implements the adaptive interfaces so the generic GetComponent, GetComponent_Elementum
        /// and Search calls can build defaults and compare elements for these concrete types
        /// without boxing through interfaces.
        /// </summary>
        private struct __WITNESS__ :
            _NsVLImport4_.IAdaptiveCreateDefault<Focusable_C>,
            _NsVLImport11_.IAdaptiveOperatorEquals<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>,
            _NsVLImport4_.IAdaptiveCreateDefault<_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C>,
            _NsVLImport4_.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>
        {
            /// <summary>
            /// Gives Focusable_C.CreateDefault() to generic code that needs a default Focusable_C.
            /// </summary>
            public void CreateDefault(out Focusable_C Output_Out)
            {
                var _generatedvariable0 = Focusable_C.CreateDefault();
                Output_Out = _generatedvariable0;
            }
            
            /// <summary>
            /// Search in GetPrevAndNextFocusableSibling uses this to match the input element
            /// against each focusable sibling, with ObjectHelpers.Eq deciding equality.
            /// </summary>
            public void OperatorEquals(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_2_In, out bool Result_Out)
            {
                var _generatedvariable0 = _NsVLImport20_.ObjectHelpers.Eq(Input_In, Input_2_In);
                Result_Out = _generatedvariable0;
            }
            
            public void CreateDefault(out _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C Output_Out)
            {
                var _generatedvariable0 = _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.CreateDefault();
                Output_Out = _generatedvariable0;
            }
            
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                var _generatedvariable0 = _NsVLImport13_.IState.Advanced._Operations_.CreateDefault();
                Output_Out = _generatedvariable0;
            }
        }
        
        public static void GetFocusableComponentValue(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In, out bool Focused_Out, out string Text_Value_Out, out bool Found_Out)
        {
            Focusable_C _gvf4;
            // Found_Out goes straight to the caller, but the following GetFocused call runs
            // whether or not the component was found.
            _NsVLImport12_._Operations_.GetComponent<Focusable_C, _Operations_.__WITNESS__>(Components_In, out _gvf4, out Found_Out);
            bool _genvarop38;
            string _genvarop39;
            // When Found_Out is false, Focused and Text Value come from whatever Focusable_C
            // GetComponent handed back.
            _gvf4.GetFocused(out _genvarop38, out _genvarop39);
            Focused_Out = _genvarop38;
            Text_Value_Out = _genvarop39;
        }
        
        public static void GetFocusableComponent(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Input_In, out Focusable_C Output_Out, out bool Found_Out)
        {
            _NsVLImport12_._Operations_.GetComponent<Focusable_C, _Operations_.__WITNESS__>(Input_In, out Output_Out, out Found_Out);
        }
        
        /// <summary>
        /// Apply_In has a serialized default of True, so callers that leave it unset write on every
        /// call.
        /// </summary>
        public static void SetFocusableComponentValue(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In, bool Focused_In, string Text_Value_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)]bool Apply_In, out bool Found_Out)
        {
            Focusable_C _gvf8;
            _NsVLImport12_._Operations_.GetComponent<Focusable_C, _Operations_.__WITNESS__>(Components_In, out _gvf8, out Found_Out);
            var _genvarop42 = _gvf8;
            // With Apply_In false nothing is written, yet the lookup still runs and Found_Out
            // still reports whether the component exists.
            if (Apply_In){
                // This runs whenever Apply_In is true, including when Found_Out is false.
                _genvarop42.SetFocused(Focused_In, Text_Value_In);
            }
        }
        
        public static void GetFocusableComponent_IElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out Focusable_C Output_Out, out bool Found_Out)
        {
            _NsVLImport12_._Operations_.GetComponent_Elementum<Focusable_C, _Operations_.__WITNESS__>(Input_In, out Output_Out, out Found_Out);
        }
        
        /// <summary>
        /// Returns the siblings from GetSiblings that have a Focusable component, in the same
        /// order.
        /// </summary>
        public static void GetFocusableSibling(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Focusable_Siblings_Out)
        {
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Siblings;
            _NsVLImport15_._Operations_.GetSiblings(Input_In, out Siblings);
            var _focusableBuilder = new VL.Lib.Collections.SpreadBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            foreach (var _sibling in Siblings)
            {
                Focusable_C _siblingFocusable;
                bool _siblingFound;
                _Operations_.GetFocusableComponent_IElementum(_sibling, out _siblingFocusable, out _siblingFound);
                // Siblings without the component are skipped, and the survivors keep their order.
                // No siblings at all yields an empty spread.
                if (_siblingFound)
                    _focusableBuilder.Add(_sibling);
            }
            Focusable_Siblings_Out = _focusableBuilder.ToSpread();
        }
        
        public static void GetPrevAndNextFocusableSibling(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Next_Sibling_Out, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Prev_Sibling_Out)
        {
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> _genvarop55;
            // Neighbours are taken from the focusable siblings only, so elements without the
            // component are stepped over.
            _Operations_.GetFocusableSibling(Input_In, out _genvarop55);
                var __gentemp0_ = _NsVLImport13_.IElementum.Advanced._Operations_.CreateDefault();
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _genvarop34;
            int _genvarop35;
            bool _genvarop57;
            // Search gets a fresh default element as its fallback and reports the matching index
            // in _genvarop35. The found flag _genvarop57 is not read afterwards.
            _NsVLImport7_._Operations_.Search<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, _Operations_.__WITNESS__>(_genvarop55, __gentemp0_, Input_In, out _genvarop34, out _genvarop35, out _genvarop57);
            // Example: focusable siblings [A, B, C] with input B give index 1, so next is read at
            // index 2 (C) and previous at index 0 (A).
            var _genvarop37 = _NsVLImport16_.Integer32Extensions.Inc(_genvarop35);
            var __gentemp2_ = _NsVLImport13_.IElementum.Advanced._Operations_.CreateDefault();
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _genvarop41;
            // A fresh default element is passed as GetSlice's default argument. How an index past
            // either end of the spread resolves is decided by GetSlice.
            _NsVLImport9_._Operations_.GetSlice<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(_genvarop55, __gentemp2_, _genvarop37, out _genvarop41);
            var _genvarop43 = _NsVLImport16_.Integer32Extensions.Dec(_genvarop35);
            var __gentemp4_ = _NsVLImport13_.IElementum.Advanced._Operations_.CreateDefault();
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _genvarop47;
            _NsVLImport9_._Operations_.GetSlice<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(_genvarop55, __gentemp4_, _genvarop43, out _genvarop47);
            // Next comes from index plus one and Prev from index minus one, in the same order as
            // the parameters.
            Next_Sibling_Out = _genvarop41;
            Prev_Sibling_Out = _genvarop47;
        }
    }
}
