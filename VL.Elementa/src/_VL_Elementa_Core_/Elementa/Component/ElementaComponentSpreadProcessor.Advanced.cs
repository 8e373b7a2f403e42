/*
 * Builds and queries name-keyed component dictionaries for elementa.
 * ComponentsDictionaryFromSpread walks a spread of components in order and skips unassigned
 * entries. It hands each name to ComponentMerge, which asks the elementa factory for a merger
 * registered under that name and decides both the stored component and whether to write it. Each
 * stored component is first bound to the given elementum through SetElementum. The GetComponent
 * variants read a dictionary back, taken either from an elementum or passed in directly, keyed by
 * an explicit string or by the name of a default T made through the TWitness struct, and
 * TryGetProcessor does the same for processor dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Primitive.Object;

using _VL_Collections_.Collections.Dictionary;
using _VL_Collections_.Collections.Spread;

using _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Core_.Elementa.Component
{
    [VL.Core.ElementAttribute(TracingId = 197112, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa" )] 
    public static class _Operations_
    {

    
        public static void ComponentsDictionaryFromSpread(
            /* <summary>Components</summary> */
        VL.Lib.Collections.Spread<IComponent_I> Components_Spread_In,
            /* <summary>Elementum to which all components should belong to.</summary> */
        IElementum_I Elementum_In,
        /* <summary>Output dictionary.</summary> */
        out ImmutableDictionary<string, IComponent_I> Output_Out)
        {
            // Starts from an empty dictionary, so an empty spread yields an empty result.
            var _output_Out = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, IComponent_I>();
            var _acc_Out = (int) 0;
            // The span is walked in spread order, and the order matters: a later component whose
            // name was already seen is resolved against the entry stored before it.
            var _components_Spread_In = Components_Spread_In.AsSpan();
            for (int i = 0; i < _components_Spread_In.Length; i++)
            {
                var component__ = _components_Spread_In[i];
    
                bool Result;
    
                // An unassigned (null) entry leaves the dictionary as it was and is never asked
                // for its name.
                VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(component__, out Result,out _);
    
                ImmutableDictionary<string, IComponent_I> output__;
                if (Result)
                {
                    string out1__;
                    // The component's own name is its dictionary key, so two components with the
                    // same name compete for one entry.
                    component__.GetName(out out1__);
    
    
                    var isContained__ = _output_Out.ContainsKey(out1__);
    
                    
                    IComponent_I targetComponent__;
                    bool setComponent__;
                    // ComponentMerge picks the component to store and whether to write it, based
                    // on whether the name was already present.
                    ComponentMerge(_output_Out, isContained__, out1__, component__,out targetComponent__,out setComponent__);
    
                    
                    // SetElementum returns the component that is stored, bound to Elementum_In, so
                    // the dictionary holds that returned value rather than component__ itself.
                    var targetComponentWithElementum__ = targetComponent__.SetElementum(Elementum_In);
                    // When setComponent__ is false the dictionary is left as it was. No merge ran
                    // in that case, and the first component with that name wins.
                    output__ = setComponent__ ? _output_Out.SetItem(out1__,targetComponentWithElementum__ ) : _output_Out;
                }
                else
                {
                output__ = _output_Out;
                }
    
                // ImmutableDictionary.SetItem returns a new dictionary, so the accumulator is
                // replaced on each pass. For A then B, both named the same, B is resolved against
                // the stored A.
                _output_Out = output__;
                _acc_Out = _acc_Out + 1;
            }
    
            Output_Out = _output_Out;
        }
    
        public static void ComponentMerge(
            /* <summary>Component Dictionary</summary> */
        ImmutableDictionary<string, IComponent_I> Component_Dictionary_In,
            /* <summary>Already in Dictionary</summary> */
        bool Already_in_Dictionary_In,
            /* <summary>Name of the component.</summary> */
        string Component_Name_In,
            /* <summary>Component</summary> */
        IComponent_I New_Component_In,
            /* <summary>Component to be added to dictionary.</summary> */
        out IComponent_I Target_Component_Out,
            /* <summary>Set Component</summary> */
        out bool Set_Component_Out)
        {
            ElementaFactory_C elementaFactory__;
            // The factory supplies the per-name component mergers, which are consulted only when
            // the name is already present.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false,  out elementaFactory__);
           
            if (Already_in_Dictionary_In)
            {
    
                IComponent_I targetComponent__;
    
                bool mergerEnabled__;
                IComponentMerger_I merger__;
                // Looks up a merger for this component name, and mergerEnabled__ tells whether it
                // is to be used.
                elementaFactory__.GetComponentMerger(Component_Name_In,out mergerEnabled__,out merger__);
    
                bool replaceComponent__;
                // Asks the new component whether it replaces the existing one. The component
                // returned here stands in for New_Component_In from this point on.
                var replaceComponent__new__ = New_Component_In.GetReplaceInternal(out replaceComponent__);

                IComponent_I oldComponent; 
                // Already_in_Dictionary_In comes from the same key check in the caller, so
                // oldComponent is the entry stored under this name.
                Component_Dictionary_In.TryGetValue(Component_Name_In,out oldComponent);
    
                // A replacing component goes first and the stored one second; otherwise the stored
                // one goes first. Example: old A and new B without replace gives first A and
                // second B, while with replace it gives first B and second A.
                var firstComponent__ = replaceComponent__ ? replaceComponent__new__ : oldComponent;
                var secondComponent__ = replaceComponent__ ? oldComponent : replaceComponent__new__;
    
                // With a merger the two are merged in that order. Without one, the first simply
                // wins, so a replacing B overwrites A.
                if (mergerEnabled__)
                    merger__.Merge(firstComponent__, secondComponent__, out targetComponent__);
                else
                    targetComponent__ = firstComponent__;
                    
                Target_Component_Out = targetComponent__;
                // A replacing component or an enabled merger causes a write. A non-replacing
                // duplicate without a merger leaves the stored component as it is.
                Set_Component_Out = replaceComponent__ || mergerEnabled__;
            }
            else
            {
                
                // A name seen for the first time is stored as given, without consulting the
                // factory's merger.
                Target_Component_Out = New_Component_In;
                Set_Component_Out = true;
            }
        }
        /// <summary>
        /// Reads the elementum's component dictionary and delegates to GetComponent, so the lookup
        /// key is the name of a default T.
        /// </summary>
        public static void GetComponent_Elementum<T, TWitness>(
            /* <summary>Input Element</summary> */
        IElementum_I Input_In,
            /* <summary>Output</summary> */
        out T Output_Out,
            /* <summary>Found</summary> */
        out bool Found_Out)
            where T:IComponent_I
            where TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            ImmutableDictionary<string, IComponent_I> components__;
            Input_In.GetComponents(out components__);
    
            T Output__; bool Found__;
            GetComponent<T,TWitness>(components__,  out Output__,  out Found__);
            Output_Out = Output__; Found_Out = Found__;
        }
        
      
        public static void GetComponent<T, TWitness>(
            /* <summary>Input C</summary> */
        ImmutableDictionary<string, IComponent_I> Input_In,
            /* <summary>Output</summary> */
        out T Output_Out,
            /* <summary>Found</summary> */
        out bool Found_Out)
            where T:IComponent_I
            where TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // TWitness is a struct, so its default value is a usable instance whose CreateDefault
            // builds a default T. That default's name is the key under which the component is
            // looked up.
            TWitness witness__;
            witness__ = default;
            T casteeDefault__;
            witness__.CreateDefault(out casteeDefault__);
            string name__;
            casteeDefault__.GetName(out name__);
            // Found_Out comes from this key lookup alone, and the cast result is not folded into
            // it, unlike in TryGetProcessor.
            var found__ = Input_In.TryGetValue(name__, out var o__);
            // The looked-up value and the freshly made default T both go to CastAs, which sets the
            // returned output.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<T>(o__, casteeDefault__, out var output__, out var castWasSucce);
            
            Output_Out = output__;
            Found_Out = found__;
        }
    
        /// <summary>
        /// Works like GetComponent but looks up Key_In instead of the default T's name. The default
        /// T is still created for the cast.
        /// </summary>
        public static void GetComponent_String<T, TWitness>(
            /* <summary>Input C</summary> */
        ImmutableDictionary<string, IComponent_I> Input_In,
            /* <summary>Key</summary> */
        string Key_In,
            /* <summary>Output</summary> */
        out T Output_Out,
            /* <summary>Found</summary> */
        out bool Found_Out)
            where T:IComponent_I
            where TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            TWitness witness__;
            witness__ = default;
            T casteeDefault__;
            witness__.CreateDefault(out casteeDefault__);
    
            var found__ = Input_In.TryGetValue(Key_In, out var o__);
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<T>(o__, casteeDefault__, out var output__, out var castWasSucce);
            
            Output_Out = output__;
            Found_Out = found__;
        }
    
        /// <summary>
        /// Fetches the elementum's components and delegates to GetComponent_String with the given
        /// key.
        /// </summary>
        public static void GetComponent_String_Elementum<T, TWitness>(
            /* <summary>Input Element</summary> */
        IElementum_I Input_In,
            /* <summary>Key</summary> */
        string Key_In,
            /* <summary>Output</summary> */
        out T Output_Out,
            /* <summary>Found</summary> */
        out bool Found_Out)
            where T:IComponent_I
            where TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
        
           ImmutableDictionary<string, IComponent_I> components__;
           Input_In.GetComponents(out components__);

           T Output__; bool Found__;
           GetComponent_String<T, TWitness>(components__, Key_In, out Output__, out Found__);
           Output_Out = Output__; Found_Out = Found__;
        }
        
        public static void TryGetProcessor<T, TWitness>(
            /* <summary>Component Processors Dictionary</summary> */
          System.Collections.Immutable.ImmutableDictionary<string,IComponentProcessor_I> Component_Processors_In,
            /* <summary>Processor Name</summary> */
          string Processor_Name_In,
            /* <summary>Processor</summary> */
          out T Processor_Out,
            /* <summary>Found</summary> */
          out bool Found_Out)
            where TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            
            var isFound__ = Component_Processors_In.TryGetValue(Processor_Name_In, out var processor__);

            TWitness witness__;
            witness__ = default;
            T casteeDefault__;
            witness__.CreateDefault(out casteeDefault__);

            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<T>(processor__,casteeDefault__, out var output__, out var castSucceeded);

            // Found is true only when the name exists and the stored processor casts to T.
            // Example: a processor stored under the name but of another type gives true and false,
            // so Found is false.
            var isFound__1 = isFound__ && castSucceeded;
            
            Processor_Out = output__;
            Found_Out = isFound__1;
        }
    }
}
