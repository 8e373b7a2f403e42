/*
 * Defines an application object with no fields and no behaviour of its own. Creation, update and
 * __WITH__ all hand back the same instance. Create builds it with a fresh identity in the given
 * context, and CreateDefault does the same in the ambient context; neither changes whether the
 * context is immutable. Disposal makes the context current and then does nothing further.
 */
#nullable enable
namespace _VL_Elementa_Widget_RadioGroup_.Elementa.Widget
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Runtime.CompilerServices;
    using _CoreLibBasics_.Primitive;
    using _CoreLibBasics_.Primitive.Advanced;
    using VL.Lib.Mathematics;
    using VL.Lib.Collections;
    using VL.Lib.IO.Notifications;
    using VL.Skia;
    using VL.Core;
    using VL.Core.CompilerServices;
    using Stride.Core.Mathematics;
    using _VL_Elementa_Core_.Elementa.Core;
    using _VL_Elementa_Core_.Elementa.Component;
    using _VL_Elementa_Core_.Elementa.Core.Advanced;
    using _VL_Elementa_Core_.Elementa.Core.Device;
    using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
    using _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced;
    using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
    using _VL_Elementa_Component_Subdividable_.Elementa.Component;
    using _VL_Skia_.Graphics.Skia.Layer.Advanced;

    /// <summary>
    /// Holds no state, so the immutable and mutable branches of __WITH__ give the same result.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 274044, DocumentId = "BT1qG7PnrseO3P2PCkoJ3t", PersistentId = "IxAWHtuy91GOEeLt5GouHS")]
    public class VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS : VL.Core.VLObject, IDisposable
    {
        public VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS(
            VL.Core.NodeContext __context__,
            uint __identity__
        ) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Ignores the supplied values because there are no fields to change.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object?> values)
        {
            return this.__WITH__();
        }
        
        internal VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS __WITH__()
        {
            // Both branches return this, since without fields there is nothing to copy or update.
            if (this.__GetContext__().IsImmutable)
            {
                {
                    return this;
                }
            }
            else
            {
                return this;
            }
        }
        
        [CreateNew]
        public static VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS Create(VL.Core.NodeContext Node_Context)
        {
            // The node context is kept as given, because nothing is ever written in place.
            var __result__ = new VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        public VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, then returns
            // the unchanged instance.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        /// <summary>
        /// Updates the existing instance of VL.Elementa.Widget.RadioGroupApplication
        /// </summary>
        public VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS Update()
        {
            // Nothing to recompute, so the same instance is returned.
            return this;
        }
        
        /// <summary>
        /// Creates an instance of VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS (VL.Elementa.Widget.RadioGroupApplication)
        /// </summary>
        /// <returns>
        /// A new instance of VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS.
        /// </returns>
        [CreateDefault]
        public static VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS CreateDefault()
        {
            // Takes the ambient NodeContext.Current together with a newly issued identity.
            var __result__ = new VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS(VL.Core.NodeContext.Current,VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }
        
        public VL_Elementa_Widget_RadioGroupApplication_IxAWHtuy91GOEeLt5GouHS __CreateDefault__()
        {
            return this;
        }
        
        /// <summary>
        /// Clean up
        /// </summary>
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes the context current before delegating to the empty public Dispose.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
