/*
 * Builds a layer element whose drawing is three Segment_Bounds layers combined by one Group node,
 * laid out inside the element's global bounds after those bounds are padded by the foreground
 * style factors. The outer class keeps four attribute values and a wrapped
 * LayerElementum_Spectral_C<object>. Every setter copies the current values and returns the result
 * of __WITH__: in an immutable context that is this or a new instance with the same identity, and
 * otherwise the fields are overwritten in place. Update passes the element two callbacks. The
 * first builds a LayerElementum__Spectral__1 state, and the second runs each pass, gathering
 * bounds and style properties and rebuilding the Cache_2 nodes and the grouped layer only when the
 * cache inputs change.
 */
using _CoreLibBasics_.Primitive;
using _VL_Collections_.Collections;
using _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable;
using _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced;
using _VL_Elementa_Component_Style_.Elementa.Component;
using _VL_Elementa_Component_Style_.Elementa.Component.Property;
using _VL_Elementa_Component_Style_.Elementa.Component.Utils;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Utils_.Elementa.Utils;
using _VL_Elementa_Utils_.Elementa.Utils.Skia;
using _VL_Reactive_.Reactive;
using _VL_Skia_.Graphics.Skia;
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using VL.Core;
using VL.Core.CompilerServices;
using static VL.Core.CompilerServices.CollectionBuilders;
using VL.Core.CompilerServices.Marshalling;
using VL.Core.Diagnostics;
using VL.Core.EditorAttributes;
using VL.Core.Import;
using VL.Core.Logging;
using VL.Core.Utils;
using VL.Fundamentals;
using VL.Lang;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Collections.Dicts;
using VL.Lib.Collections.Observable;
using VL.Lib.Control.Dynamic;
using VL.Lib.Control.Dynamic.Advanced;
using VL.Lib.Control.Dynamic.Behavior;
using VL.Lib.Control.Dynamic.Creation;
using VL.Lib.Control.Dynamic.Flow;
using VL.Lib.Control.Dynamic.Generic;
using VL.Lib.Control.Dynamic.Pipe;
using VL.Lib.Control.Dynamic.Signal;
using VL.Lib.Control.Select;
using VL.Lib.Control.Select.Advanced;
using VL.Lib.Control.StateMachine;
using VL.Lib.Control.StateMachine.Advanced;
using VL.Lib.Create.Advanced;
using VL.Lib.Create.Cache;
using VL.Lib.Create.Value;
using VL.Lib.Device;
using VL.Lib.Devices.HID;
using VL.Lib.IO;
using VL.Lib.IO.FS;
using VL.Lib.IO.Socket;
using VL.Lib.Mastering.Comb;
using VL.Lib.Mastering.Comb.Advanced;
using VL.Lib.Mastering.Common;
using VL.Lib.Mastering.Common.Advanced;
using VL.Lib.Mastering.Heart;
using VL.Lib.Mastering.Sieve;
using VL.Lib.Mastering.Sieve.Advanced;
using VL.Lib.Mastering.Util;
using VL.Lib.Mastering.Util.Advanced;
using VL.Lib.Mathematics;
using VL.Lib.Primitive.Cache;
using VL.Skia;
using VL.UI.Core;
using VL.UI.Core.InteractionProperties;
using VL.UI.Core.Skia;
using VL.UI.Core.Styling;
using VL.UI.Core.Views;
using VL.UI.Core.Views.Input;

#pragma warning disable IDE0060

namespace _VL_Elementa_Widget_LayerElementum_.Elementa.Widget
{
    /// <summary>
    /// A value-like node wrapping one LayerElementum_Spectral_C&lt;object&gt;. Create and
    /// CreateDefault are the two entry points that fill it. SetPositionSize, SetExternalComponents,
    /// SetSegmentAttributes and Update each return the instance the caller should keep, because in
    /// an immutable context that may be a new object rather than this.
    /// </summary>
    [VL.Core.ElementAttribute(PersistentId = "CjBetcm2EkTMBdvvBAg3ON", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247512u)]
    [System.Serializable]
    public class Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Set to "Segment" by the static constructor and read only in __Create__, which passes it
        /// as the name argument of LayerElementum_Spectral_C&lt;object&gt;.Create. Because it is
        /// static, all instances share it, and changing it affects only later Create calls.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "TXkpu6j5pGOLdoY2QgBhFh", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247517u)]
        public static String __slot_TXkpu6j5pGOLdoY2QgBhFh;
        
        /// <summary>
        /// First of the four attribute values, written from Phase_In by SetSegmentAttributes.
        /// __Create__ and __CreateDefault__ both set it to 0. Update puts it third in the cache
        /// input tuple and passes it as the first of four attribute arguments to each
        /// Segment_Bounds.Update.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "NgALes9TxDVO9dMVCxOlzT", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 250973u)]
        public float __slot_NgALes9TxDVO9dMVCxOlzT;
        
        /// <summary>
        /// Second attribute value, written from Factor_In by SetSegmentAttributes. Create seeds it
        /// with 1 from the static default, and CreateDefault sets it to 0.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "Q3fBWRftRTFLpaUc2N0Au0", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 250984u)]
        public float __slot_Q3fBWRftRTFLpaUc2N0Au0;
        
        /// <summary>
        /// Third attribute value, written from Inner_Radius_In. Create seeds it with 0.3, and
        /// CreateDefault sets it to 0.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "Ol7eXho2vhjLaR80rxe3mq", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 250996u)]
        public float __slot_Ol7eXho2vhjLaR80rxe3mq;
        
        /// <summary>
        /// Fourth attribute value and the only integer one, written from Resolution_In. Create
        /// seeds it with 9, and CreateDefault sets it to 0. It is the last item of the cache input
        /// tuple.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "AfxioeUZxLoMgBU57qSaZ1", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 251005u)]
        public int __slot_AfxioeUZxLoMgBU57qSaZ1;
        
        /// <summary>
        /// Static default that __Create__ reads as Resolution_In, set to 9 by the static
        /// constructor. Reassigning it changes what later Create calls store, not existing
        /// instances.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "Ehxr7mQQ83MPZbGnH6bs4x", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 251015u)]
        public static int __slot_Ehxr7mQQ83MPZbGnH6bs4x;
        
        /// <summary>
        /// Static default that __Create__ reads as Factor_In, set to 1 by the static constructor.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "VsMiMxtFUWiLMZggo6D44A", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 251031u)]
        public static float __slot_VsMiMxtFUWiLMZggo6D44A;
        
        /// <summary>
        /// Static default that __Create__ reads as Inner_Radius_In, set to 0.3 by the static
        /// constructor.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "Ji9848dzzkGQSqdJ5ouipU", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 251055u)]
        public static float __slot_Ji9848dzzkGQSqdJ5ouipU;
        
        /// <summary>
        /// The wrapped element that SetPositionSize, SetExternalComponents and Update forward to,
        /// replacing it with whatever each of those calls returns. The constructor default leaves
        /// it null, but Create and CreateDefault both assign one before returning.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "SkryFvXloISOjEpAUtdDfp", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247529u, IsManaged = true, IsAutoGenerated = true)]
        public LayerElementum_Spectral_C<
            object> LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp;
        
        /// <summary>
        /// Stores every argument as given, with no checks. Create and CreateDefault call it with
        /// zero attributes and a null element, and the immutable branch of __WITH__ calls it with
        /// the caller's context and identity.
        /// </summary>
        public Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON(
            VL.Core.NodeContext __context__, 
            UInt32 __identity__, 
            float __slot_NgALes9TxDVO9dMVCxOlzT = 0f, 
            float __slot_Q3fBWRftRTFLpaUc2N0Au0 = 0f, 
            float __slot_Ol7eXho2vhjLaR80rxe3mq = 0f, 
            int __slot_AfxioeUZxLoMgBU57qSaZ1 = 0, 
            LayerElementum_Spectral_C<
                object> LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp = null)
            : base(__context__, __identity__)
        {
            this.__slot_NgALes9TxDVO9dMVCxOlzT = __slot_NgALes9TxDVO9dMVCxOlzT;
            this.__slot_Q3fBWRftRTFLpaUc2N0Au0 = __slot_Q3fBWRftRTFLpaUc2N0Au0;
            this.__slot_Ol7eXho2vhjLaR80rxe3mq = __slot_Ol7eXho2vhjLaR80rxe3mq;
            this.__slot_AfxioeUZxLoMgBU57qSaZ1 = __slot_AfxioeUZxLoMgBU57qSaZ1;
            this.LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp = LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp;
        }
        
        /// <summary>
        /// Applies a name-to-value map: each key here is the exact field name. GetValueOrExisting
        /// returns the mapped value when the key is present and the current field value otherwise.
        /// For example, a map holding only "__slot_AfxioeUZxLoMgBU57qSaZ1" set to 12 keeps the
        /// other four fields and changes only that one. The result then goes through __WITH__, so
        /// the same immutable and mutable rules apply.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "__slot_NgALes9TxDVO9dMVCxOlzT", ref this.__slot_NgALes9TxDVO9dMVCxOlzT),
                VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "__slot_Q3fBWRftRTFLpaUc2N0Au0", ref this.__slot_Q3fBWRftRTFLpaUc2N0Au0),
                VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "__slot_Ol7eXho2vhjLaR80rxe3mq", ref this.__slot_Ol7eXho2vhjLaR80rxe3mq),
                VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "__slot_AfxioeUZxLoMgBU57qSaZ1", ref this.__slot_AfxioeUZxLoMgBU57qSaZ1),
                VL.Core.CompilationHelper.GetValueOrExisting<LayerElementum_Spectral_C<
                    object>>(values, "LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp", ref this.LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp));
        }
        
        /// <summary>
        /// The single place where this class's fields change. All setters, __Create__,
        /// __CreateDefault__ and __With__ funnel their new values through here, in the order: three
        /// floats, the integer, then the element.
        /// </summary>
        internal Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON __WITH__(
            float __slot_NgALes9TxDVO9dMVCxOlzT, 
            float __slot_Q3fBWRftRTFLpaUc2N0Au0, 
            float __slot_Ol7eXho2vhjLaR80rxe3mq, 
            int __slot_AfxioeUZxLoMgBU57qSaZ1, 
            LayerElementum_Spectral_C<
                object> LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp)
        {
            // Branches on the context's IsImmutable flag. In an immutable context this object is
            // never modified, so anyone still holding the old reference keeps seeing the old
            // values.
            if (this.__GetContext__().IsImmutable)
            {
                // If every argument matches the current field under ==, the same instance is
                // returned, so unchanged updates allocate nothing. Floats compare by value here,
                // so a NaN argument never matches and always leads to a new instance.
                if (__slot_NgALes9TxDVO9dMVCxOlzT == this.__slot_NgALes9TxDVO9dMVCxOlzT && __slot_Q3fBWRftRTFLpaUc2N0Au0 == this.__slot_Q3fBWRftRTFLpaUc2N0Au0 && __slot_Ol7eXho2vhjLaR80rxe3mq == this.__slot_Ol7eXho2vhjLaR80rxe3mq && __slot_AfxioeUZxLoMgBU57qSaZ1 == this.__slot_AfxioeUZxLoMgBU57qSaZ1 && LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp == this.LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp)
                {
                    return this;
                }
                // The replacement keeps this instance's context and identity, so identity-based
                // lookups still find it after a change.
                return new Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON(this.__GetContext__(), this.__GetIdentity__(), __slot_NgALes9TxDVO9dMVCxOlzT, __slot_Q3fBWRftRTFLpaUc2N0Au0, __slot_Ol7eXho2vhjLaR80rxe3mq, __slot_AfxioeUZxLoMgBU57qSaZ1, LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp);
            }
            // Mutable context: the fields are overwritten in place and this is returned, so every
            // holder of the reference sees the new values at once.
            this.__slot_NgALes9TxDVO9dMVCxOlzT = __slot_NgALes9TxDVO9dMVCxOlzT;
            this.__slot_Q3fBWRftRTFLpaUc2N0Au0 = __slot_Q3fBWRftRTFLpaUc2N0Au0;
            this.__slot_Ol7eXho2vhjLaR80rxe3mq = __slot_Ol7eXho2vhjLaR80rxe3mq;
            this.__slot_AfxioeUZxLoMgBU57qSaZ1 = __slot_AfxioeUZxLoMgBU57qSaZ1;
            this.LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp = LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp;
            return this;
        }
        
        /// <summary>
        /// Entry point for a fully set-up instance. It builds an object with zero attributes and a
        /// null element, then lets __Create__ fill it from the static defaults.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON Create(VL.Core.NodeContext Node_Context)
        {
            // A fresh identity from NewIdentity is used here. The zero values and null element are
            // replaced inside __Create__ through __WITH__.
            var spect = new Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON(Node_Context, VL.Core.VLObject.NewIdentity(), __slot_NgALes9TxDVO9dMVCxOlzT: 0f, __slot_Q3fBWRftRTFLpaUc2N0Au0: 0f, __slot_Ol7eXho2vhjLaR80rxe3mq: 0f, __slot_AfxioeUZxLoMgBU57qSaZ1: 0, LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp: null);
            return spect.__Create__(Node_Context);
        }
        public Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted,
            // rather than overflowing, which matters if creation nests deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // The static defaults are read at call time, so any change to them before Create runs
            // is picked up.
            var
                Resolution_In = __slot_Ehxr7mQQ83MPZbGnH6bs4x;
            var
                Factor_In = __slot_VsMiMxtFUWiLMZggo6D44A;
            var
                Inner_Radius_In = __slot_Ji9848dzzkGQSqdJ5ouipU;
            var
                Name_In = __slot_TXkpu6j5pGOLdoY2QgBhFh;
            // The element is created in a sub-context keyed by the two id strings and the tracing
            // number, with __WITNESS__ supplying default values for the element's generic needs.
            var
                LayerElementum__Spectral_ = LayerElementum_Spectral_C<
                    object>.Create<__WITNESS__>(Node_Context.CreateSubContext("HmafHoaZSoxL3t6dzzAHRG", "SkryFvXloISOjEpAUtdDfp", 247529u, typeof(__WITNESS__)), Name_In);
            // Argument order is phase, factor, inner radius, resolution. With the static
            // constructor's values this stores 0, 1, 0.3 and 9 and the new element.
            Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON result = __WITH__(0f, Factor_In, Inner_Radius_In, Resolution_In, LayerElementum__Spectral_);
            return result;
        }
        
        /// <summary>
        /// Forwards position, size and anchor to the wrapped element. The serialized default for
        /// Size_In is "0.75, 0.75", and the four attribute values stay as they are.
        /// </summary>
        public Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON SetPositionSize(
            Stride.Core.Mathematics.Vector2 Position_In, 
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.75, 0.75", false)] Stride.Core.Mathematics.Vector2 Size_In, 
            VL.Lib.Mathematics.RectangleAnchor Anchor_In)
        {
            // The attribute values are copied into locals so that __WITH__ receives them unchanged
            // next to the new element.
            var 
                __pad_NgALes9TxDVO9dMVCxOlzT_0 = __slot_NgALes9TxDVO9dMVCxOlzT;
            var 
                __pad_Q3fBWRftRTFLpaUc2N0Au0_1 = __slot_Q3fBWRftRTFLpaUc2N0Au0;
            var 
                __pad_Ol7eXho2vhjLaR80rxe3mq_2 = __slot_Ol7eXho2vhjLaR80rxe3mq;
            var 
                __pad_AfxioeUZxLoMgBU57qSaZ1_3 = __slot_AfxioeUZxLoMgBU57qSaZ1;
            // The element may return itself or a new object, and either way its result replaces
            // the stored field.
            var
                LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp_ = this.LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp.SetPositionSize(Position_In, Size_In: Size_In, Anchor_In: Anchor_In);
            // Passing the copied attributes means only the element field can differ, so in an
            // immutable context a same-object result gives back this.
            Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON result = __WITH__(__pad_NgALes9TxDVO9dMVCxOlzT_0, __pad_Q3fBWRftRTFLpaUc2N0Au0_1, __pad_Ol7eXho2vhjLaR80rxe3mq_2, __pad_AfxioeUZxLoMgBU57qSaZ1_3, LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp: LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp_);
            return result;
        }
        
        /// <summary>
        /// Stores the four values exactly as given, with no clamping or range checks. Serialized
        /// defaults are 1, 0.3 and 9, and the phase has none. For example, passing (0.5, 2, 0.3,
        /// 12) makes the next Update's cache inputs differ in two places, which triggers a redraw
        /// of all three segment layers.
        /// </summary>
        public Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON SetSegmentAttributes(
            float Phase_In, 
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Factor_In, 
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.3", false)] float Inner_Radius_In, 
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("9", false)] int Resolution_In)
        {
            // The element is passed through untouched, so this call never reaches the wrapped
            // element and only changes the values that later Update passes read.
            Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON result = __WITH__(Phase_In, Factor_In, Inner_Radius_In, Resolution_In, 
                LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp: LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp);
            return result;
        }
        
        /// <summary>
        /// Forwards a spread of components to the wrapped element, leaving the four attribute
        /// values as they are.
        /// </summary>
        public Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON SetExternalComponents(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In)
        {
            var 
                __pad_NgALes9TxDVO9dMVCxOlzT_0 = __slot_NgALes9TxDVO9dMVCxOlzT;
            var 
                __pad_Q3fBWRftRTFLpaUc2N0Au0_1 = __slot_Q3fBWRftRTFLpaUc2N0Au0;
            var 
                __pad_Ol7eXho2vhjLaR80rxe3mq_2 = __slot_Ol7eXho2vhjLaR80rxe3mq;
            var 
                __pad_AfxioeUZxLoMgBU57qSaZ1_3 = __slot_AfxioeUZxLoMgBU57qSaZ1;
            // The element's returned value replaces the stored field, just as in SetPositionSize.
            var
                LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp_ = this.LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp.SetExternalComponents(Components_In);
            Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON result = __WITH__(__pad_NgALes9TxDVO9dMVCxOlzT_0, __pad_Q3fBWRftRTFLpaUc2N0Au0_1, __pad_Ol7eXho2vhjLaR80rxe3mq_2, __pad_AfxioeUZxLoMgBU57qSaZ1_3, LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp: LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp_);
            return result;
        }
        
        /// <summary>
        /// Returns the instance to keep and, through Output_Out, the element after its own Update.
        /// The element receives two callbacks. The first builds per-element state, and the second
        /// receives that state and an input and returns the next state with an ILayer.
        /// </summary>
        public Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON Update(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Output_Out)
        {
            // The callbacks below read these locals, not the fields, so they see the attribute
            // values as they were when this Update call began.
            var 
                __pad_NgALes9TxDVO9dMVCxOlzT_0 = __slot_NgALes9TxDVO9dMVCxOlzT;
            var 
                __pad_Q3fBWRftRTFLpaUc2N0Au0_1 = __slot_Q3fBWRftRTFLpaUc2N0Au0;
            var 
                __pad_Ol7eXho2vhjLaR80rxe3mq_2 = __slot_Ol7eXho2vhjLaR80rxe3mq;
            var 
                __pad_AfxioeUZxLoMgBU57qSaZ1_3 = __slot_AfxioeUZxLoMgBU57qSaZ1;
            // The result of Update on the wrapped element becomes both the new stored element and
            // the Output_Out value.
            var
                LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp_ = this.LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp.Update(
                    () =>
                    {
                        // The node context is made current while the state is built, and the using
                        // block releases the returned handle when construction ends.
                        using (var NodeContext_current = this.__GetContext__().MakeCurrent())
                        {
                            
                            // Receives the full property dictionary from
                            // GetStyleFactoryProperties, which is filtered below.
                            var
                                GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_ImmutDict_0 = default(ImmutableDictionary<global::System.String, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>);
                            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.GetStyleFactoryProperties(
                                Properties_Out: out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_ImmutDict_0);
                            
                            {
                                // The key list from ForegroundPropertyKeys is the first of the two
                                // lists that decide which properties are kept.
                                var
                                    GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_StaticConstant_0 = default(VL.Lib.Collections.Spread<String>);
                                _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.ForegroundPropertyKeys(
                                    out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_StaticConstant_0);
                                
                                // The key list from BackgroundPropertyKeys is the second of the
                                // two lists that decide which properties are kept.
                                var
                                    GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_StaticConstant_1 = default(VL.Lib.Collections.Spread<String>);
                                _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.BackgroundPropertyKeys(
                                    out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_StaticConstant_1);
                                
                                // The builder starts from an empty default spread with room for
                                // two items, matching the two key lists added next.
                                var
                                    __builder__ = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::System.Collections.Generic.IEnumerable<global::System.String>>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::System.Collections.Generic.IEnumerable<global::System.String>>(), 2);
                                __builder__.Add(GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_StaticConstant_0);
                                __builder__.Add(GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_StaticConstant_1);
                                
                                // Commits a spread of exactly two key sequences, foreground first.
                                // This unflattened form is what gets stored in the state's pin
                                // group field.
                                var
                                    GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_AggregateConstant_0 = __builder__.Commit();
                                var
                                    GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_ToCollectionConstant_0 = default(VL.Lib.Collections.Spread<System.String>);
                                // Concat turns the two key sequences into a single Spread<string>,
                                // which SelectProperties can use as one set of keys.
                                _VL_Collections_.Collections.Spread._Operations_.Concat(GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_AggregateConstant_0, out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_ToCollectionConstant_0);
                                
                                var
                                    GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_SelectProperties_ImmutDict_0 = default(ImmutableDictionary<global::System.String, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>);
                                var
                                    GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_SelectProperties_Spread_0 = default(VL.Lib.Collections.Spread<global::System.Boolean>);
                                // Filters the factory dictionary by the joined keys, and the
                                // filtered dictionary seeds the GetWidgetProperties node.
                                _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.SelectProperties(
                                    GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_ImmutDict_0, 
                                    GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_ToCollectionConstant_0, 
                                    out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_SelectProperties_ImmutDict_0, 
                                    out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_SelectProperties_Spread_0);
                                
                                // The GetWidgetProperties node gets its own sub-context and is
                                // built once per state from the selected properties, not rebuilt
                                // on each pass.
                                var
                                    GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Instance_0 = _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG.Create(this.__GetContext__().CreateSubContext("HmafHoaZSoxL3t6dzzAHRG", "OKmbQf41vnwOd78EbeUpEv", 247571u, typeof(__WITNESS__)),
                                        GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_SelectProperties_ImmutDict_0
                                   );
                                
                                // The GetGlobalBounds node is created here once and restored from
                                // the state on each later pass.
                                var
                                    GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_Instance_0 = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.Create(this.__GetContext__().CreateSubContext("HmafHoaZSoxL3t6dzzAHRG", "APPzsWjnMmHXkfDNtg5XXb", 247552u, typeof(__WITNESS__)));
                                
                                // Bundles the key spread, both nodes and an empty cache manager
                                // into a fresh state with a new identity. The cache manager is
                                // keyed by bounds, the property dictionary and the four attribute
                                // values, and it yields one ILayer. __WITNESS__ supplies defaults
                                // for the cache's input and output types.
                                Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.LayerElementum__Spectral__1 result = new Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.LayerElementum__Spectral__1(
                                    __context__: this.__GetContext__(), 
                                    __identity__: VLObject.NewIdentity(), 
                                    __pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD: GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_AggregateConstant_0, 
                                    GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz: GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_Instance_0, 
                                    GetWidgetProperties_OKtkYj56vdnPd56FosJjWt: GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Instance_0,
                                    __cache_PlCDxBV8IEeMhpKjtYbcge: _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<Stride.Core.Mathematics.RectangleF, ImmutableDictionary<String, Property_M_R>, Single, Single, Single, Int32>, ValueTuple<VL.Skia.ILayer>, __WITNESS__>()
                                );
                                // This object is what the second callback receives as __state on
                                // its passes.
                                return result;
                            }
                        }
                    }
               , (__state, Input_1_In) =>
                    {
                        // The context is made current for the whole pass, and the using block
                        // disposes the handle when the pass returns.
                        var NodeContext_current = this.__GetContext__().MakeCurrent();
                        using (NodeContext_current)
                        {
                            // Turns the untyped state back into LayerElementum__Spectral__1 so its
                            // three nodes can be read.
                            var
                                __state_Restore = VL.Core.CompilationHelper.Restore<Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.LayerElementum__Spectral__1>(__state, this.__GetContext__(), typeof(__WITNESS__));
                            
                            // Each node is taken out of the state, updated below, and written back
                            // into a state copy in the return statement.
                            var 
                                GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_Restore = __state_Restore.GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz;
                            var 
                                GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Restore = __state_Restore.GetWidgetProperties_OKtkYj56vdnPd56FosJjWt;
                            var 
                                __cache_Restore = __state_Restore.__cache_PlCDxBV8IEeMhpKjtYbcge;
                            
                            var 
                                GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_Bounds_Out_0 = default(global::Stride.Core.Mathematics.RectangleF);
                            var 
                                GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_BoundsChanged_Out_0 = default(global::System.Boolean);
                            // Feeds the current input to the bounds node and receives its global
                            // bounds plus a changed flag. Only the bounds themselves are used
                            // further on.
                            var
                                GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_Update_0 = GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_Restore.Update(Input_1_In, out GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_Bounds_Out_0, out GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_BoundsChanged_Out_0);
                            
                            var
                                GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Components_Out_0 = default(global::System.Collections.Immutable.ImmutableDictionary<System.String, global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>);
                            // The input's components dictionary is what the widget properties node
                            // reads its styling from.
                            Input_1_In.GetComponents(
                                Components_Out: out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Components_Out_0);
                            
                            var
                                GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_PropertyDict = default(ImmutableDictionary<global::System.String, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>);
                            var
                                GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_UnwantedButImportantProperties_Out = default(ImmutableDictionary<global::System.String, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>);
                            var
                                GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_PropertyDictChanged_Out = default(global::System.Boolean);
                            var
                                GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_UnwantedComponents_Out = default(_VL_Elementa_Component_Style_.Elementa.Component.Styleable_C);
                            // PropertyDict, the merged style properties, goes both into the cache
                            // key and into both style nodes below.
                            var
                                GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0 = GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Restore.Update(GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Components_Out_0, out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_PropertyDict, out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_UnwantedButImportantProperties_Out, out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_PropertyDictChanged_Out, out GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_UnwantedComponents_Out);
                            
                            // Both flags are fixed at false here, so the rebuild condition below
                            // depends only on InputsChanged, and the DisposeOutputs branch inside
                            // is not taken.
                            var
                                __cache_Update_0_addToOutputs = false;
                            var
                                __cache_Update_0_internalCacheInvalid = false;
                            // A local handle on the cache manager. It is replaced by the result of
                            // Update when a rebuild happens, and the returned state carries it
                            // forward.
                            var
                                __cache_Update_0 = __cache_Restore;
                            // The cache key, in the order: bounds, property dictionary, phase,
                            // factor, inner radius, resolution. For example, moving the element
                            // changes the first item and enlarging Resolution from 9 to 12 changes
                            // the last, and either one counts as a change.
                            var
                                __cache_Inputs_0 = new ValueTuple<Stride.Core.Mathematics.RectangleF, ImmutableDictionary<String, Property_M_R>, Single, Single, Single, Int32>(GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_Bounds_Out_0, GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_PropertyDict, __pad_NgALes9TxDVO9dMVCxOlzT_0, __pad_Q3fBWRftRTFLpaUc2N0Au0_1, __pad_Ol7eXho2vhjLaR80rxe3mq_2, __pad_AfxioeUZxLoMgBU57qSaZ1_3);
                            
                            // Starts from the layer produced by an earlier rebuild, so when
                            // nothing changed the previous layer is returned again without any
                            // drawing work.
                            var
                                __cache_Outputs_0_Layer_Out = __cache_Update_0.Outputs;
                            // Rebuild path: runs only when InputsChanged reports that the key
                            // tuple differs from the stored one.
                            if (__cache_Update_0_addToOutputs || __cache_Update_0.InputsChanged(__cache_Inputs_0))
                            {
                                if (__cache_Update_0_internalCacheInvalid)
                                {
                                    __cache_Update_0.DisposeOutputs();
                                }
                                // Restores the cache's stored Cache_2 state, which is null before
                                // the first rebuild.
                                var
                                    __cache_State_0 = VL.Core.CompilationHelper.Restore<Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.Cache_2>(__cache_Update_0.State, this.__GetContext__(), typeof(__WITNESS__));
                                // On the first rebuild the six child nodes are created, each in
                                // its own sub-context, and later rebuilds reuse them through the
                                // stored state.
                                if (__cache_State_0 == null)
                                {
                                    var
                                        GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg_Create = _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og.Create(this.__GetContext__().CreateSubContext("HmafHoaZSoxL3t6dzzAHRG", "GaAlHKJfNXQMNlEL6nRhJy", 247697u, typeof(__WITNESS__)));
                                    var
                                        Group_DzuAkmQQUE7Maf04O1P9xE_Create = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.Create(this.__GetContext__().CreateSubContext("HmafHoaZSoxL3t6dzzAHRG", "DzxTqvJFPU9Bgn49A2I2vG", 247713u, typeof(__WITNESS__)));
                                    var
                                        Segment__Bounds__BABOhxMGMzQObQgOMMNsIj_Create = _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv.Create(this.__GetContext__().CreateSubContext("HmafHoaZSoxL3t6dzzAHRG", "BABOhxMGMzQObQgOMMNsIj", 247728u, typeof(__WITNESS__)));
                                    var
                                        Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy_Create = _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv.Create(this.__GetContext__().CreateSubContext("HmafHoaZSoxL3t6dzzAHRG", "TYMqgbfRlXdNUgfEpzHoUy", 247810u, typeof(__WITNESS__)));
                                    var
                                        Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC_Create = _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv.Create(this.__GetContext__().CreateSubContext("HmafHoaZSoxL3t6dzzAHRG", "PVFhjn4QIRcSBzfErHt5lA", 248011u, typeof(__WITNESS__)));
                                    var
                                        GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq_Create = _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J.Create(this.__GetContext__().CreateSubContext("HmafHoaZSoxL3t6dzzAHRG", "TMTXUKAsvn4Pzyp6rVRAhq", 248144u, typeof(__WITNESS__)));
                                    // A new Cache_2 starts with an empty layer spread and the six
                                    // freshly created nodes.
                                    __cache_State_0 = new Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.Cache_2(this.__GetContext__(), VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>(), GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg_Create, Group_DzuAkmQQUE7Maf04O1P9xE_Create, Segment__Bounds__BABOhxMGMzQObQgOMMNsIj_Create, Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy_Create, Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC_Create, GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq_Create);
                                }
                                
                                // The nodes are read from the state so that their updated versions
                                // can be put back through Cache_2.__WITH__ afterwards.
                                var 
                                    GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg_Restore = __cache_State_0.GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg;
                                var 
                                    Group_DzuAkmQQUE7Maf04O1P9xE_Restore = __cache_State_0.Group_DzuAkmQQUE7Maf04O1P9xE;
                                var 
                                    Segment__Bounds__BABOhxMGMzQObQgOMMNsIj_Restore = __cache_State_0.Segment__Bounds__BABOhxMGMzQObQgOMMNsIj;
                                var 
                                    Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy_Restore = __cache_State_0.Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy;
                                var 
                                    Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC_Restore = __cache_State_0.Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC;
                                var 
                                    GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq_Restore = __cache_State_0.GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq;
                                
                                var 
                                    GetForegroundStyle_Update_0_Factors_Out_0 = default(global::Stride.Core.Mathematics.Vector4);
                                var 
                                    GetForegroundStyle_Update_0_Paint_Out_0 = default(global::VL.Skia.VaryingSKPaint);
                                var 
                                    GetForegroundStyle_Update_0_Paint_Out_1 = default(global::VL.Skia.VaryingSKPaint);
                                var 
                                    GetForegroundStyle_Update_0_PaintChanged_Out_0 = default(global::System.Boolean);
                                var 
                                    GetForegroundStyle_Update_0_Paint_Out_2 = default(global::VL.Skia.VaryingSKPaint);
                                var 
                                    GetForegroundStyle_Update_0_PaintChanged_Out_2 = default(global::System.Boolean);
                                var 
                                    GetForegroundStyle_Update_0_Changed_Out_3 = default(global::System.Boolean);
                                // The foreground node reads the property dictionary and yields a
                                // Factors vector, three paints and change flags. The Factors
                                // vector pads the bounds, and the first and third paints feed two
                                // segment layers.
                                var
                                    GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg_Update_0 = GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg_Restore.Update(GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_PropertyDict, out GetForegroundStyle_Update_0_Factors_Out_0, out GetForegroundStyle_Update_0_Paint_Out_0, out GetForegroundStyle_Update_0_Paint_Out_1, out GetForegroundStyle_Update_0_PaintChanged_Out_0, out GetForegroundStyle_Update_0_Paint_Out_2, out GetForegroundStyle_Update_0_PaintChanged_Out_2, out GetForegroundStyle_Update_0_Changed_Out_3);
                                
                                var
                                    GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq_Update_0_Factors_Out = default(global::Stride.Core.Mathematics.Vector4);
                                var
                                    GetBackgroundStyle_Update_0_Paint_Out_0 = default(global::VL.Skia.VaryingSKPaint);
                                var
                                    GetBackgroundStyle_Update_0_PaintChanged_Out_0 = default(global::System.Boolean);
                                var
                                    GetBackgroundStyle_Update_0_Paint_Out_1 = default(global::VL.Skia.VaryingSKPaint);
                                var
                                    GetBackgroundStyle_Update_0_PaintChanged_Out_1 = default(global::System.Boolean);
                                // The background node reads the same dictionary. Only its second
                                // paint and that paint's changed flag are passed on, to the third
                                // Segment_Bounds node.
                                var
                                    GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq_Update_0 = GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq_Restore.Update(GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0_PropertyDict, out GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq_Update_0_Factors_Out, out GetBackgroundStyle_Update_0_Paint_Out_0, out GetBackgroundStyle_Update_0_PaintChanged_Out_0, out GetBackgroundStyle_Update_0_Paint_Out_1, out GetBackgroundStyle_Update_0_PaintChanged_Out_1);
                                
                                var
                                    ApplyPadding_Rectangle_ImmutDict_0 = default(Stride.Core.Mathematics.RectangleF);
                                // The padded rectangle comes from the global bounds and the
                                // foreground Factors vector. All three segment layers are laid out
                                // in this same rectangle.
                                _VL_Elementa_Utils_.Elementa.Utils._Operations_.ApplyPadding_Rectangle(
                                    GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_Bounds_Out_0, 
                                    GetForegroundStyle_Update_0_Factors_Out_0, 
                                    out ApplyPadding_Rectangle_ImmutDict_0);
                                
                                var
                                    GetSegmentBounds_PVSaqp4NDXzMPyqGzQc1hC_Update_0_Path_Out = default(global::SkiaSharp.SKPath);
                                var
                                    GetSegmentBounds_PVSaqp4NDXzMPyqGzQc1hC_Update_0_Layer_Out = default(global::VL.Skia.ILayer);
                                // This Segment_Bounds node draws with the background node's second
                                // paint, using the same rectangle and attribute values as the
                                // other two segment nodes.
                                var
                                    Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC_Update_0 = Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC_Restore.Update(ApplyPadding_Rectangle_ImmutDict_0, __pad_NgALes9TxDVO9dMVCxOlzT_0, __pad_Q3fBWRftRTFLpaUc2N0Au0_1, __pad_Ol7eXho2vhjLaR80rxe3mq_2, __pad_AfxioeUZxLoMgBU57qSaZ1_3, GetBackgroundStyle_Update_0_Paint_Out_1, GetBackgroundStyle_Update_0_PaintChanged_Out_1, out GetSegmentBounds_PVSaqp4NDXzMPyqGzQc1hC_Update_0_Layer_Out, out GetSegmentBounds_PVSaqp4NDXzMPyqGzQc1hC_Update_0_Path_Out);
                                
                                var
                                    GetSegmentBounds_BABOhxMGMzQObQgOMMNsIj_Update_0_Path_Out = default(global::SkiaSharp.SKPath);
                                var
                                    GetSegmentBounds_BABOhxMGMzQObQgOMMNsIj_Update_0_Layer_Out = default(global::VL.Skia.ILayer);
                                // This Segment_Bounds node draws with the foreground node's first
                                // paint and receives that paint's changed flag.
                                var
                                    Segment__Bounds__BABOhxMGMzQObQgOMMNsIj_Update_0 = Segment__Bounds__BABOhxMGMzQObQgOMMNsIj_Restore.Update(ApplyPadding_Rectangle_ImmutDict_0, __pad_NgALes9TxDVO9dMVCxOlzT_0, __pad_Q3fBWRftRTFLpaUc2N0Au0_1, __pad_Ol7eXho2vhjLaR80rxe3mq_2, __pad_AfxioeUZxLoMgBU57qSaZ1_3, GetForegroundStyle_Update_0_Paint_Out_0, GetForegroundStyle_Update_0_PaintChanged_Out_0, out GetSegmentBounds_BABOhxMGMzQObQgOMMNsIj_Update_0_Layer_Out, out GetSegmentBounds_BABOhxMGMzQObQgOMMNsIj_Update_0_Path_Out);
                                
                                var
                                    GetSegmentBounds_TYMqgbfRlXdNUgfEpzHoUy_Update_0_Path_Out = default(global::SkiaSharp.SKPath);
                                var
                                    GetSegmentBounds_TYMqgbfRlXdNUgfEpzHoUy_Update_0_Layer_Out = default(global::VL.Skia.ILayer);
                                // This Segment_Bounds node draws with the foreground node's third
                                // paint, and the flag passed with it belongs to that paint.
                                var
                                    Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy_Update_0 = Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy_Restore.Update(ApplyPadding_Rectangle_ImmutDict_0, __pad_NgALes9TxDVO9dMVCxOlzT_0, __pad_Q3fBWRftRTFLpaUc2N0Au0_1, __pad_Ol7eXho2vhjLaR80rxe3mq_2, __pad_AfxioeUZxLoMgBU57qSaZ1_3, GetForegroundStyle_Update_0_Paint_Out_2, GetForegroundStyle_Update_0_PaintChanged_Out_2, out GetSegmentBounds_TYMqgbfRlXdNUgfEpzHoUy_Update_0_Layer_Out, out GetSegmentBounds_TYMqgbfRlXdNUgfEpzHoUy_Update_0_Path_Out);
                                
                                // A constant true is passed as the Group node's second input on
                                // every rebuild.
                                var
                                    __pin_Output_1732578668 = true;

                                // The builder receives the layer spread kept from the last rebuild
                                // and a count of three. The committed result then replaces that
                                // stored spread.
                                var
                                    Group_DzuAkmQQUE7Maf04O1P9xE_Clear_0_Layers = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Skia.ILayer>(__cache_State_0.__pin_group_Input_DzuAkmQQUE7Maf04O1P9xE, 3);
                                // The layers are added in a fixed order: first foreground paint,
                                // third foreground paint, then background paint. Reordering these
                                // lines changes their order in the spread handed to the Group
                                // node.
                                Group_DzuAkmQQUE7Maf04O1P9xE_Clear_0_Layers.Add(GetSegmentBounds_BABOhxMGMzQObQgOMMNsIj_Update_0_Layer_Out);
                                Group_DzuAkmQQUE7Maf04O1P9xE_Clear_0_Layers.Add(GetSegmentBounds_TYMqgbfRlXdNUgfEpzHoUy_Update_0_Layer_Out);
                                Group_DzuAkmQQUE7Maf04O1P9xE_Clear_0_Layers.Add(GetSegmentBounds_PVSaqp4NDXzMPyqGzQc1hC_Update_0_Layer_Out);
                                var
                                    Group_DzuAkmQQUE7Maf04O1P9xE_ClearIfNecessary_2_Input_1732578668_3 = Group_DzuAkmQQUE7Maf04O1P9xE_Clear_0_Layers.Commit();
                                
                                var
                                    Group_DzuAkmQQUE7Maf04O1P9xE_Update_0_Layer_Out = default(global::VL.Skia.ILayer);
                                // The Group node turns the three-layer spread into the single
                                // ILayer that this element outputs.
                                var
                                    Group_DzuAkmQQUE7Maf04O1P9xE_Update_0 = Group_DzuAkmQQUE7Maf04O1P9xE_Restore.Update(Group_DzuAkmQQUE7Maf04O1P9xE_ClearIfNecessary_2_Input_1732578668_3, __pin_Output_1732578668, out Group_DzuAkmQQUE7Maf04O1P9xE_Update_0_Layer_Out);
                                // Writes the new layer spread and all six updated nodes back, so
                                // the next rebuild restores them instead of creating new ones.
                                __cache_State_0 = __cache_State_0.__WITH__(__pin_group_Input_DzuAkmQQUE7Maf04O1P9xE: Group_DzuAkmQQUE7Maf04O1P9xE_ClearIfNecessary_2_Input_1732578668_3, GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg: GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg_Update_0, Group_DzuAkmQQUE7Maf04O1P9xE: Group_DzuAkmQQUE7Maf04O1P9xE_Update_0, Segment__Bounds__BABOhxMGMzQObQgOMMNsIj: Segment__Bounds__BABOhxMGMzQObQgOMMNsIj_Update_0, Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy: Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy_Update_0, Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC: Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC_Update_0, GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq: GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq_Update_0);
                                
                                // The cache output is a one-item tuple that holds the group's
                                // layer.
                                __cache_Outputs_0_Layer_Out = System.ValueTuple.Create<VL.Skia.ILayer>(Group_DzuAkmQQUE7Maf04O1P9xE_Update_0_Layer_Out);
                                // Stores the new key, the updated state and the outputs in the
                                // cache manager, together with the context's immutability flag.
                                __cache_Update_0 = __cache_Update_0.Update(__cache_Inputs_0, this.__GetContext__().IsImmutable, __cache_Update_0_internalCacheInvalid, __cache_State_0, __cache_Outputs_0_Layer_Out);
                            }
                            else
                                __cache_Update_0.Update(__cache_Inputs_0, this.__GetContext__().IsImmutable, __cache_Update_0_internalCacheInvalid);
                            // Either the layer from this rebuild or the one the cache already
                            // held, depending on which path ran.
                            var
                                __cache_updated_0 = __cache_Outputs_0_Layer_Out.Item1;
                            // Returns the next state and the layer. The key spread is passed
                            // through unchanged, while the bounds node, the widget properties node
                            // and the cache manager are replaced by their updated versions.
                            return System.Tuple.Create<object, VL.Skia.ILayer>(__state_Restore.__WITH__(__pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD: __state_Restore.__pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD, GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz: GetGlobalBounds_PlCDxBV8IEeMhpKjtYbcge_Update_0, GetWidgetProperties_OKtkYj56vdnPd56FosJjWt: GetWidgetPaintProperties_OKtkYj56vdnPd56FosJjWt_Update_0, __cache_PlCDxBV8IEeMhpKjtYbcge: __cache_Update_0), __cache_updated_0);
                        }
                    });
                // The updated element itself is exposed as IElementum_I, so callers read the
                // output through the same object that is stored back below.
                _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I 
                    LayerElementum__Spectral__Out = LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp_;
                Output_Out = LayerElementum__Spectral__Out;
            
            // Stores the element returned by Update next to the unchanged attribute values.
            Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON result = __WITH__(__pad_NgALes9TxDVO9dMVCxOlzT_0, __pad_Q3fBWRftRTFLpaUc2N0Au0_1, __pad_Ol7eXho2vhjLaR80rxe3mq_2, __pad_AfxioeUZxLoMgBU57qSaZ1_3, LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp: LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp_);
            return result;
        }
        
        /// <summary>
        /// Alternative entry point that uses the ambient NodeContext.Current instead of a passed
        /// context. It produces an all-zero instance with a default element.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON CreateDefault()
        {
            var spect = new Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), __slot_NgALes9TxDVO9dMVCxOlzT: 0f, __slot_Q3fBWRftRTFLpaUc2N0Au0: 0f, __slot_Ol7eXho2vhjLaR80rxe3mq: 0f, __slot_AfxioeUZxLoMgBU57qSaZ1: 0, LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp: null);
            return spect.__CreateDefault__();
        }
        public Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON __CreateDefault__()
        {
            // Unlike Create, this stores 0 for all four attributes, so resolution and factor are 0
            // rather than 9 and 1, and the element comes from CreateDefault rather than Create.
            Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON result = this.__WITH__(0f, 0f, 0f, 0, LayerElementum_Spectral_C<
                object>.CreateDefault<__WITNESS__>());
            return result;
        }
       
        /// <summary>
        /// Only the wrapped element is released here, through SafeDispose.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(this.LayerElementum__Spectral__SkryFvXloISOjEpAUtdDfp);
        }
        
        void IDisposable.Dispose()
        {
            // Makes this object's context current first, so the disposal below runs under it.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
        /// <summary>
        /// Seeds the four static defaults once per type: name "Segment", resolution 9, factor 1,
        /// inner radius 0.3. Create reads these, and CreateDefault ignores them.
        /// </summary>
        static Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON()
        {
            __slot_TXkpu6j5pGOLdoY2QgBhFh = "Segment";
            __slot_Ehxr7mQQ83MPZbGnH6bs4x = 9;
            __slot_VsMiMxtFUWiLMZggo6D44A = (float)1;
            __slot_Ji9848dzzkGQSqdJ5ouipU = (float)0.3;
        }
        
        /// <summary>
        /// Per-element state built by the first callback in Update and threaded through the second.
        /// It owns the bounds node, the widget properties node and the cache manager, and it
        /// follows the same __WITH__ rules as the outer class.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "SkryFvXloISOjEpAUtdDfp", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247529u)]
        [System.Serializable]
        public class LayerElementum__Spectral__1 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// The two key sequences, foreground then background, kept in their unflattened form
            /// and passed unchanged from pass to pass.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "NOpg1wcaFtiMYL4j3YIGtDJEf85ZDTqguNlEjRVy8p8r", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 1733018967u, IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<System.String>> __pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD;
            
            /// <summary>
            /// The node that turns each pass's input into global bounds. It is created once in the
            /// first callback and replaced by its updated value after each pass.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "APPzsWjnMmHXkfDNtg5XXb", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247552u, IsManaged = true, IsAutoGenerated = true)]
            public GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz;
            
            /// <summary>
            /// The node that turns the input's components into the property dictionary used for
            /// styling and as part of the cache key.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "OKmbQf41vnwOd78EbeUpEv", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247571u, IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG GetWidgetProperties_OKtkYj56vdnPd56FosJjWt;
            
            /// <summary>
            /// Caches the single output layer, keyed by bounds, property dictionary and the four
            /// attribute values, so unchanged keys skip the redraw.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "PlCDxBV8IEeMhpKjtYbcge", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247665u, IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<Stride.Core.Mathematics.RectangleF, ImmutableDictionary<String, Property_M_R>, Single, Single, Single, Int32>, ValueTuple<VL.Skia.ILayer>> __cache_PlCDxBV8IEeMhpKjtYbcge;
            
            /// <summary>
            /// Stores the given members with no checks. Null defaults apply only when arguments are
            /// omitted, and the first callback always passes all four.
            /// </summary>
            public LayerElementum__Spectral__1(
                VL.Core.NodeContext __context__, 
                UInt32 __identity__, 
                VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<System.String>> __pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD = null, 
                GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz = null, 
                _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG GetWidgetProperties_OKtkYj56vdnPd56FosJjWt = null, 
                VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<Stride.Core.Mathematics.RectangleF, ImmutableDictionary<String, Property_M_R>, Single, Single, Single, Int32>, ValueTuple<VL.Skia.ILayer>> __cache_PlCDxBV8IEeMhpKjtYbcge = null)
                : base(__context__, __identity__)
            {
                this.__pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD = __pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD;
                this.GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz = GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz;
                this.GetWidgetProperties_OKtkYj56vdnPd56FosJjWt = GetWidgetProperties_OKtkYj56vdnPd56FosJjWt;
                this.__cache_PlCDxBV8IEeMhpKjtYbcge = __cache_PlCDxBV8IEeMhpKjtYbcge;
            }
            
            /// <summary>
            /// Applies a name-to-value map. A key that is absent leaves its member at the current
            /// value, and the result goes through __WITH__.
            /// </summary>
            protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                    VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<System.String>>>(values, "__pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD", ref this.__pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD),
                    VL.Core.CompilationHelper.GetValueOrExisting<GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3>(values, "GetGlobalBounds__IElementum__APPzsWjnMmHXkfDNtg5XXb", ref this.GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz),
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Style_.Elementa.Component.Utils.GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG>(values, "GetWidgetProperties_OKmbQf41vnwOd78EbeUpEv", ref this.GetWidgetProperties_OKtkYj56vdnPd56FosJjWt),
                    VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<Stride.Core.Mathematics.RectangleF, ImmutableDictionary<String, Property_M_R>, Single, Single, Single, Int32>, ValueTuple<VL.Skia.ILayer>>>(values, "__cache_PlCDxBV8IEeMhpKjtYbcge", ref this.__cache_PlCDxBV8IEeMhpKjtYbcge));
            }
            
            /// <summary>
            /// Same contract as the outer __WITH__: in an immutable context it returns this when
            /// every member is ==, or a new state with the same identity. In a mutable context it
            /// overwrites in place.
            /// </summary>
            internal Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.LayerElementum__Spectral__1 __WITH__(
                VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<System.String>> __pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD, 
                GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz, 
                _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG GetWidgetProperties_OKtkYj56vdnPd56FosJjWt, 
                VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<Stride.Core.Mathematics.RectangleF, ImmutableDictionary<String, Property_M_R>, Single, Single, Single, Int32>, ValueTuple<VL.Skia.ILayer>> __cache_PlCDxBV8IEeMhpKjtYbcge)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (__pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD == this.__pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD && GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz == this.GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz && GetWidgetProperties_OKtkYj56vdnPd56FosJjWt == this.GetWidgetProperties_OKtkYj56vdnPd56FosJjWt && __cache_PlCDxBV8IEeMhpKjtYbcge == this.__cache_PlCDxBV8IEeMhpKjtYbcge)
                    {
                        return this;
                    }
                    return new Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.LayerElementum__Spectral__1(this.__GetContext__(), this.__GetIdentity__(), __pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD, GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz, GetWidgetProperties_OKtkYj56vdnPd56FosJjWt, __cache_PlCDxBV8IEeMhpKjtYbcge);
                }
                this.__pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD = __pin_group_Input_NOpg1wcaFtiMYL4j3YIGtD;
                this.GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz = GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz;
                this.GetWidgetProperties_OKtkYj56vdnPd56FosJjWt = GetWidgetProperties_OKtkYj56vdnPd56FosJjWt;
                this.__cache_PlCDxBV8IEeMhpKjtYbcge = __cache_PlCDxBV8IEeMhpKjtYbcge;
                return this;
            }
            
            /// <summary>
            /// Releases the two nodes and the cache manager through SafeDispose. The key spread is
            /// not disposed.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.GetGlobalBounds__IElementum__APZhuAefFiKMorKHbi6VIz);
                VL.Core.CompilationHelper.SafeDispose(this.GetWidgetProperties_OKtkYj56vdnPd56FosJjWt);
                VL.Core.CompilationHelper.SafeDispose(this.__cache_PlCDxBV8IEeMhpKjtYbcge);
            }
            
            void IDisposable.Dispose()
            {
                // Makes the state's context current before running the disposal.
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
            
        }
        
        /// <summary>
        /// State stored inside the cache manager. It holds the six child nodes and the last layer
        /// spread, and it is created on the first rebuild and replaced through __WITH__ after each
        /// rebuild.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "PlCDxBV8IEeMhpKjtYbcge", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247665u)]
        [System.Serializable]
        public class Cache_2 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// The three layers from the last rebuild. The next rebuild seeds its builder with this
            /// spread and then replaces it with the new one.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "DzxTqvJFPU9Bgn49A2I2vGCUMYk7lPr6SPbFyVGvF8Cv", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 19821101u, IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<VL.Skia.ILayer> __pin_group_Input_DzuAkmQQUE7Maf04O1P9xE;
            
            /// <summary>
            /// The foreground style node, whose Factors pad the bounds and whose first and third
            /// paints feed two segment layers.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "GaAlHKJfNXQMNlEL6nRhJy", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247697u, IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg;
            
            /// <summary>
            /// The Group node that merges the three segment layers into the output layer.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "DzxTqvJFPU9Bgn49A2I2vG", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247713u, IsManaged = true, IsAutoGenerated = true)]
            public _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy Group_DzuAkmQQUE7Maf04O1P9xE;
            
            /// <summary>
            /// The segment node that draws with the foreground node's first paint, and the first
            /// entry of the layer spread.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "BABOhxMGMzQObQgOMMNsIj", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247728u, IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv Segment__Bounds__BABOhxMGMzQObQgOMMNsIj;
            
            /// <summary>
            /// The segment node that draws with the foreground node's third paint, and the second
            /// entry of the layer spread.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "TYMqgbfRlXdNUgfEpzHoUy", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 247810u, IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy;
            
            /// <summary>
            /// The segment node that draws with the background node's second paint, and the last
            /// entry of the layer spread.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "PVFhjn4QIRcSBzfErHt5lA", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 248011u, IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC;
            
            /// <summary>
            /// The background style node. Only its second paint and that paint's changed flag are
            /// passed on.
            /// </summary>
            [VL.Core.ElementAttribute(PersistentId = "TMTXUKAsvn4Pzyp6rVRAhq", DocumentId = "HmafHoaZSoxL3t6dzzAHRG", TracingId = 248144u, IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq;
            
            /// <summary>
            /// Stores all seven members as given. The first rebuild passes an empty layer spread
            /// and six new nodes.
            /// </summary>
            public Cache_2(
                VL.Core.NodeContext __context__, 
                UInt32 __identity__, 
                VL.Lib.Collections.Spread<VL.Skia.ILayer> __pin_group_Input_DzuAkmQQUE7Maf04O1P9xE = null, 
                _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg = null, 
                _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy Group_DzuAkmQQUE7Maf04O1P9xE = null, 
                _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv Segment__Bounds__BABOhxMGMzQObQgOMMNsIj = null, 
                _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy = null, 
                _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC = null, 
                _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq = null)
                : base(__context__, __identity__)
            {
                this.__pin_group_Input_DzuAkmQQUE7Maf04O1P9xE = __pin_group_Input_DzuAkmQQUE7Maf04O1P9xE;
                this.GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg = GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg;
                this.Group_DzuAkmQQUE7Maf04O1P9xE = Group_DzuAkmQQUE7Maf04O1P9xE;
                this.Segment__Bounds__BABOhxMGMzQObQgOMMNsIj = Segment__Bounds__BABOhxMGMzQObQgOMMNsIj;
                this.Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy = Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy;
                this.Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC = Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC;
                this.GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq = GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq;
            }
            
            /// <summary>
            /// Applies a name-to-value map. A missing key leaves its member unchanged before
            /// __WITH__ applies the usual rules.
            /// </summary>
            protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                    VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.Skia.ILayer>>(values, "__pin_group_Input_DzxTqvJFPU9Bgn49A2I2vG", ref this.__pin_group_Input_DzuAkmQQUE7Maf04O1P9xE),
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Style_.Elementa.Component.Utils.GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og>(values, "GetForegroundStyle_GaAlHKJfNXQMNlEL6nRhJy", ref this.GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg),
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy>(values, "Group_DzxTqvJFPU9Bgn49A2I2vG", ref this.Group_DzuAkmQQUE7Maf04O1P9xE),
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv>(values, "Segment__Bounds__BABOhxMGMzQObQgOMMNsIj", ref this.Segment__Bounds__BABOhxMGMzQObQgOMMNsIj),
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv>(values, "Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy", ref this.Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy),
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv>(values, "Segment__Bounds__PVFhjn4QIRcSBzfErHt5lA", ref this.Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC),
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Style_.Elementa.Component.Utils.GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J>(values, "GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq", ref this.GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq));
            }
            
            /// <summary>
            /// Immutable context: returns this when all seven members are ==, otherwise a new
            /// Cache_2 with the same identity. Mutable context: overwrites in place.
            /// </summary>
            internal Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.Cache_2 __WITH__(
                VL.Lib.Collections.Spread<VL.Skia.ILayer> __pin_group_Input_DzuAkmQQUE7Maf04O1P9xE, 
                _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg, 
                _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy Group_DzuAkmQQUE7Maf04O1P9xE, 
                _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv Segment__Bounds__BABOhxMGMzQObQgOMMNsIj, 
                _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy, 
                _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_ONQbPUOBUqvLQzNaaiRqkv Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC, 
                _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (__pin_group_Input_DzuAkmQQUE7Maf04O1P9xE == this.__pin_group_Input_DzuAkmQQUE7Maf04O1P9xE && GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg == this.GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg && Group_DzuAkmQQUE7Maf04O1P9xE == this.Group_DzuAkmQQUE7Maf04O1P9xE && Segment__Bounds__BABOhxMGMzQObQgOMMNsIj == this.Segment__Bounds__BABOhxMGMzQObQgOMMNsIj && Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy == this.Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy && Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC == this.Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC && GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq == this.GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq)
                    {
                        return this;
                    }
                    return new Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.Cache_2(this.__GetContext__(), this.__GetIdentity__(), __pin_group_Input_DzuAkmQQUE7Maf04O1P9xE, GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg, Group_DzuAkmQQUE7Maf04O1P9xE, Segment__Bounds__BABOhxMGMzQObQgOMMNsIj, Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy, Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC, GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq);
                }
                this.__pin_group_Input_DzuAkmQQUE7Maf04O1P9xE = __pin_group_Input_DzuAkmQQUE7Maf04O1P9xE;
                this.GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg = GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg;
                this.Group_DzuAkmQQUE7Maf04O1P9xE = Group_DzuAkmQQUE7Maf04O1P9xE;
                this.Segment__Bounds__BABOhxMGMzQObQgOMMNsIj = Segment__Bounds__BABOhxMGMzQObQgOMMNsIj;
                this.Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy = Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy;
                this.Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC = Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC;
                this.GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq = GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq;
                return this;
            }
            
            /// <summary>
            /// Releases the six child nodes through SafeDispose. The layer spread itself is not
            /// passed to SafeDispose.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.GetForegroundStyle_GaKaLZCiWFRMBaHY7iYzYg);
                VL.Core.CompilationHelper.SafeDispose(this.Group_DzuAkmQQUE7Maf04O1P9xE);
                VL.Core.CompilationHelper.SafeDispose(this.Segment__Bounds__BABOhxMGMzQObQgOMMNsIj);
                VL.Core.CompilationHelper.SafeDispose(this.Segment__Bounds__TYMqgbfRlXdNUgfEpzHoUy);
                VL.Core.CompilationHelper.SafeDispose(this.Segment__Bounds__PVSaqp4NDXzMPyqGzQc1hC);
                VL.Core.CompilationHelper.SafeDispose(this.GetBackgroundStyle_TMTXUKAsvn4Pzyp6rVRAhq);
            }
            
            void IDisposable.Dispose()
            {
                // Makes the state's context current before disposing its nodes.
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
            
        }
        
        /// <summary>
        /// Passed as a type argument wherever a generic call needs default values: element
        /// creation, sub-contexts, state restore and the cache manager. Each member returns the
        /// library default for one type.
        /// </summary>
        private struct __WITNESS__ : 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Tuple<object, VL.Skia.ILayer>>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Skia.ILayer>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<object>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ValueTuple<VL.Skia.ILayer>>
        {
            /// <summary>
            /// Default for the state-and-layer pair that the update callback returns, built through
            /// the tuple helper with this witness for its items.
            /// </summary>
            public void CreateDefault(out System.Tuple<object, VL.Skia.ILayer> Output_Out)
            {
                System.Tuple<object, VL.Skia.ILayer> pad_CreateDefault = _CoreLibBasics_.Primitive.Tuple__2_Items.Advanced._Operations_.CreateDefault<object, VL.Skia.ILayer, Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.__WITNESS__>();
                Output_Out = pad_CreateDefault;
            }
            
            /// <summary>
            /// Default ILayer from the Skia layer helper.
            /// </summary>
            public void CreateDefault(out VL.Skia.ILayer Output_Out)
            {
                VL.Skia.ILayer pad_CreateDefault = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
                Output_Out = pad_CreateDefault;
            }
            
            /// <summary>
            /// Default object from the object helper, used for the untyped state slot.
            /// </summary>
            public void CreateDefault(out object Output_Out)
            {
                object pad_CreateDefault = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
                Output_Out = pad_CreateDefault;
            }
            
            /// <summary>
            /// Default one-item layer tuple, matching the cache manager's output type, built with
            /// this witness supplying the inner ILayer.
            /// </summary>
            public void CreateDefault(out ValueTuple<VL.Skia.ILayer> Output_Out)
            {
                ValueTuple<VL.Skia.ILayer> pad_CreateDefault = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<VL.Skia.ILayer, Segment_Spectral_CjBetcm2EkTMBdvvBAg3ON.__WITNESS__>();
                Output_Out = pad_CreateDefault;
            }
            
        }
        
    }
    
}
