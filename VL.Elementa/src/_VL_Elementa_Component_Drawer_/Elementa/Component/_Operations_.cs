/*
 * Defines a drawer application object and a service-registration hook for the drawer component.
 * Each construction path gives the object a new identity. Create, CreateDefault, Update and the
 * With copy all return the same instance without changing any state. RegisterServices_H fetches
 * the Elementa factory and registers the drawer component processor on it.
 */
using System;
using VL.Core;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Lang;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using SkiaSharp;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
namespace _VL_Elementa_Component_Drawer_.Elementa.Component
{
    [Serializable]
    [VL.Core.Element(TracingId = 231758u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "OdUoMODbVJsLaILVL7gYJX")]
    public class VL_Elementa_Component_DrawerApplication_OdUoMODbVJsLaILVL7gYJX : VL.Core.VLObject, IDisposable
    {

        public VL_Elementa_Component_DrawerApplication_OdUoMODbVJsLaILVL7gYJX(NodeContext __context__, uint __identity__)
            : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// The values passed in are ignored. The class declares no fields to copy, so the result is
        /// this instance.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_Elementa_Component_DrawerApplication_OdUoMODbVJsLaILVL7gYJX __WITH__()
        {
            var isMutable = !__GetContext__().IsImmutable;
            return this;
        }



        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static VL_Elementa_Component_DrawerApplication_OdUoMODbVJsLaILVL7gYJX Create(NodeContext Node_Context)
        {
            var n = new VL_Elementa_Component_DrawerApplication_OdUoMODbVJsLaILVL7gYJX(Node_Context, NewIdentity());
            return n.__Create__(Node_Context);
        }

        public VL_Elementa_Component_DrawerApplication_OdUoMODbVJsLaILVL7gYJX __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains. This stops
            // deeply recursive creation before it can overflow the stack.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            var n_result = this;
            return n_result;
        }
    

        public VL_Elementa_Component_DrawerApplication_OdUoMODbVJsLaILVL7gYJX Update()
        {
            var n_result = this;
            return n_result;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL_Elementa_Component_DrawerApplication_OdUoMODbVJsLaILVL7gYJX CreateDefault()
        {
            // Unlike Create, which takes an explicit context, this uses the ambient
            // NodeContext.Current.
            var n = new VL_Elementa_Component_DrawerApplication_OdUoMODbVJsLaILVL7gYJX(NodeContext.Current, NewIdentity());
            return n.__CreateDefault__();
        }

        public VL_Elementa_Component_DrawerApplication_OdUoMODbVJsLaILVL7gYJX __CreateDefault__()
        {
            var n_result = this;
            return n_result;
        }
    
        public void Dispose()
        {}

        void IDisposable.Dispose()
        {
            // The object's own node context is made current before the public Dispose runs, so
            // disposal sees this context rather than whichever one was current. The public Dispose
            // itself is empty.
            __GetContext__().MakeCurrent();
            Dispose();
        }    
    }
}
namespace _VL_Elementa_Component_Drawer_
{
    namespace Elementa.Component
    {

        [VL.Core.Element(TracingId = 217017u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0")]
        public static class _Operations_
        {
            public static void RegisterServices_H(IVLFactory Input_In)
            {
                _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Elementa_Factory_Out;
                // The false argument is passed unchanged to GetElementaFactory, which defines its
                // meaning.
                _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out Elementa_Factory_Out);
                _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Elementa_Factory_Out_1;
                // The factory returned by the registration is not used further in this method.
                _VL_Elementa_Component_Drawer_.Elementa.Component.Processor._Operations_.RegisterDrawerComponentProcessor(Elementa_Factory_Out, out Elementa_Factory_Out_1);
            }
        }
    }
}
