/*
 * Declares an application object with no state and a static registration method. The application's
 * creation, update and default creation all return the same instance unchanged. RegisterServices_H
 * gets the Elementa factory and registers the hover component processor on it, which is how the
 * processor named by Hoverable_C's required-processor slot becomes available.
 */
using _CoreLibBasics_.Primitive.Advanced;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using _VL_Elementa_Core_.Elementa;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;

namespace _VL_Elementa_Component_Hoverable_.Elementa.Component
{
    /// <summary>
    /// Holds no fields; its lifecycle methods exist only to satisfy the object contract.
    /// </summary>
    [Serializable]
    [Element(TracingId = 214543u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "OdUoMODbVJsLaILVL7gYJX")]
    public class VL_Elementa_Component_HoverableApplication_OdUoMODbVJsLaILVL7gYJX : VLObject, IDisposable
    {
        public VL_Elementa_Component_HoverableApplication_OdUoMODbVJsLaILVL7gYJX(NodeContext __context__,
            uint __identity__)
            : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(
            IReadOnlyDictionary<string, object> values)
        {
            // With no fields there is nothing to copy, so any value map yields this instance.
            return __WITH__();
        }

        internal VL_Elementa_Component_HoverableApplication_OdUoMODbVJsLaILVL7gYJX __WITH__()
        {
            return this;
        }

        [CreateNew]
        public static VL_Elementa_Component_HoverableApplication_OdUoMODbVJsLaILVL7gYJX Create(NodeContext Node_Context)
        {
            var __lifetime__ = new VL_Elementa_Component_HoverableApplication_OdUoMODbVJsLaILVL7gYJX(Node_Context, VLObject.NewIdentity());
            return __lifetime__.__Create__(Node_Context);
        }

        public VL_Elementa_Component_HoverableApplication_OdUoMODbVJsLaILVL7gYJX __Create__(NodeContext Node_Context)
        {
            #pragma warning disable
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            return this;
            #pragma warning restore
        }

        /// <summary>
        /// Does no work per frame and returns the same instance.
        /// </summary>
        public VL_Elementa_Component_HoverableApplication_OdUoMODbVJsLaILVL7gYJX Update()
        {
            #pragma warning disable
            return this;
            #pragma warning restore
        }

        [CreateDefault]
        public static VL_Elementa_Component_HoverableApplication_OdUoMODbVJsLaILVL7gYJX CreateDefault()
        {
            var __lifetime__ = new VL_Elementa_Component_HoverableApplication_OdUoMODbVJsLaILVL7gYJX(NodeContext.Current, VLObject.NewIdentity());
            return __lifetime__.__CreateDefault__();
        }

        public VL_Elementa_Component_HoverableApplication_OdUoMODbVJsLaILVL7gYJX __CreateDefault__()
        {
            #pragma warning disable
            return this;
            #pragma warning restore
        }


        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            this.Dispose();
            #pragma warning restore
        }
    }
}
namespace _VL_Elementa_Component_Hoverable_.Elementa.Component
{
    [Element(TracingId = 204418u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH")]
    public static class _Operations_
    {
        /// <summary>
        /// Takes the factory as input, looks up the shared Elementa factory, then registers the
        /// hover processor on it.
        /// </summary>
        public static void RegisterServices_H(IVLFactory Input_In)
        {
            #pragma warning disable
            #region Operations
            // The factory returned here is the one the processor is registered on in the next
            // step.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out ElementaFactory_C s_v1);
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced._Operations_.RegisterHoverableComponentProcessor(s_v1, out ElementaFactory_C s_v2);
            #endregion

            return ;
            #pragma warning restore
        }
    }
}
