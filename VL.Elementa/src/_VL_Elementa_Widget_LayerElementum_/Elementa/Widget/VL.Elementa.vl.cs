/*
 * Defines an application object with no fields, whose lifecycle members all hand back the same
 * instance. Create and CreateDefault each build an instance with a fresh identity, differing only
 * in the node context they bind: the one passed in, or NodeContext.Current. Copying through
 * __With__, updating and disposing change no state, since the class holds none; the explicit
 * Dispose only makes the object's context current before delegating.
 */
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Lib.Animation;
using VL.Lib.Animation.Lerp;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Interaction;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.Control;
using VL.Lib.Graph;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Lib.Reactive;
using VL.Lib.Threading;
using VL.Lib.Graph.Utilities;
using VL.UI.Core;
using VL.UI.Core.Input;
using VL.UI.Core.Layout;
using VL.UI.Core.Skia;
using Elementa;
using System.Reactive;
using System.Reactive.Threading;
using System.Reactive.Linq;
using VL.Core.DebuggerProxies;
using System.Runtime.CompilerServices;
using VL.Core.Import;
using SkiaSharp;
using VL.Skia;
using VL.UI.Core.Views;
using VL.Lang;
using VL.Lang.PushPin;
using VL.Lang.Symbols;
using VL.Lang.Patching;
using VL.Model;
using VL.Model.Attributes;
using VL.Model.Expressions;
using VL.Model.Statements;
using VL.Model.ControlFlowStatements;
using VL.Model.Patching;
using SdfCircle = _VL_Elementa_Widget_LayerElementum_.Elementa.Widget.Circle_Spectral_NVTUxUsgzMRQWK82JedPsd;
using VL.Lib.IO.Osc;

namespace _VL_Elementa_Widget_LayerElementum_.Elementa.Widget
{
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 259881U, DocumentId = "HmafHoaZSoxL3t6dzzAHRG", PersistentId = "SzdgfpmuHPANWhCOLjqkax")]
    public class VL_Elementa_Widget_LayerElementumApplication_SzdgfpmuHPANWhCOLjqkax : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// The context and identity are passed straight to the VLObject base, the only place they
        /// are kept.
        /// </summary>
        public VL_Elementa_Widget_LayerElementumApplication_SzdgfpmuHPANWhCOLjqkax(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored; with no fields to overwrite, any set of values
            // yields this same instance.
            return __WITH__();
        }

        internal VL_Elementa_Widget_LayerElementumApplication_SzdgfpmuHPANWhCOLjqkax __WITH__()
        {
            // The immutability flag is read and discarded, so whichever value it has, the method
            // still returns this.
            _ = this.__GetContext__().IsImmutable;
            var __instance__ = this;
            return __instance__;
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static VL_Elementa_Widget_LayerElementumApplication_SzdgfpmuHPANWhCOLjqkax Create(VL.Core.NodeContext Node_Context)
        {
            // A new identity is drawn per call, so two Create calls give two distinguishable
            // objects even with the same context.
            var __instance__ = new VL_Elementa_Widget_LayerElementumApplication_SzdgfpmuHPANWhCOLjqkax(Node_Context, VL.Core.VLObject.NewIdentity());
            return __instance__.__Create__(Node_Context);
        }

        public VL_Elementa_Widget_LayerElementumApplication_SzdgfpmuHPANWhCOLjqkax __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, before any
            // further creation step runs.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public VL_Elementa_Widget_LayerElementumApplication_SzdgfpmuHPANWhCOLjqkax Update()
        {
            // Returning this keeps the caller's reference unchanged on every call.
            return this;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static VL_Elementa_Widget_LayerElementumApplication_SzdgfpmuHPANWhCOLjqkax CreateDefault()
        {
            // Binds to whatever context is current on the calling thread at that moment.
            var __instance__ = new VL_Elementa_Widget_LayerElementumApplication_SzdgfpmuHPANWhCOLjqkax(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return __instance__.__CreateDefault__();
        }

        public VL_Elementa_Widget_LayerElementumApplication_SzdgfpmuHPANWhCOLjqkax __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // Making the context current first means any disposal work sees this object's context
            // as the ambient one.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
