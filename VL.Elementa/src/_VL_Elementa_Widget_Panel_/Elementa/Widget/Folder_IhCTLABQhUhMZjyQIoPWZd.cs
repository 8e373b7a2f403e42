/*
 * Builds a collapsible folder widget: a toggle is the header, and the wrapped Input element is
 * shown stacked under the toggle only while the toggle's value is true. Create wires the children
 * once. It sets the toggle's initial state, attaches a drawer and a tagged component to the toggle
 * as external components, and creates an empty vertical stack. Update runs on each call: it reads
 * the toggle, feeds [toggle output, Input] to the stack and picks either the toggle output alone
 * or the stacked result. Each Set method forwards to one child or replaces Input, then returns the
 * result of __WITH__; callers must keep that returned object. Dispose releases the four child
 * nodes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Skia;
using Stride.Core.Mathematics;
using _VL_Elementa_Component_Common_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Layout_Stack_.Elementa.Layout;
using _VL_Elementa_Widget_Panel_.Elementa.Widget.Folder;
using _VL_Elementa_Widget_Toggle_.Elementa.Widget;
using _VL_Collections_.Collections;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using VL.Core.Diagnostics;
#pragma warning disable 1591

namespace _VL_Elementa_Widget_Panel_.Elementa.Widget
{
    /// <summary>
    /// Holds the folder's state. There are four child nodes (toggle, drawer, taggable, vertical
    /// stack), the wrapped Input, and several spreads that keep the lists built on the previous
    /// call.
    /// </summary>
    [Serializable]
    [global::VL.Core.ElementAttribute(TracingId = 344775u, PersistentId = "IhCTLABQhUhMZjyQIoPWZd", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx")]
    public class Folder_IhCTLABQhUhMZjyQIoPWZd : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Stores every argument as given without validating or creating anything, so a fresh
        /// instance is empty until __Create__ or __CreateDefault__ fills it through __WITH__.
        /// </summary>
        public Folder_IhCTLABQhUhMZjyQIoPWZd(global::VL.Core.NodeContext __context__, uint __identity__, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input = default, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5 = default, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh = default, global::VL.Lib.Collections.Spread<global::System.Object> __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih = default, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N = default, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ = default, global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr Toggle_V0dLp3tCq96Pn5KvIt7nP5 = default, global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Folder.FolderProcessDrawer_C FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp = default, global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W Taggable_H4gGOaf6zt5LguKKV9JCih = default, global::_VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB StackY_KSPFAuLPV1iNaQ2in4zL6N = default) : base(__context__, __identity__)
        {
            //Node: Creation
            this.Input = Input;
            this.__pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5 = __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5;
            this.__pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh = __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh;
            this.__pin_group_Tag_H4gGOaf6zt5LguKKV9JCih = __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih;
            this.__pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N = __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N;
            this.__pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ = __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ;
            this.Toggle_V0dLp3tCq96Pn5KvIt7nP5 = Toggle_V0dLp3tCq96Pn5KvIt7nP5;
            this.FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp = FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp;
            this.Taggable_H4gGOaf6zt5LguKKV9JCih = Taggable_H4gGOaf6zt5LguKKV9JCih;
            this.StackY_KSPFAuLPV1iNaQ2in4zL6N = StackY_KSPFAuLPV1iNaQ2in4zL6N;
        }
        
        /// <summary>
        /// Rebuilds from a key/value map. Each of the ten values is looked up by its string key,
        /// and the current field value is kept when the key is absent. All ten then go through
        /// __WITH__, so the same immutable/mutable rule applies.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Input", ref Input), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I>>(values, "__pin_group_Component_V0jKh0uCa14Tk2MyNq5bO7", ref __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(values, "__pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh", ref __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<object>>(values, "__pin_group_Tag_H4eCRrj1an6BfuUKP1OSbi", ref __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I>>(values, "__pin_group_Component_KSQTAnDNV9dGtE4lp5tB9M", ref __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(values, "__pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ", ref __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr>(values, "Toggle_V0jKh0uCa14Tk2MyNq5bO7", ref Toggle_V0dLp3tCq96Pn5KvIt7nP5), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_Panel_.Elementa.Widget.Folder.FolderProcessDrawer_C>(values, "FolderProcessDrawer_LMh3QdlRidkJ8Bhvk9HLiy", ref FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W>(values, "Taggable_H4eCRrj1an6BfuUKP1OSbi", ref Taggable_H4gGOaf6zt5LguKKV9JCih), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB>(values, "StackY_KSQTAnDNV9dGtE4lp5tB9M", ref StackY_KSPFAuLPV1iNaQ2in4zL6N));

        /// <summary>
        /// Central state update used by every method here. It either yields a new instance or
        /// overwrites this one, depending on the context's mutability.
        /// </summary>
        internal Folder_IhCTLABQhUhMZjyQIoPWZd __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input, VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5, VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh, VL.Lib.Collections.Spread<global::System.Object> __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih, VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N, VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ, global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr Toggle_V0dLp3tCq96Pn5KvIt7nP5, global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Folder.FolderProcessDrawer_C FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp, global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W Taggable_H4gGOaf6zt5LguKKV9JCih, global::_VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB StackY_KSPFAuLPV1iNaQ2in4zL6N)
        {
            // In an immutable context the current object must not change. So a changed value
            // produces a new instance with the same context and identity, and an unchanged set of
            // values returns this.
            if (this.__GetContext__().IsImmutable)
            {
                // Compares all ten arguments with == against the stored fields. A single
                // difference, even one spread replaced by an equal-looking new one, forces a new
                // instance.
                if (Input == this.Input && __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5 == this.__pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5 && __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh == this.__pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh && __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih == this.__pin_group_Tag_H4gGOaf6zt5LguKKV9JCih && __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N == this.__pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N && __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ == this.__pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ && Toggle_V0dLp3tCq96Pn5KvIt7nP5 == this.Toggle_V0dLp3tCq96Pn5KvIt7nP5 && FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp == this.FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp && Taggable_H4gGOaf6zt5LguKKV9JCih == this.Taggable_H4gGOaf6zt5LguKKV9JCih && StackY_KSPFAuLPV1iNaQ2in4zL6N == this.StackY_KSPFAuLPV1iNaQ2in4zL6N)
                    return this;
                else
                    return new Folder_IhCTLABQhUhMZjyQIoPWZd(__GetContext__(), __GetIdentity__(), Input, __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5, __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh, __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih, __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N, __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ, Toggle_V0dLp3tCq96Pn5KvIt7nP5, FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp, Taggable_H4gGOaf6zt5LguKKV9JCih, StackY_KSPFAuLPV1iNaQ2in4zL6N);
            }
            // In a mutable context the fields are overwritten in place and this is returned. The
            // returned reference is therefore the same object either way here.
            this.Input = Input;
            this.__pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5 = __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5;
            this.__pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh = __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh;
            this.__pin_group_Tag_H4gGOaf6zt5LguKKV9JCih = __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih;
            this.__pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N = __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N;
            this.__pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ = __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ;
            this.Toggle_V0dLp3tCq96Pn5KvIt7nP5 = Toggle_V0dLp3tCq96Pn5KvIt7nP5;
            this.FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp = FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp;
            this.Taggable_H4gGOaf6zt5LguKKV9JCih = Taggable_H4gGOaf6zt5LguKKV9JCih;
            this.StackY_KSPFAuLPV1iNaQ2in4zL6N = StackY_KSPFAuLPV1iNaQ2in4zL6N;
            return this;
        }
        
        #region Pins
        // Pins
        [VL.Core.ElementAttribute(TracingId = 344841u, PersistentId = "EDFGkrIeuSDNmeHj34XnOl", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx")]
        public static string __slot_EDFGkrIeuSDNmeHj34XnOl = "MenuEntry_Label";
        
        /// <summary>
        /// The element shown beneath the toggle when the folder is open. SetInput sets it, Update
        /// reads it, and it starts as a default element.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 345434u, PersistentId = "KmKgItbER6AQGDSCCfzm3h", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input;
        
        #region Auto generated Pins
        
        /// <summary>
        /// Header toggle node. Its value decides whether the folder is open, and each call that
        /// returns a new toggle replaces this field.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 344781u, PersistentId = "V0jKh0uCa14Tk2MyNq5bO7", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", IsManaged = true, IsAutoGenerated=true)]
        public global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr  Toggle_V0dLp3tCq96Pn5KvIt7nP5;
        
        
        /// <summary>
        /// External components handed to the toggle in Create, in this order: the drawer, the
        /// taggable's component, and a null entry.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 1080766910u, PersistentId = "V0jKh0uCa14Tk2MyNq5bO7QMM69Jog3gQMQsBJe7kEk3", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", IsAutoGenerated=true)]
        public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5;
        
        /// <summary>
        /// The two alternatives chosen between in the last Update, in this order: toggle output,
        /// then stacked element. The next Update's builder starts from it.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 331877526u, PersistentId = "UbaIDw1HZ59Nk0fZM7xxvhIBYbdgtDT3wNZ6qWWqHu4T", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", IsAutoGenerated=true)]
        public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh;
        
        
        
        /// <summary>
        /// Drawer node attached to the toggle as an external component. SetText forwards to it.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 344822u, PersistentId = "LMh3QdlRidkJ8Bhvk9HLiy", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", IsManaged = true, IsAutoGenerated=true)]
        public global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Folder.FolderProcessDrawer_C  FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp;
        
        
        /// <summary>
        /// Tag list given to the taggable in Create. It holds one entry, the label string from the
        /// static slot.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 1260174922u, PersistentId = "H4eCRrj1an6BfuUKP1OSbiDtdvZB0lywjPvyRFtyCzRR", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", IsAutoGenerated=true)]
        public global::VL.Lib.Collections.Spread<global::System.Object> __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih;
        
        [global::VL.Core.ElementAttribute(TracingId = 436635277u, PersistentId = "KSQTAnDNV9dGtE4lp5tB9MAB5T0e5jxeGNzCo1Y8g14t", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N;
        
        /// <summary>
        /// The list handed to the stack in the last Update, in this order: toggle output, then
        /// Input. The next Update's builder starts from it.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 1965244122u, PersistentId = "HPqp5ReWC3kN2DsHGYZtYZJ9qu1J1ylgZMXXpMPuzMfK", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", IsAutoGenerated=true)]
        public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ;
        
        /// <summary>
        /// Taggable node whose component is attached to the toggle. It holds the value returned by
        /// GetComponent in Create.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 344836u, PersistentId = "H4eCRrj1an6BfuUKP1OSbi", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", IsManaged = true, IsAutoGenerated=true)]
        public global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W  Taggable_H4gGOaf6zt5LguKKV9JCih;
        
        /// <summary>
        /// Vertical stack that lays out the toggle output above Input when the folder is open.
        /// SetMargin and SetHelper forward to it.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 345399u, PersistentId = "KSQTAnDNV9dGtE4lp5tB9M", DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", IsManaged = true, IsAutoGenerated=true)]
        public global::_VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB  StackY_KSPFAuLPV1iNaQ2in4zL6N;
        #endregion Auto generated Pins
        #endregion Pins

        /// <summary>
        /// Entry point for a new folder. It gives the instance a fresh identity and runs the full
        /// wiring in __Create__ with the requested initial open state.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNew]
        public static Folder_IhCTLABQhUhMZjyQIoPWZd Create(global::VL.Core.NodeContext Node_Context, bool Initial_State_In)
        {
            var c = new Folder_IhCTLABQhUhMZjyQIoPWZd(Node_Context, global::VL.Core.VLObject.NewIdentity());
            return c.__Create__(Node_Context, Initial_State_In);
        }
        
        
        /// <summary>
        /// Creates and connects all four children and stores them with __WITH__. The toggle is
        /// fully configured (value, then external components) before it is stored.
        /// </summary>
        public Folder_IhCTLABQhUhMZjyQIoPWZd __Create__(global::VL.Core.NodeContext Node_Context, bool Initial_State_In)
        {
            // Throws InsufficientExecutionStackException when the call stack is nearly exhausted.
            // This keeps deeply nested folders from overflowing the stack during creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Reads the public static label slot at creation time. Changing that static later
            // affects only folders created afterwards.
            var Evaluate_RightSizeLeftRightSF83aiPFhP6WD = __slot_EDFGkrIeuSDNmeHj34XnOl;
            
            // Each child gets its own sub-context whose persistent id and tracing id match the
            // ElementAttribute on that child's field. The toggle's ids are V0pRa5h… and 344781u.
            var __toggleContext__ = Node_Context.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "V0jKh0uCa14Tk2MyNq5bO7", 344781u, typeof(Folder_IhCTLABQhUhMZjyQIoPWZd.__WITNESS__));
            var CreateDefault_zD7Xtp_t_6rhbRxNnyhYBwhxevk = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.Create(__toggleContext__);
            
            
            
            // Two constant false flags passed to SetValue alongside the initial state.
            var Evaluate_5uxzzCYty7FNVyrUr96ve31LZw6 = false;
            var Evaluate_v2x4TYLzwG9KOj1nrBtioznSdn8 = false;
            
            
            // The switch is on the constant 1, so the 0 arm is never taken and SetValue always
            // runs with Initial_State_In. Example: Initial_State_In = true gives a toggle that
            // starts open.
            var Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_a7a02A4PC5TBg25RtmcF41 = (1) switch
            {
                0 => CreateDefault_zD7Xtp_t_6rhbRxNnyhYBwhxevk,
                _ => CreateDefault_zD7Xtp_t_6rhbRxNnyhYBwhxevk.SetValue(Initial_State_In, Evaluate_5uxzzCYty7FNVyrUr96ve31LZw6, Evaluate_v2x4TYLzwG9KOj1nrBtioznSdn8),
            };
            
            
            // Drawer sub-context, matching the drawer field's attribute ids.
            var __drawerContext__ = Node_Context.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "LMh3QdlRidkJ8Bhvk9HLiy", 344822u, typeof(Folder_IhCTLABQhUhMZjyQIoPWZd.__WITNESS__));
            var CreateDefault_rWhBgduCKL5QG6YkOhqxFm = _VL_Elementa_Widget_Panel_.Elementa.Widget.Folder.FolderProcessDrawer_C.Create(__drawerContext__);
            
            // The drawer is both added to the toggle's components below and stored as the drawer
            // field. Both places hold this same reference.
            var RightSizeLeft_Something_vecFUHh6zWXRWUXfAVSfKI = CreateDefault_rWhBgduCKL5QG6YkOhqxFm;
            
            
            // Taggable sub-context, matching the taggable field's attribute ids.
            var __taggableContext__ = Node_Context.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "H4eCRrj1an6BfuUKP1OSbi", 344836u, typeof(Folder_IhCTLABQhUhMZjyQIoPWZd.__WITNESS__));
            var CreateDefault_KnaNDMua18zMKXiS8dJX6xUFZ3s = _VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W.Create(__taggableContext__);
            
            
            // The builder starts from the previous tag spread with room for one item. The only tag
            // added is the label string.
            var __tagBuilder__ = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<object>(__pin_group_Tag_H4gGOaf6zt5LguKKV9JCih, 1);
            __tagBuilder__.Add(((object)Evaluate_RightSizeLeftRightSF83aiPFhP6WD));
            var Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_0K2OTPMOp7KNzYOYiaq6f0 = __tagBuilder__.Commit();
            // Tags are set before GetComponent is called, so the component taken from the taggable
            // already carries the label.
            var SetTags_OXLdquwSmashVgqOW88ge1 = CreateDefault_KnaNDMua18zMKXiS8dJX6xUFZ3s.SetTags(Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_0K2OTPMOp7KNzYOYiaq6f0);
            // GetComponent returns the taggable, which becomes the stored field, and outputs the
            // component that is added to the toggle's list.
            var GetComponent_luRvKxXCPmVRoKvUS1UP801 = SetTags_OXLdquwSmashVgqOW88ge1.GetComponent(out var GetComponent_luRvKxXCPmVRoKvUS1UP8UOutput_Out);
            
            // Explicit null component, added as the third entry of the toggle's component list.
            var Evaluate_QKvlzSlbGo6qr4kopn_UZCnJEI0 = null as global::_VL_Elementa_Core_.Elementa.Component.IComponent_I;
            
            
            
            // The toggle returned by SetValue, so the initial state is already applied when the
            // components are attached.
            var RightSizeLeft_Something_XOiG922BaC4wdJ8ICjP3z3 = Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_a7a02A4PC5TBg25RtmcF41;
            // Capacity 3 for the three entries in order: drawer, tag component, null. The
            // committed spread is stored as the component pin group.
            var __componentBuilder__ = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>(__pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5, 3);
            __componentBuilder__.Add(((global::_VL_Elementa_Core_.Elementa.Component.IComponent_I)RightSizeLeft_Something_vecFUHh6zWXRWUXfAVSfKI));
            __componentBuilder__.Add(GetComponent_luRvKxXCPmVRoKvUS1UP8UOutput_Out);
            __componentBuilder__.Add(Evaluate_QKvlzSlbGo6qr4kopn_UZCnJEI0);
            var Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_1QkCa8bzY4gweS8egKzMBg = __componentBuilder__.Commit();
            // Attaches the three components to the toggle. The toggle returned here is what gets
            // stored, so both the value and the components persist.
            var SetExternalComponents_FRNNcvBpyCCMIIA_Zx6rCL4 = RightSizeLeft_Something_XOiG922BaC4wdJ8ICjP3z3.SetExternalComponents(Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_1QkCa8bzY4gweS8egKzMBg);
            
            
            // Stack sub-context, matching the stack field's attribute ids.
            var __stackContext__ = Node_Context.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "KSQTAnDNV9dGtE4lp5tB9M", 345399u, typeof(Folder_IhCTLABQhUhMZjyQIoPWZd.__WITNESS__));
            // The stack starts with an empty component sequence. Its real content arrives in
            // Update through SetInput.
            var CreateDefault_2wAiB_wKuMlOZx_pHl13P4lMtnQ = global::_VL_Collections_.Collections.Sequence._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
            var CreateDefault_zFH2msX0vd5R1wyx5mW65m0gCvU = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB.Create(__stackContext__, CreateDefault_2wAiB_wKuMlOZx_pHl13P4lMtnQ);
            
            
            // Stores the results, including an empty Input element and empty lists for the spreads
            // Update fills later. Because the return goes through __WITH__, an immutable context
            // hands back a new instance rather than this one.
            return __WITH__(global::_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault(), Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_1QkCa8bzY4gweS8egKzMBg, global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_0K2OTPMOp7KNzYOYiaq6f0, global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), SetExternalComponents_FRNNcvBpyCCMIIA_Zx6rCL4, RightSizeLeft_Something_vecFUHh6zWXRWUXfAVSfKI, GetComponent_luRvKxXCPmVRoKvUS1UP801, CreateDefault_zFH2msX0vd5R1wyx5mW65m0gCvU);
        }
        
        /// <summary>
        /// Computes the folder's visible element. If the toggle is off it returns just the toggle
        /// output; if on, it returns the stack holding the toggle output above Input.
        /// </summary>
        public Folder_IhCTLABQhUhMZjyQIoPWZd Update(out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Output_Out)
        {
            var SetMenu_twoI3d_8_RhOrHvPM_yUesdof_w = Input;
            
            
            
            // GetOutput returns the toggle and also outputs its element. That element appears in
            // both alternatives built below.
            var GetOutput_xims6Et3p7DPyPqgchW8F_Klhyk = Toggle_V0dLp3tCq96Pn5KvIt7nP5.GetOutput(out var GetOutput_xims6Et3p7DPyPqgchW8FKUOutput__);
            // GetValue returns the toggle, which is stored back as the toggle field, and outputs
            // the boolean open state.
            var GetValue_KC41otzE0cauq0o0t4ZZEl = GetOutput_xims6Et3p7DPyPqgchW8F_Klhyk.GetValue(out var GetValue_KC41otzE0cauq0o0t4ZZElVOutput_Value);
            // Convert.ToInt32 maps false to 0 and true to 1, so the index is always 0 or 1 and
            // stays inside the two-entry list used below.
            var Int32_Evaluate_neh6FJ26B6QxuDLJyXk7Z4 = System.Convert.ToInt32(GetValue_KC41otzE0cauq0o0t4ZZElVOutput_Value);
            
            // Starts from the spread stored in the last Update, with capacity 2. The entries are
            // toggle output first, then Input, so the header sits above the content.
            var __builder__ = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(__pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ, 2);
            __builder__.Add(((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I)GetOutput_xims6Et3p7DPyPqgchW8FKUOutput__));
            __builder__.Add(((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I)SetMenu_twoI3d_8_RhOrHvPM_yUesdof_w));
            var SortComponents_RvRmM4Lv04QONevXIQLaJ_0 = __builder__.Commit();
            
            
            // Runs the two-entry list through Cons to get the spread that is handed to the stack.
            _VL_Collections_.Collections.Spread._Operations_.Cons<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(SortComponents_RvRmM4Lv04QONevXIQLaJ_0, out var Out_Spread_0D73NoLSU3LOuLQpT43gQP_77J28);
            
            
            // SetInput returns the updated stack, which is stored as the stack field. GetElementum
            // on it outputs the laid-out element. The stack is updated every call even when the
            // folder is closed.
            var SetInput_bdukoUAfWnN1EMwnP1z_AD_3L9kw = StackY_KSPFAuLPV1iNaQ2in4zL6N.SetInput(Out_Spread_0D73NoLSU3LOuLQpT43gQP_77J28).GetElementum(out var GetElementum_o_4zSTCOl2tx1j1XOgCLivVUOutput_Out);
            
            // The list of alternatives, indexed by the toggle value: 0 is the toggle output alone,
            // 1 is the stack's element. Its builder starts from the previous call's spread.
            var __switchBuilder__ = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(__pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh, 2);
            __switchBuilder__.Add(((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I)GetOutput_xims6Et3p7DPyPqgchW8FKUOutput__));
            __switchBuilder__.Add(((global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I)GetElementum_o_4zSTCOl2tx1j1XOgCLivVUOutput_Out));
            var SortComponents_wMIgntLQIUqOM1_SlvQFgCc = __switchBuilder__.Commit();
            
            
            // Chooses by index. Example: toggle true gives 1, so the output is the stacked
            // element; toggle false gives 0, so only the header is shown.
            _CoreLibBasics_.Control._Operations_.Switch<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, Folder_IhCTLABQhUhMZjyQIoPWZd.__WITNESS__>(Int32_Evaluate_neh6FJ26B6QxuDLJyXk7Z4, SortComponents_wMIgntLQIUqOM1_SlvQFgCc, out var InOut_N__VL_Elementa_Core_Elementa_Core_IElementum_AdvancedUOutput_Out0);
            
            // The chosen element becomes the method's output.
            Output_Out = InOut_N__VL_Elementa_Core_Elementa_Core_IElementum_AdvancedUOutput_Out0;
            
            // Stores both committed lists and the updated toggle and stack, so the next Update's
            // builders start from these spreads.
            return __WITH__(Input, __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5, SortComponents_wMIgntLQIUqOM1_SlvQFgCc, __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih, __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N, SortComponents_RvRmM4Lv04QONevXIQLaJ_0, GetValue_KC41otzE0cauq0o0t4ZZEl, FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp, Taggable_H4gGOaf6zt5LguKKV9JCih, SetInput_bdukoUAfWnN1EMwnP1z_AD_3L9kw);
        }
        
        /// <summary>
        /// Only the toggle receives position, size and anchor; the stack and Input are not touched.
        /// The size defaults to 1, 0.2 when unset.
        /// </summary>
        public Folder_IhCTLABQhUhMZjyQIoPWZd SetPositionSize(global::Stride.Core.Mathematics.Vector2 Position_In, [global::VL.Core.CompilerServices.SerializedDefaultValue("1, 0.2", false)] global::Stride.Core.Mathematics.Vector2 Size_In, global::VL.Lib.Mathematics.RectangleAnchor Anchor_In)
        {
            
            // Constant 1 selects the default arm, so SetPositionSize is always applied to the
            // toggle. The result replaces the toggle field.
            var Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_vBrgkoxOandhIHRYSDwU_P = (1) switch
            {
                0 => Toggle_V0dLp3tCq96Pn5KvIt7nP5,
                _ => Toggle_V0dLp3tCq96Pn5KvIt7nP5.SetPositionSize(Position_In, Size_In, Anchor_In),
            };
            
            
            
            
            
            
            
            return __WITH__(Input, __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5, __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh, __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih, __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N, __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ, Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_vBrgkoxOandhIHRYSDwU_P, FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp, Taggable_H4gGOaf6zt5LguKKV9JCih, StackY_KSPFAuLPV1iNaQ2in4zL6N);
        }
        
        /// <summary>
        /// Forwards the margin to the vertical stack only. The constant switch always takes the
        /// SetMargin arm, and the returned stack replaces the stack field.
        /// </summary>
        public Folder_IhCTLABQhUhMZjyQIoPWZd SetMargin(float Margin_In)
        {
            
            var Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_yIGFaFi5_r0Vhw5wBvcZzq = (1) switch
            {
                0 => StackY_KSPFAuLPV1iNaQ2in4zL6N,
                _ => StackY_KSPFAuLPV1iNaQ2in4zL6N.SetMargin(Margin_In),
            };
            
            
            
            
            
            
            
            return __WITH__(Input, __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5, __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh, __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih, __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N, __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ, Toggle_V0dLp3tCq96Pn5KvIt7nP5, FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp, Taggable_H4gGOaf6zt5LguKKV9JCih, Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_yIGFaFi5_r0Vhw5wBvcZzq);
        }
        
        /// <summary>
        /// Forwards the helper settings to the stack only, together with a constant third argument.
        /// </summary>
        public Folder_IhCTLABQhUhMZjyQIoPWZd SetHelper(bool Enable_Helper_In, global::Stride.Core.Mathematics.Color4 Helper_Color_In)
        {
            // Constant true passed as the stack's third SetHelper argument.
            var Evaluate_vIvtp4axlbS_To_j5EB_JJidWjSI = true;
            
            
            
            
            var Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_LCZe9ecaGROO0_OfeFx3iX = (1) switch
            {
                0 => StackY_KSPFAuLPV1iNaQ2in4zL6N,
                _ => StackY_KSPFAuLPV1iNaQ2in4zL6N.SetHelper(Enable_Helper_In, Helper_Color_In, Evaluate_vIvtp4axlbS_To_j5EB_JJidWjSI),
            };
            
            
            
            
            
            
            
            return __WITH__(Input, __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5, __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh, __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih, __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N, __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ, Toggle_V0dLp3tCq96Pn5KvIt7nP5, FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp, Taggable_H4gGOaf6zt5LguKKV9JCih, Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_LCZe9ecaGROO0_OfeFx3iX);
        }
        
        /// <summary>
        /// Forwards the text to the drawer only. The constant switch always calls SetText, and the
        /// result replaces the drawer field.
        /// </summary>
        public Folder_IhCTLABQhUhMZjyQIoPWZd SetText(string Text_In)
        {
            
            var Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_4iVeT0vTIaaS9p4gbuAVQD = (1) switch
            {
                0 => FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp,
                _ => FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp.SetText(Text_In),
            };
            
            
            
            
            
            
            
            return __WITH__(Input, __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5, __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh, __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih, __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N, __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ, Toggle_V0dLp3tCq96Pn5KvIt7nP5, Switch_N__CoreLibBasics__Control___Operations____NN______IEmpt_4iVeT0vTIaaS9p4gbuAVQD, Taggable_H4gGOaf6zt5LguKKV9JCih, StackY_KSPFAuLPV1iNaQ2in4zL6N);
        }
        
        /// <summary>
        /// Replaces only Input. The new element reaches the output on the next Update, where it is
        /// stacked under the toggle output.
        /// </summary>
        public Folder_IhCTLABQhUhMZjyQIoPWZd SetInput(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In)

        {
            
            
            
            
            
            
            
            
            return __WITH__(Input_In, __pin_group_Component_V0dLp3tCq96Pn5KvIt7nP5, __pin_group_Input_UbaIDw1HZ59Nk0fZM7xxvh, __pin_group_Tag_H4gGOaf6zt5LguKKV9JCih, __pin_group_Component_KSPFAuLPV1iNaQ2in4zL6N, __pin_group_Input_HPqp5ReWC3kN2DsHGYZtYZ, Toggle_V0dLp3tCq96Pn5KvIt7nP5, FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp, Taggable_H4gGOaf6zt5LguKKV9JCih, StackY_KSPFAuLPV1iNaQ2in4zL6N);
        }
        /// <summary>
        /// Builds a folder in NodeContext.Current from each child's own default. Unlike Create, no
        /// initial state is set, no components are attached to the toggle, and the tag list is
        /// empty.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static Folder_IhCTLABQhUhMZjyQIoPWZd CreateDefault()
        {
            var c = new Folder_IhCTLABQhUhMZjyQIoPWZd(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return c.__CreateDefault__();
        }
        
        /// <summary>
        /// Fills every slot with a default: an empty element, empty spreads, and default children.
        /// </summary>
        public Folder_IhCTLABQhUhMZjyQIoPWZd __CreateDefault__()
        {
            return __WITH__(global::_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<object>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.CreateDefault(), _VL_Elementa_Widget_Panel_.Elementa.Widget.Folder.FolderProcessDrawer_C.CreateDefault(), _VL_Elementa_Component_Common_.Elementa.Component.Taggable_F9iHfcD5tJ2QDsPNCfPe1W.CreateDefault(), _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Gb5eWr0OB7PQST9drDFMSB.CreateDefault());
        }
        
        /// <summary>
        /// Releases only the four child nodes, the fields marked IsManaged. Input and the spreads
        /// are not disposed here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(Toggle_V0dLp3tCq96Pn5KvIt7nP5);
            VL.Core.CompilationHelper.SafeDispose(FolderProcessDrawer_LMu9GxaSaguN6Cykk3WDwp);
            VL.Core.CompilationHelper.SafeDispose(Taggable_H4gGOaf6zt5LguKKV9JCih);
            VL.Core.CompilationHelper.SafeDispose(StackY_KSPFAuLPV1iNaQ2in4zL6N);
        }

        /// <summary>
        /// The interface path makes this node's context current before releasing the children, so
        /// NodeContext.Current refers to this node during disposal.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        #region Witness
        /// <summary>
        /// Supplies a default element on request. It is passed as a type argument to Switch in
        /// Update and to each CreateSubContext call.
        /// </summary>
        private struct __WITNESS__: IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>
        {
            /// <summary>
            /// Each call creates a fresh default element and returns it through the out parameter.
            /// </summary>
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Output_Out)
            {
                
                
                var Default_1 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                
                
                Output_Out = (_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I)Default_1;
                
                
            }
        }
        #endregion Witness
        
    }
}
#pragma warning restore 1591
