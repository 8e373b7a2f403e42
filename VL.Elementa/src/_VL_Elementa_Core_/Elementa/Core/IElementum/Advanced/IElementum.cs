using System;
using System.Collections.Generic;
using System.Collections.Immutable;

using VL.Core;

#nullable enable

namespace _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced
{
    /// <summary>
    /// The class declares no instance fields, so __With__, __Create__ and __CreateDefault__ can
    /// return the instance itself with nothing to copy or initialise.
    /// </summary>
    [Serializable]
    
    [VL.Core.Element(TracingId = 225720u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "HxJIYGrKqUrLlbDrGYGat5")]
    
    public class DefaultElementum_C
    : global::VL.Core.VLObject, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::System.IDisposable
    {

        
        /// <summary>
        /// GetElement_ reads this public mutable static, so assigning a new string here changes the
        /// element name reported by every instance.
        /// </summary>
        [VL.Core.Element(TracingId = 225739u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "F4bLtFfgHlfNBREhcEci5O")]
        public static string __slot_F4bLtFfgHlfNBREhcEci5O = "DefaultElementum";
        
        /// <summary>
        /// Only forwards the context and identity to the VLObject base; callers normally go through
        /// Create or CreateDefault, which first switch the context to mutable.
        /// </summary>
        public DefaultElementum_C(global::VL.Core.NodeContext __context__, uint __identity__)
        : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// The values dictionary is ignored because there are no properties to overwrite, so a
        /// "with" request yields the unchanged instance.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object?> @values)
        {
            return this.__WITH__();
        }
        
        internal  DefaultElementum_C __WITH__()
        {
            var UniqueId_E85387E74CDF48FD8F3A6DBFCF1B9CE1 = this.__GetContext__().IsImmutable;
            {
                return this;
            }
        }
        
        /// <summary>
        /// Each call gets a fresh identity from NewIdentity, so two created instances are distinct
        /// objects even under the same context.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static DefaultElementum_C Create(global::VL.Core.NodeContext Node_Context)
        {
            // The context is marked mutable before construction, so the new object is built with
            // IsImmutable false.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __instance__ = new DefaultElementum_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return __instance__.__Create__(Node_Context);
        }
        public  DefaultElementum_C __Create__(global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, rather
            // than letting deep recursive creation overflow the stack.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            {
                return this;
            }
        }
        
        /// <summary>
        /// Returns the instance for chaining and passes the slot string out; the explicit
        /// IElementum_I.GetElement delegates here.
        /// </summary>
        public  DefaultElementum_C GetElement_
        (
            out string Element_Out
        )
        {
            var UniqueId_B2986D31A5844D608C103F4A2C8726DE = __slot_F4bLtFfgHlfNBREhcEci5O;
            {
                Element_Out = UniqueId_B2986D31A5844D608C103F4A2C8726DE;
                return this;
            }
        }
        
        /// <summary>
        /// Unlike Create, this takes no context argument and builds on NodeContext.Current, again
        /// forced to mutable.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static DefaultElementum_C CreateDefault()
        {
            var __instance__ = new DefaultElementum_C(global::VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return __instance__.__CreateDefault__();
        }
        public  DefaultElementum_C __CreateDefault__()
        {
            
            {
                return this;
            }
        }
        
        /// <summary>
        /// Empty because the instance owns nothing to release; the explicit IDisposable.Dispose
        /// below forwards here.
        /// </summary>
        public void Dispose()
        {
            
        }
        
        /// <summary>
        /// Each interface method first makes this object's context current and then answers. Since
        /// SetChildren stores nothing, this always reports the default spread.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetChildren
        (
            out global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Out
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                Children_Out =  _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
                return this;
            }
        }
        
        /// <summary>
        /// The supplied dictionary is dropped, so a later GetComponents still returns the default
        /// dictionary.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetComponents
        (
            ImmutableDictionary<string, global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                return this;
            }
        }
        
        /// <summary>
        /// A default dictionary comes back here, so GetActiveStates on this class iterates over the
        /// dictionary's Values without ever reaching a state component and returns a fresh default
        /// set.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponents
        (
            out ImmutableDictionary<string, global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_Out
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                Components_Out =  _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
                return this;
            }
        }
        
        /// <summary>
        /// Reports 0 regardless of any earlier SetGraphVersion call.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetGraphVersion
        (
            out long Graph_Version_Out
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                Graph_Version_Out = 0L;
                return this;
            }
        }
        
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetChildren
        (
            VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_In
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                return this;
            }
        }
        
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetGraphVersion
        (
            long Graph_Version_In
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                return this;
            }
        }
        
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetContext
        (
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                return this;
            }
        }
        
        /// <summary>
        /// Builds a new default Context_C on every call, so repeated calls need not return the same
        /// object.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetContext
        (
            out global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_Out
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                Context_Out =  global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C.CreateDefault();
                return this;
            }
        }
        
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetMe
        (
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_In
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                return this;
            }
        }
        
        /// <summary>
        /// Answers with _Operations_.CreateDefault() rather than this, so the reported self is
        /// whatever that factory returns.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetMe
        (
            out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_Out
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                Me_Out =  _Operations_.CreateDefault();
                return this;
            }
        }
        
        /// <summary>
        /// Like the graph version, this is fixed at 0 because SetComponents keeps nothing.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponentsVersion
        (
            out long Components_Version_Out
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                Components_Version_Out = 0L;
                return this;
            }
        }
        
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetParent
        (
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_In
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                return this;
            }
        }
        
        /// <summary>
        /// Reports the same factory result as GetMe, since SetParent stores no parent.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetParent
        (
            out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_Out
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                Parent_Out =  _Operations_.CreateDefault();
                return this;
            }
        }
        
        /// <summary>
        /// Of all the getters, only this one returns data specific to the class: the slot name via
        /// GetElement_.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetElement
        (
            out string Element_Out
        )
        {
            this.__GetContext__().MakeCurrent();
            return this.GetElement_
            (
                out Element_Out
            );
        }
        
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetElement
        (
            string Element_In
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                return this;
            }
        }
        
        /// <summary>
        /// Returns the reflection helper's default node context, not the context this instance was
        /// constructed with.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetNodeContext
        (
            out global::VL.Core.NodeContext Node_Context_Out
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                Node_Context_Out =  global::_System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H();
                return this;
            }
        }
        
        /// <summary>
        /// A new default components manager is created on each call.
        /// </summary>
        global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponentsManager
        (
            out global::_VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C Components_Manager_Out
        )
        {
            this.__GetContext__().MakeCurrent();
            {
                Components_Manager_Out =  global::_VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C.CreateDefault();
                return this;
            }
        }
        
        /// <summary>
        /// The explicit interface version makes the instance's context current before running the
        /// public Dispose.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
    }
    
    [VL.Core.Element(TracingId = 197112u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa")]
    public static  partial class _Operations_
    {
        /// <summary>
        /// Empty marker type; its typeof is passed to CreateSubContext in CreateDefault.
        /// </summary>
        private struct __WITNESS__ { }
        
        /// <summary>
        /// Works on any IElementum_I, not only the default class. Result is a set, so two active
        /// components with the same state name produce a single entry.
        /// </summary>
        public static void GetActiveStates
        (
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, 
            out ImmutableHashSet<string> Output_Out
        )
        {
            var result = default(global::System.Collections.Immutable.ImmutableHashSet<string>);
            var UniqueId_BC731B48CB444F9F9AB8CCAC1531E18B = default(global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>);
            var UniqueId_CA497F89BDFB410C9298E481D8E08745 = default(global::System.Collections.Generic.IEnumerable<global::_VL_Elementa_Core_.Elementa.Component.IStateComponent_I>);
            var UniqueId_4D42C32F5BED43B3AFEA533257D93F76 = default(global::System.Collections.Generic.IEnumerable<global::_VL_Elementa_Core_.Elementa.Component.IStateComponent_I>);
            var UniqueId_0B8BECF04A9B429599B0CB4D49F0A3B2 = default(global::System.Collections.Immutable.ImmutableHashSet<string>);
            var UniqueId_91282F7D6E5B4D8EBD5A159BE5299954 = default(global::_VL_Elementa_Core_.Elementa.Component.IStateComponent_I);
            
            {
                // The component dictionary's keys are not used; only its values are scanned below.
                Input_In.GetComponents(out UniqueId_BC731B48CB444F9F9AB8CCAC1531E18B);
                
                // Keeps only values that implement IStateComponent_I; other component kinds are
                // skipped.
                _VL_Collections_.Collections.Sequence._Operations_.OfType<global::_VL_Elementa_Core_.Elementa.Component.IStateComponent_I>(UniqueId_BC731B48CB444F9F9AB8CCAC1531E18B.Values, out UniqueId_CA497F89BDFB410C9298E481D8E08745);
                
                UniqueId_4D42C32F5BED43B3AFEA533257D93F76 = UniqueId_CA497F89BDFB410C9298E481D8E08745;
                {
                    // The accumulator starts as the default hash set and is replaced, never
                    // mutated, on each step, because ImmutableHashSet.Add returns a new set.
                    UniqueId_0B8BECF04A9B429599B0CB4D49F0A3B2 =
                    _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<string>();
                    var UniqueId_21FDADA31C6744BF81ED48FD95947F8B = 0;
                    // Example: active "Hover", inactive "Pressed", active "Hover" gives {"Hover"};
                    // the inactive entry falls to the else branch and the repeated Add leaves the
                    // set unchanged.
                    foreach(var stateComponent in UniqueId_4D42C32F5BED43B3AFEA533257D93F76)
                    {
                        {
                            
                            System.Collections.Immutable.ImmutableHashSet<string> resultValue;
                            // The component returned by GetIsActive is the one queried for the
                            // state name in the active branch.
                            UniqueId_91282F7D6E5B4D8EBD5A159BE5299954 = stateComponent.GetIsActive(out var IsActive_0C829378123F48AE9BF72D0EFF7A0A6C);
                            if (IsActive_0C829378123F48AE9BF72D0EFF7A0A6C)
                            {
                                UniqueId_91282F7D6E5B4D8EBD5A159BE5299954.GetStateName(out var StateName_E66632C3BE5A49949F63340F47008097);
                                // Adding a name that is already present returns a set equal to the
                                // current one, so duplicates are harmless.
                                resultValue = UniqueId_0B8BECF04A9B429599B0CB4D49F0A3B2.Add(StateName_E66632C3BE5A49949F63340F47008097);
                            }
                            else 
                            {
                                resultValue = UniqueId_0B8BECF04A9B429599B0CB4D49F0A3B2;
                            }
                            
                            UniqueId_21FDADA31C6744BF81ED48FD95947F8B++;
                            UniqueId_0B8BECF04A9B429599B0CB4D49F0A3B2 = resultValue;
                        }
                    }
                    // When no state component is found, or none is active, the output is the
                    // default set created before the loop.
                    result = UniqueId_0B8BECF04A9B429599B0CB4D49F0A3B2;
                    Output_Out = result;
                    return;
                }
            }
        }
        
        /// <summary>
        /// Passes SingleInstance a factory rather than an instance, together with false and the
        /// default stop behaviour; the element returned is whatever SingleInstance outputs.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I CreateDefault()
        {
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I __result__ = default!;
            
            // The current context is captured now so the factory can restore it later.
            var __nodeContext___2 = global::VL.Core.NodeContext.Current;
            
            _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(
                false, 
                () => 
                {
                    // Making the captured context current inside a using block means the
                    // sub-context is derived from the caller's context. Disposing the subscription
                    // ends that scope once Create returns.
                    using(var subscription = __nodeContext___2.MakeCurrent())
                    {
                        // The sub-context is identified by the two document identifiers, the
                        // numeric id and the witness type; Create then marks it mutable.
                        return 
                            DefaultElementum_C.Create(global::VL.Core.NodeContext.Current.CreateSubContext
                                (
                                    "TUt8c8ITGwgMcdDB3xWdFa",
                                    "PNMenoWAqzePDRE2fS2dfg",
                                    225660u,
                                    typeof(_Operations_.__WITNESS__)
                                )
                            );
                    }
                }, 
                default(global::VL.Lib.Experimental.SingleInstanceBehaviorOnStop),
            out __result__);
            return __result__;
        }
        
        /// <summary>
        /// Result_Out and Is_Default_Out are always opposite values, both taken from the isDefault
        /// flag that CastAs reports.
        /// </summary>
        public static void IsNotDefault
        (
            global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, 
            out bool Result_Out, 
            out bool Is_Default_Out
        )
        {
            var result = default(bool);
            var UniqueId_CF6D87819FE94F44AF4AF51401D788EB = default(DefaultElementum_C);
            
            {
                // A new DefaultElementum_C is built on every call and handed to CastAs as its
                // second argument.
                var __is__0 = DefaultElementum_C.CreateDefault();
                // The cast result itself is not passed out; only the flag reaches the caller.
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<DefaultElementum_C>(Input_In, __is__0, out UniqueId_CF6D87819FE94F44AF4AF51401D788EB, out var isDefault);
                result = !isDefault;
                Result_Out = result;
                Is_Default_Out = isDefault;
                return;
            }
        }
        
    }
}
