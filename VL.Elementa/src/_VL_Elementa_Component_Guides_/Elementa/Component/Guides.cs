/*
 * Declares the guides package's application object, a service-registration entry point, and a node
 * that looks up the Guides_C component in a keyed component dictionary. The application object has
 * no fields, and each of its __WITH__, Create, Update and CreateDefault paths returns the instance
 * it started with. RegisterServices_H obtains the Elementa factory and registers the guides
 * component processor on it. GetGuidelinesComponent wraps a generic GetComponent node for
 * Guides_C, which is built under its own sub-context in __Create__ and advanced on each Update.
 * The nested witness type supplies default values for the types that node works with.
 */
using System;
using System.Collections.Immutable;

using Stride.Core.Mathematics;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;
using System.Collections.Generic;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Component_Guides_.Elementa.Component.Guides.Advanced;
using _VL_Elementa_Component_Guides_.Elementa.Component;
using _CoreLibBasics_.Primitive;

using VL.Lib.Collections;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.IO.Notifications;
using VL.UI.Core;



namespace _VL_Elementa_Component_Guides_.Elementa.Component
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 277805U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "OdUoMODbVJsLaILVL7gYJX")]
    public class VL_Elementa_Component_GuidesApplication_OdUoMODbVJsLaILVL7gYJX : VL.Core.VLObject, System.IDisposable
    {
        
        public VL_Elementa_Component_GuidesApplication_OdUoMODbVJsLaILVL7gYJX(
                    VL.Core.NodeContext __context__, 
                    uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        /// <summary>
        /// Both branches return this because there are no fields to copy or overwrite.
        /// </summary>
        internal VL_Elementa_Component_GuidesApplication_OdUoMODbVJsLaILVL7gYJX __WITH__()
        {
            if (__GetContext__().IsImmutable)
            {
                return this;
            }
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNew()]
        public static VL_Elementa_Component_GuidesApplication_OdUoMODbVJsLaILVL7gYJX Create(VL.Core.NodeContext Node_Context)
        {
            // Unlike the guide records, Create does not force an immutable context, so the
            // instance runs in whatever context the caller passes.
            var instance = new VL_Elementa_Component_GuidesApplication_OdUoMODbVJsLaILVL7gYJX(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        public VL_Elementa_Component_GuidesApplication_OdUoMODbVJsLaILVL7gYJX __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted;
            // otherwise there is nothing to set up.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        public VL_Elementa_Component_GuidesApplication_OdUoMODbVJsLaILVL7gYJX Update()
        {
            return 
                this;
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        public static VL_Elementa_Component_GuidesApplication_OdUoMODbVJsLaILVL7gYJX CreateDefault()
        {
            // There is no cache here: each CreateDefault call builds a fresh instance in the
            // current context.
            return new VL_Elementa_Component_GuidesApplication_OdUoMODbVJsLaILVL7gYJX(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity()).__CreateDefault__();
        }
        public VL_Elementa_Component_GuidesApplication_OdUoMODbVJsLaILVL7gYJX __CreateDefault__()
        {
            return 
                this;
        }
        
        public void Dispose()
        {
        }
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
    [VL.Core.ElementAttribute(TracingId = 260487U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy")]
    public static class _Operations_
    {
        
        /// <summary>
        /// Fetches the Elementa factory, passing false, and registers the guides component
        /// processor on it.
        /// </summary>
        public static void RegisterServices_H(VL.Core.IVLFactory Input_In)
        {
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out var ElementaFactory_In);
            _VL_Elementa_Component_Guides_.Elementa.Component.Processor._Operations_.RegisterGuidesComponentProcessor(
                ElementaFactory_In,
                out var ElementaFactory_Out);
        }
    }
}

namespace _VL_Elementa_Component_Guides_.Elementa.Component.Guides.Advanced
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 277293U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "UJjk9P4p35GQWGZNbbL3wF")]
    public class GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF : VL.Core.VLObject, System.IDisposable
    {
        
        /// <summary>
        /// The inner lookup node; Update stores its returned version through __WITH__, and Dispose
        /// releases it with this object.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 277321U, DocumentId = "GXUFAAtZM4AOk2CInLEzvy", PersistentId = "Mjvuok6WZD8PszM2n3ZQk6", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Guides_C> GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8;
        
        public GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF(
                    VL.Core.NodeContext __context__, 
                    uint __identity__, 
                    _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Guides_C> GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8 = default) : 
                base(__context__, __identity__)
        {
            // Stored without checks; when omitted it stays null until __Create__ or
            // __CreateDefault__ assigns an inner node.
            this.GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8 = GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8;
        }
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The dictionary key here ends in the id from this field's ElementAttribute
            // PersistentId, not in the field's own name, so a caller must use that key to replace
            // the inner node.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Guides_C>>(values, "GetComponent_Mjvuok6WZD8PszM2n3ZQk6", ref GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8));
        }
        internal GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF __WITH__(_VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Guides_C> GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8)
        {
            if (__GetContext__().IsImmutable)
            {
                // Reference comparison: only the identical inner node counts as unchanged and
                // returns this.
                if (object.ReferenceEquals(GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8, this.GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8))
                {
                    return this;
                }
                // The copy keeps this object's identity and holds the new inner node.
                return new GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF(__GetContext__(), __GetIdentity__(), GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8);
            }
            else
            {
                // Mutable context: the inner node reference is swapped in place.
                this.GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8 = GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNew()]
        public static GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF Create(VL.Core.NodeContext Node_Context)
        {
            var instance = new GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        public GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The inner node gets its own sub-context keyed by document id, persistent id and
            // tracing id, and the witness type answers its default-value requests.
            var LocalFactory = _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Guides_C>.Create<__WITNESS__>(Node_Context.CreateSubContext("GXUFAAtZM4AOk2CInLEzvy", "Mjvuok6WZD8PszM2n3ZQk6", 277321U, typeof(__WITNESS__)));
            return __WITH__(LocalFactory);
        }
        public GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF Update(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Input_In, out Guides_C Output_Out, out bool Found_Out)
        {
            // Hands the component dictionary to the inner node, which reports the Guides_C it
            // found and whether it was found. The node it returns is then stored through __WITH__.
            var GetComponent = GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8.Update<__WITNESS__>(Input_In, out var Output, out var Found);
            Output_Out = Output;
            Found_Out = Found;
            return __WITH__(GetComponent);
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        public static GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF CreateDefault()
        {
            return new GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity()).__CreateDefault__();
        }
        public GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF __CreateDefault__()
        {
            // No cache: each call builds a new wrapper with a default inner node from the witness.
            return 
                __WITH__(_VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<Guides_C>.CreateDefault<__WITNESS__>());
        }
        
        public void Dispose()
        {
            // SafeDispose releases the inner node together with this object.
            CompilationHelper.SafeDispose(GetComponent_Mjqvfm7PTZ2NaqF0r2VGh8);
        }
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
        
        /// <summary>
        /// Answers default-value requests for the three types the GetComponent node is instantiated
        /// with: a (bool, Guides_C) pair, Guides_C alone, and bool.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<bool, Guides_C>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Guides_C>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>
        {
            
            public void CreateDefault(out System.ValueTuple<bool, Guides_C> Output_Out)
            {
                // Builds the pair by asking this same witness for the default of each item.
                var Output = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<bool, Guides_C, GetGuidelinesComponent_UJjk9P4p35GQWGZNbbL3wF.__WITNESS__>();
                Output_Out = Output;
            }
            
            public void CreateDefault(out Guides_C Output_Out)
            {
                // Guides_C's own CreateDefault supplies the component default.
                var Output = Guides_C.CreateDefault();
                Output_Out = Output;
            }
            
            public void CreateDefault(out bool Output_Out)
            {
                // Falls back to the generic default operation for bool.
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out var Output);
                Output_Out = Output;
            }
        }
    }
}
