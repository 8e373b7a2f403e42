/*
 * Updates a MainUI_VAFmnhqspXqQGKF3kCLCuj state object from a complete set of replacement values,
 * one for every field, and either rewrites the object or produces a copy of it. The object's VL
 * context picks the mode, so one call shape serves both immutable and mutable use. In an immutable
 * context, a field-by-field identity check decides between returning the current instance and
 * building a new one that keeps the same context and identity. In a mutable context, every field
 * is overwritten in place. The stored values are job-result streams, pin-group spreads, and the
 * node instances for widgets, layout, rendering and window state.
 */
namespace _MergeVLDocs_.Main
{
    using System;
    using System.Collections.Generic;
    using Stride.Core.Mathematics;
    using VL.Core;
    using VL.Lib.Collections;
    using VL.Lib.Reactive;

    public partial class MainUI_VAFmnhqspXqQGKF3kCLCuj : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Takes the whole field set at once rather than one changed value, so a caller rebuilding
        /// one field must pass the current values for all the others. The result is either this or
        /// a fresh instance, and which one depends on the context. Callers must therefore always
        /// continue with the returned reference. Keeping the old one would miss changes made in
        /// immutable mode. Many parameters share a type, such as the Bang, UIRow and
        /// Spread&lt;IComponent_I&gt; ones. Because of this, swapping two arguments in a call still
        /// compiles and silently stores values in the wrong fields.
        /// </summary>
        internal MainUI_VAFmnhqspXqQGKF3kCLCuj __WITH__
        (
            global::System.Single __slot_HhsrdhfjYzaMulNxfQjOjd,
            global::System.IObservable<VLMergeJob_R> __slot_GuCx0rlqYToLjv4cWCN3zO,
            global::System.IObservable<P4MergeJob_R> __slot_BuTV61hV4bUOG7rJ54goBD,
            global::System.IObservable<OpenVLFileJob_R> __slot_QJsQKae1dBZP5L0o1ettXM,
            global::System.IObservable<OpenVLFileJob_R> __slot_HLLKfBWXh3oQSqCGL6brQG,
            global::System.IObservable<OpenVLFileJob_R> __slot_H8tAuPIqMymNhpxOiVs5aF,
            global::System.IObservable<OpenVLFileJob_R> __slot_DuPxyxWRyDIN7cdxO62enV,
            global::System.IObservable<P4DiffJob_R> __slot_NbWjEdZHa8mLea6IPlsxKm,
            global::System.IObservable<P4DiffJob_R> __slot_SWenuP7gHWGQXuL4eJyp0N,
            global::System.IObservable<P4DiffJob_R> __slot_Nrs9kxigcy4QbV1kSZNE08,
            global::System.IObservable<P4DiffJob_R> __slot_QWKkeM6mWjDPSw9T6NK1ad,
            global::System.IObservable<P4DiffJob_R> __slot_LT3BhV4Ix6SNH1ZupBExKx,
            global::System.IObservable<P4DiffJob_R> __slot_QzbfIQnjGifNbnmtU6JK32,
            global::Stride.Core.Mathematics.RectangleF Bounds,
            global::VL.Lib.Collections.Spread<global::System.String> __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> __pin_group_Component_Processor_Settings_NecKz2dHip3L4XNsCY7t4Z,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_DhvlbXus1fWMSh9DqI7Vt7,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_DmO0yiJBLaIPwmepRrH6A1,
            global::VL.Lib.Collections.Spread<global::System.String> __pin_group_Input_Vro7PlMoHMfNmSS5MI4Bi1,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_PBIhZSaYTz6MdPyAZr1QLu,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_Hgm2atpV1sEQRo6WWxIclm,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_Bq3qboLS0TFNRAC0tswgsM,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_AErym97zsr7NfjvyoCXJVw,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_DXl93RvPqhROt2fu25jIaB,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_Viwd0GEoYhvQRXbKCbPqnu,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_Ekxy9Whri3zMBD2krM9Ixf,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_KYE99DofvnqOJIcT3mhDb0,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_DdiA3C1VAt0Lx1GlOQ4m0W,
            global::VL.Lib.Collections.Spread<global::System.String> __pin_group_Input_Btk48DK4oVSQZmDb4vi6lA,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_J9mT7eBYbhRNB9TE7w0zVw,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_CCqDm2dLCa1QMboE76q6jX,
            global::VL.Lib.Collections.Spread<global::System.String> __pin_group_Input_IjyfjtXJmHvNiwdfgaBdBi,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_QW7cy2FpCGHP6trRfp71YS,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_ESi8CL5MiWZLeP3vWT5IEg,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_TD6kYzom9aYPgJasViU6Gp,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_KYC6TqIFVVJQMkIpAz03Bt,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_AwxfWHdZhCYQZmAwVtt7oy,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_IeQBlBnwstpOp7yUUZ6GBT,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_MQZa3BILVRLNs1YRehXTRp,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_OShGv5gsl3bLgiHSNFFmWO,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_U77xl5Mo1R0Osid0ndwrWo,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_HpulfWlzo7nPofo982m2yF,
            global::VL.Lib.Collections.Spread<global::System.Single> __pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye,
            global::VL.Lib.Collections.Spread<global::System.Single> __pin_group_Input_QqGIeE6uUgHNgpShRuBH74,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Input_KOwBOOab2vMLPzMzNuscPR,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX,
            global::_VL_Skia_.Graphics.Skia.Renderer_QlNiVe8Z1csQJ3UtbvM2IC Renderer_Cna9xeQdAVVO9JrUeocMgp,
            global::_VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK SetWindowState_OqAUeLefgwbLMLZPeJfvk2,
            global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl Elementa_NecKz2dHip3L4XNsCY7t4Z,
            global::_VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_OOzuo9zQlCtM4QzFUfgTJt PathDialog_DhvlbXus1fWMSh9DqI7Vt7,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_DmO0yiJBLaIPwmepRrH6A1,
            MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_PBIhZSaYTz6MdPyAZr1QLu,
            global::_VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Spectral_OFYX4AkgjMRNn0PcurgiXv StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, P4MergeJob_R> ForEach_NTQPCfWCKPPMSoke91d7R5,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, VLMergeJob_R> ForEach_OZZFJF8fQ6ONZYI0oIdfGA,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_AErym97zsr7NfjvyoCXJVw,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_DXl93RvPqhROt2fu25jIaB,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, OpenVLFileJob_R> ForEach_CA0r5pm4WfwMuXI8f0nXSn,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, OpenVLFileJob_R> ForEach_Vc89aHZdnkqOIaxymrM9jn,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_Ekxy9Whri3zMBD2krM9Ixf,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_KYE99DofvnqOJIcT3mhDb0,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, OpenVLFileJob_R> ForEach_Q58XfNZGtOvPPgHN8LAjys,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, OpenVLFileJob_R> ForEach_DJuojuT702ONu2RswptIv2,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.String, Config_C> ForEach_PNqlw8AwUShNzdjYUcNadS,
            global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr Toggle_DdiA3C1VAt0Lx1GlOQ4m0W,
            global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr Toggle_CCqDm2dLCa1QMboE76q6jX,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, global::System.Boolean> ForEach_GU7Arcw6tI2OsuDrJt6Ur1,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, global::System.Boolean> ForEach_FfC6WZvs0fCLagQJtqR1e5,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_QW7cy2FpCGHP6trRfp71YS,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, P4DiffJob_R> ForEach_VyuFspCI0uYMD1XGp6II5y,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_TD6kYzom9aYPgJasViU6Gp,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_KYC6TqIFVVJQMkIpAz03Bt,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, P4DiffJob_R> ForEach_MR5Eh6MpTCINwnLAkNgb7e,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, P4DiffJob_R> ForEach_Vb4jJA3D8eDLoa7n93H9FY,
            UIRow_NproRfRmUf4NV7695ObMi3 UIRow_KBxbi8Ua2GKLEtmzWuqinH,
            UIRow_NproRfRmUf4NV7695ObMi3 UIRow_AA0u7xYaF5QQd6fSS3jlZ1,
            UIRow_NproRfRmUf4NV7695ObMi3 UIRow_DQmITRpsxwUNaYjol77oZZ,
            UIRow_NproRfRmUf4NV7695ObMi3 UIRow_Vi7etkKqa01PAIg2QzWgEs,
            global::_VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_OOzuo9zQlCtM4QzFUfgTJt PathDialog_AwxfWHdZhCYQZmAwVtt7oy,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.String, Config_C> ForEach_ObuXrfTnGw2PP9olYReoE8,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_MQZa3BILVRLNs1YRehXTRp,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_OShGv5gsl3bLgiHSNFFmWO,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, P4DiffJob_R> ForEach_FLUxtdP7bjkLWQ8eY5P66J,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, P4DiffJob_R> ForEach_NYrD84kzvFmPc1qpndsQdO,
            UIRow_NproRfRmUf4NV7695ObMi3 UIRow_HwSGqCHPZLJNZSg397ADKe,
            global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_HpulfWlzo7nPofo982m2yF,
            global::VL.Lib.Reactive.ForEach<global::System.Object, global::System.Boolean, P4DiffJob_R> ForEach_GnBdTyYNi4eMXWXUNJYvJg,
            UIRow_NproRfRmUf4NV7695ObMi3 UIRow_CFnPVvjF1riLbZ1lxqmWDv,
            global::_VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk Transform_OdHRqt2H41EPY6uaDsekWg,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings_C StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA,
            global::_VL_Elementa_Component_Common_.Elementa.Component.ID_C ID_K1gE5nhvvrtPW9xpwhOb7p,
            MyToggleDrawer_C MyToggleDrawer_UOM14srOcntLhArQlrcXRb,
            MainUI_VAFmnhqspXqQGKF3kCLCuj.If_1 __if_UklBV9zJMESLGIwFYDrRck,
            global::_VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C Flexible_HWdJVFWDOTHQG3upG7d5Nk,
            global::_VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C Flexible_GyVLPijJtLHM038dx0kccb
        )
        {
            // The context flag is read on every call, so the same object can never be patched in
            // place under an immutable context. An immutable context always goes through the
            // comparison and either returns this or allocates, and it never writes to the fields
            // of this. For example, a caller holding instance A under an immutable context who
            // passes one new Bang node gets back a new instance B. A itself keeps its old Bang
            // node, so any other holder of A is unaffected.
            if (base.__GetContext__().IsImmutable)
            {
                // Every reference-typed argument is cast to object before comparing, which forces
                // reference identity and bypasses any == operator overload those types might
                // define. A spread rebuilt with the same contents is a different reference and so
                // counts as a change. Two nulls compare equal, while null against a non-null value
                // does not. The float slot uses ==, and Bounds, a struct, goes through
                // EqualityComparer<RectangleF>.Default for a value comparison. The && chain
                // short-circuits at the first mismatch. Only when all terms hold is this returned
                // with no allocation.
                if 
                (
                    __slot_HhsrdhfjYzaMulNxfQjOjd == this.__slot_HhsrdhfjYzaMulNxfQjOjd && 
                    (object)__slot_GuCx0rlqYToLjv4cWCN3zO == (object)this.__slot_GuCx0rlqYToLjv4cWCN3zO && 
                    (object)__slot_BuTV61hV4bUOG7rJ54goBD == (object)this.__slot_BuTV61hV4bUOG7rJ54goBD && 
                    (object)__slot_QJsQKae1dBZP5L0o1ettXM == (object)this.__slot_QJsQKae1dBZP5L0o1ettXM && 
                    (object)__slot_HLLKfBWXh3oQSqCGL6brQG == (object)this.__slot_HLLKfBWXh3oQSqCGL6brQG && 
                    (object)__slot_H8tAuPIqMymNhpxOiVs5aF == (object)this.__slot_H8tAuPIqMymNhpxOiVs5aF && 
                    (object)__slot_DuPxyxWRyDIN7cdxO62enV == (object)this.__slot_DuPxyxWRyDIN7cdxO62enV && 
                    (object)__slot_NbWjEdZHa8mLea6IPlsxKm == (object)this.__slot_NbWjEdZHa8mLea6IPlsxKm && 
                    (object)__slot_SWenuP7gHWGQXuL4eJyp0N == (object)this.__slot_SWenuP7gHWGQXuL4eJyp0N && 
                    (object)__slot_Nrs9kxigcy4QbV1kSZNE08 == (object)this.__slot_Nrs9kxigcy4QbV1kSZNE08 && 
                    (object)__slot_QWKkeM6mWjDPSw9T6NK1ad == (object)this.__slot_QWKkeM6mWjDPSw9T6NK1ad && 
                    (object)__slot_LT3BhV4Ix6SNH1ZupBExKx == (object)this.__slot_LT3BhV4Ix6SNH1ZupBExKx && 
                    (object)__slot_QzbfIQnjGifNbnmtU6JK32 == (object)this.__slot_QzbfIQnjGifNbnmtU6JK32 && 
                    global::System.Collections.Generic.EqualityComparer<global::Stride.Core.Mathematics.RectangleF>.Default.Equals(Bounds, this.Bounds) && 
                    (object)__pin_group_Input_CKtWcPEctAMN1xEhQo1DsT == (object)this.__pin_group_Input_CKtWcPEctAMN1xEhQo1DsT && 
                    (object)__pin_group_Component_Processor_Settings_NecKz2dHip3L4XNsCY7t4Z == (object)this.__pin_group_Component_Processor_Settings_NecKz2dHip3L4XNsCY7t4Z && 
                    (object)__pin_group_Component_DhvlbXus1fWMSh9DqI7Vt7 == (object)this.__pin_group_Component_DhvlbXus1fWMSh9DqI7Vt7 && 
                    (object)__pin_group_Component_DmO0yiJBLaIPwmepRrH6A1 == (object)this.__pin_group_Component_DmO0yiJBLaIPwmepRrH6A1 && 
                    (object)__pin_group_Input_Vro7PlMoHMfNmSS5MI4Bi1 == (object)this.__pin_group_Input_Vro7PlMoHMfNmSS5MI4Bi1 && 
                    (object)__pin_group_Component_PBIhZSaYTz6MdPyAZr1QLu == (object)this.__pin_group_Component_PBIhZSaYTz6MdPyAZr1QLu && 
                    (object)__pin_group_Input_Hgm2atpV1sEQRo6WWxIclm == (object)this.__pin_group_Input_Hgm2atpV1sEQRo6WWxIclm && 
                    (object)__pin_group_Input_Bq3qboLS0TFNRAC0tswgsM == (object)this.__pin_group_Input_Bq3qboLS0TFNRAC0tswgsM && 
                    (object)__pin_group_Component_AErym97zsr7NfjvyoCXJVw == (object)this.__pin_group_Component_AErym97zsr7NfjvyoCXJVw && 
                    (object)__pin_group_Component_DXl93RvPqhROt2fu25jIaB == (object)this.__pin_group_Component_DXl93RvPqhROt2fu25jIaB && 
                    (object)__pin_group_Input_Viwd0GEoYhvQRXbKCbPqnu == (object)this.__pin_group_Input_Viwd0GEoYhvQRXbKCbPqnu && 
                    (object)__pin_group_Component_Ekxy9Whri3zMBD2krM9Ixf == (object)this.__pin_group_Component_Ekxy9Whri3zMBD2krM9Ixf && 
                    (object)__pin_group_Component_KYE99DofvnqOJIcT3mhDb0 == (object)this.__pin_group_Component_KYE99DofvnqOJIcT3mhDb0 && 
                    (object)__pin_group_Component_DdiA3C1VAt0Lx1GlOQ4m0W == (object)this.__pin_group_Component_DdiA3C1VAt0Lx1GlOQ4m0W && 
                    (object)__pin_group_Input_Btk48DK4oVSQZmDb4vi6lA == (object)this.__pin_group_Input_Btk48DK4oVSQZmDb4vi6lA && 
                    (object)__pin_group_Input_J9mT7eBYbhRNB9TE7w0zVw == (object)this.__pin_group_Input_J9mT7eBYbhRNB9TE7w0zVw && 
                    (object)__pin_group_Component_CCqDm2dLCa1QMboE76q6jX == (object)this.__pin_group_Component_CCqDm2dLCa1QMboE76q6jX && 
                    (object)__pin_group_Input_IjyfjtXJmHvNiwdfgaBdBi == (object)this.__pin_group_Input_IjyfjtXJmHvNiwdfgaBdBi && 
                    (object)__pin_group_Component_QW7cy2FpCGHP6trRfp71YS == (object)this.__pin_group_Component_QW7cy2FpCGHP6trRfp71YS && 
                    (object)__pin_group_Input_ESi8CL5MiWZLeP3vWT5IEg == (object)this.__pin_group_Input_ESi8CL5MiWZLeP3vWT5IEg && 
                    (object)__pin_group_Component_TD6kYzom9aYPgJasViU6Gp == (object)this.__pin_group_Component_TD6kYzom9aYPgJasViU6Gp && 
                    (object)__pin_group_Component_KYC6TqIFVVJQMkIpAz03Bt == (object)this.__pin_group_Component_KYC6TqIFVVJQMkIpAz03Bt && 
                    (object)__pin_group_Component_AwxfWHdZhCYQZmAwVtt7oy == (object)this.__pin_group_Component_AwxfWHdZhCYQZmAwVtt7oy && 
                    (object)__pin_group_Input_IeQBlBnwstpOp7yUUZ6GBT == (object)this.__pin_group_Input_IeQBlBnwstpOp7yUUZ6GBT && 
                    (object)__pin_group_Component_MQZa3BILVRLNs1YRehXTRp == (object)this.__pin_group_Component_MQZa3BILVRLNs1YRehXTRp && 
                    (object)__pin_group_Component_OShGv5gsl3bLgiHSNFFmWO == (object)this.__pin_group_Component_OShGv5gsl3bLgiHSNFFmWO && 
                    (object)__pin_group_Input_U77xl5Mo1R0Osid0ndwrWo == (object)this.__pin_group_Input_U77xl5Mo1R0Osid0ndwrWo && 
                    (object)__pin_group_Component_HpulfWlzo7nPofo982m2yF == (object)this.__pin_group_Component_HpulfWlzo7nPofo982m2yF && 
                    (object)__pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye == (object)this.__pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye && 
                    (object)__pin_group_Input_QqGIeE6uUgHNgpShRuBH74 == (object)this.__pin_group_Input_QqGIeE6uUgHNgpShRuBH74 && 
                    (object)__pin_group_Input_KOwBOOab2vMLPzMzNuscPR == (object)this.__pin_group_Input_KOwBOOab2vMLPzMzNuscPR && 
                    (object)__pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX == (object)this.__pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX && 
                    (object)Renderer_Cna9xeQdAVVO9JrUeocMgp == (object)this.Renderer_Cna9xeQdAVVO9JrUeocMgp && 
                    (object)SetWindowState_OqAUeLefgwbLMLZPeJfvk2 == (object)this.SetWindowState_OqAUeLefgwbLMLZPeJfvk2 && 
                    (object)Elementa_NecKz2dHip3L4XNsCY7t4Z == (object)this.Elementa_NecKz2dHip3L4XNsCY7t4Z && 
                    (object)PathDialog_DhvlbXus1fWMSh9DqI7Vt7 == (object)this.PathDialog_DhvlbXus1fWMSh9DqI7Vt7 && 
                    (object)Bang_DmO0yiJBLaIPwmepRrH6A1 == (object)this.Bang_DmO0yiJBLaIPwmepRrH6A1 && 
                    (object)MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa == (object)this.MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa && 
                    (object)Bang_PBIhZSaYTz6MdPyAZr1QLu == (object)this.Bang_PBIhZSaYTz6MdPyAZr1QLu && 
                    (object)StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5 == (object)this.StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5 && 
                    (object)ForEach_NTQPCfWCKPPMSoke91d7R5 == (object)this.ForEach_NTQPCfWCKPPMSoke91d7R5 && 
                    (object)ForEach_OZZFJF8fQ6ONZYI0oIdfGA == (object)this.ForEach_OZZFJF8fQ6ONZYI0oIdfGA && 
                    (object)Bang_AErym97zsr7NfjvyoCXJVw == (object)this.Bang_AErym97zsr7NfjvyoCXJVw && 
                    (object)Bang_DXl93RvPqhROt2fu25jIaB == (object)this.Bang_DXl93RvPqhROt2fu25jIaB && 
                    (object)ForEach_CA0r5pm4WfwMuXI8f0nXSn == (object)this.ForEach_CA0r5pm4WfwMuXI8f0nXSn && 
                    (object)ForEach_Vc89aHZdnkqOIaxymrM9jn == (object)this.ForEach_Vc89aHZdnkqOIaxymrM9jn && 
                    (object)Bang_Ekxy9Whri3zMBD2krM9Ixf == (object)this.Bang_Ekxy9Whri3zMBD2krM9Ixf && 
                    (object)Bang_KYE99DofvnqOJIcT3mhDb0 == (object)this.Bang_KYE99DofvnqOJIcT3mhDb0 && 
                    (object)ForEach_Q58XfNZGtOvPPgHN8LAjys == (object)this.ForEach_Q58XfNZGtOvPPgHN8LAjys && 
                    (object)ForEach_DJuojuT702ONu2RswptIv2 == (object)this.ForEach_DJuojuT702ONu2RswptIv2 && 
                    (object)ForEach_PNqlw8AwUShNzdjYUcNadS == (object)this.ForEach_PNqlw8AwUShNzdjYUcNadS && 
                    (object)Toggle_DdiA3C1VAt0Lx1GlOQ4m0W == (object)this.Toggle_DdiA3C1VAt0Lx1GlOQ4m0W && 
                    (object)Toggle_CCqDm2dLCa1QMboE76q6jX == (object)this.Toggle_CCqDm2dLCa1QMboE76q6jX && 
                    (object)ForEach_GU7Arcw6tI2OsuDrJt6Ur1 == (object)this.ForEach_GU7Arcw6tI2OsuDrJt6Ur1 && 
                    (object)ForEach_FfC6WZvs0fCLagQJtqR1e5 == (object)this.ForEach_FfC6WZvs0fCLagQJtqR1e5 && 
                    (object)Bang_QW7cy2FpCGHP6trRfp71YS == (object)this.Bang_QW7cy2FpCGHP6trRfp71YS && 
                    (object)ForEach_VyuFspCI0uYMD1XGp6II5y == (object)this.ForEach_VyuFspCI0uYMD1XGp6II5y && 
                    (object)Bang_TD6kYzom9aYPgJasViU6Gp == (object)this.Bang_TD6kYzom9aYPgJasViU6Gp && 
                    (object)Bang_KYC6TqIFVVJQMkIpAz03Bt == (object)this.Bang_KYC6TqIFVVJQMkIpAz03Bt && 
                    (object)ForEach_MR5Eh6MpTCINwnLAkNgb7e == (object)this.ForEach_MR5Eh6MpTCINwnLAkNgb7e && 
                    (object)ForEach_Vb4jJA3D8eDLoa7n93H9FY == (object)this.ForEach_Vb4jJA3D8eDLoa7n93H9FY && 
                    (object)UIRow_KBxbi8Ua2GKLEtmzWuqinH == (object)this.UIRow_KBxbi8Ua2GKLEtmzWuqinH && 
                    (object)UIRow_AA0u7xYaF5QQd6fSS3jlZ1 == (object)this.UIRow_AA0u7xYaF5QQd6fSS3jlZ1 && 
                    (object)UIRow_DQmITRpsxwUNaYjol77oZZ == (object)this.UIRow_DQmITRpsxwUNaYjol77oZZ && 
                    (object)UIRow_Vi7etkKqa01PAIg2QzWgEs == (object)this.UIRow_Vi7etkKqa01PAIg2QzWgEs && 
                    (object)PathDialog_AwxfWHdZhCYQZmAwVtt7oy == (object)this.PathDialog_AwxfWHdZhCYQZmAwVtt7oy && 
                    (object)ForEach_ObuXrfTnGw2PP9olYReoE8 == (object)this.ForEach_ObuXrfTnGw2PP9olYReoE8 && 
                    (object)Bang_MQZa3BILVRLNs1YRehXTRp == (object)this.Bang_MQZa3BILVRLNs1YRehXTRp && 
                    (object)Bang_OShGv5gsl3bLgiHSNFFmWO == (object)this.Bang_OShGv5gsl3bLgiHSNFFmWO && 
                    (object)ForEach_FLUxtdP7bjkLWQ8eY5P66J == (object)this.ForEach_FLUxtdP7bjkLWQ8eY5P66J && 
                    (object)ForEach_NYrD84kzvFmPc1qpndsQdO == (object)this.ForEach_NYrD84kzvFmPc1qpndsQdO && 
                    (object)UIRow_HwSGqCHPZLJNZSg397ADKe == (object)this.UIRow_HwSGqCHPZLJNZSg397ADKe && 
                    (object)Bang_HpulfWlzo7nPofo982m2yF == (object)this.Bang_HpulfWlzo7nPofo982m2yF && 
                    (object)ForEach_GnBdTyYNi4eMXWXUNJYvJg == (object)this.ForEach_GnBdTyYNi4eMXWXUNJYvJg && 
                    (object)UIRow_CFnPVvjF1riLbZ1lxqmWDv == (object)this.UIRow_CFnPVvjF1riLbZ1lxqmWDv && 
                    (object)Transform_OdHRqt2H41EPY6uaDsekWg == (object)this.Transform_OdHRqt2H41EPY6uaDsekWg && 
                    (object)StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA == (object)this.StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA && 
                    (object)ID_K1gE5nhvvrtPW9xpwhOb7p == (object)this.ID_K1gE5nhvvrtPW9xpwhOb7p && 
                    (object)MyToggleDrawer_UOM14srOcntLhArQlrcXRb == (object)this.MyToggleDrawer_UOM14srOcntLhArQlrcXRb && 
                    (object) __if_UklBV9zJMESLGIwFYDrRck == (object)this.__if_UklBV9zJMESLGIwFYDrRck && 
                    (object)Flexible_HWdJVFWDOTHQG3upG7d5Nk == (object)this.Flexible_HWdJVFWDOTHQG3upG7d5Nk && 
                    (object)Flexible_GyVLPijJtLHM038dx0kccb == (object)this.Flexible_GyVLPijJtLHM038dx0kccb
                )
                    return this;
                // Reached as soon as any single term of the check fails. For the float slot, ==
                // treats 0.0f and -0.0f as equal, so switching between them returns this. A NaN
                // never equals itself, so a NaN stored in that slot makes every immutable call
                // land here, even with identical inputs. The new instance receives this object's
                // context and identity first, then the arguments in the same order as this
                // method's parameters. Any reordering must be mirrored between this call and the
                // constructor's parameter list.
                return new MainUI_VAFmnhqspXqQGKF3kCLCuj
                (
                    base.__GetContext__(),
                    base.__GetIdentity__(),
                    __slot_HhsrdhfjYzaMulNxfQjOjd, 
                    __slot_GuCx0rlqYToLjv4cWCN3zO, 
                    __slot_BuTV61hV4bUOG7rJ54goBD, 
                    __slot_QJsQKae1dBZP5L0o1ettXM, 
                    __slot_HLLKfBWXh3oQSqCGL6brQG, 
                    __slot_H8tAuPIqMymNhpxOiVs5aF, 
                    __slot_DuPxyxWRyDIN7cdxO62enV, 
                    __slot_NbWjEdZHa8mLea6IPlsxKm, 
                    __slot_SWenuP7gHWGQXuL4eJyp0N, 
                    __slot_Nrs9kxigcy4QbV1kSZNE08, 
                    __slot_QWKkeM6mWjDPSw9T6NK1ad, 
                    __slot_LT3BhV4Ix6SNH1ZupBExKx, 
                    __slot_QzbfIQnjGifNbnmtU6JK32, 
                    Bounds, 
                    __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT, 
                    __pin_group_Component_Processor_Settings_NecKz2dHip3L4XNsCY7t4Z, 
                    __pin_group_Component_DhvlbXus1fWMSh9DqI7Vt7, 
                    __pin_group_Component_DmO0yiJBLaIPwmepRrH6A1, 
                    __pin_group_Input_Vro7PlMoHMfNmSS5MI4Bi1, 
                    __pin_group_Component_PBIhZSaYTz6MdPyAZr1QLu, 
                    __pin_group_Input_Hgm2atpV1sEQRo6WWxIclm, 
                    __pin_group_Input_Bq3qboLS0TFNRAC0tswgsM, 
                    __pin_group_Component_AErym97zsr7NfjvyoCXJVw, 
                    __pin_group_Component_DXl93RvPqhROt2fu25jIaB, 
                    __pin_group_Input_Viwd0GEoYhvQRXbKCbPqnu, 
                    __pin_group_Component_Ekxy9Whri3zMBD2krM9Ixf, 
                    __pin_group_Component_KYE99DofvnqOJIcT3mhDb0, 
                    __pin_group_Component_DdiA3C1VAt0Lx1GlOQ4m0W, 
                    __pin_group_Input_Btk48DK4oVSQZmDb4vi6lA, 
                    __pin_group_Input_J9mT7eBYbhRNB9TE7w0zVw, 
                    __pin_group_Component_CCqDm2dLCa1QMboE76q6jX, 
                    __pin_group_Input_IjyfjtXJmHvNiwdfgaBdBi, 
                    __pin_group_Component_QW7cy2FpCGHP6trRfp71YS, 
                    __pin_group_Input_ESi8CL5MiWZLeP3vWT5IEg, 
                    __pin_group_Component_TD6kYzom9aYPgJasViU6Gp, 
                    __pin_group_Component_KYC6TqIFVVJQMkIpAz03Bt, 
                    __pin_group_Component_AwxfWHdZhCYQZmAwVtt7oy, 
                    __pin_group_Input_IeQBlBnwstpOp7yUUZ6GBT, 
                    __pin_group_Component_MQZa3BILVRLNs1YRehXTRp, 
                    __pin_group_Component_OShGv5gsl3bLgiHSNFFmWO, 
                    __pin_group_Input_U77xl5Mo1R0Osid0ndwrWo, 
                    __pin_group_Component_HpulfWlzo7nPofo982m2yF, 
                    __pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye, 
                    __pin_group_Input_QqGIeE6uUgHNgpShRuBH74, 
                    __pin_group_Input_KOwBOOab2vMLPzMzNuscPR, 
                    __pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX, 
                    Renderer_Cna9xeQdAVVO9JrUeocMgp, 
                    SetWindowState_OqAUeLefgwbLMLZPeJfvk2, 
                    Elementa_NecKz2dHip3L4XNsCY7t4Z, 
                    PathDialog_DhvlbXus1fWMSh9DqI7Vt7, 
                    Bang_DmO0yiJBLaIPwmepRrH6A1, 
                    MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa, 
                    Bang_PBIhZSaYTz6MdPyAZr1QLu, 
                    StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5, 
                    ForEach_NTQPCfWCKPPMSoke91d7R5, 
                    ForEach_OZZFJF8fQ6ONZYI0oIdfGA, 
                    Bang_AErym97zsr7NfjvyoCXJVw, 
                    Bang_DXl93RvPqhROt2fu25jIaB, 
                    ForEach_CA0r5pm4WfwMuXI8f0nXSn, 
                    ForEach_Vc89aHZdnkqOIaxymrM9jn, 
                    Bang_Ekxy9Whri3zMBD2krM9Ixf, 
                    Bang_KYE99DofvnqOJIcT3mhDb0, 
                    ForEach_Q58XfNZGtOvPPgHN8LAjys, 
                    ForEach_DJuojuT702ONu2RswptIv2, 
                    ForEach_PNqlw8AwUShNzdjYUcNadS, 
                    Toggle_DdiA3C1VAt0Lx1GlOQ4m0W, 
                    Toggle_CCqDm2dLCa1QMboE76q6jX, 
                    ForEach_GU7Arcw6tI2OsuDrJt6Ur1, 
                    ForEach_FfC6WZvs0fCLagQJtqR1e5, 
                    Bang_QW7cy2FpCGHP6trRfp71YS, 
                    ForEach_VyuFspCI0uYMD1XGp6II5y, 
                    Bang_TD6kYzom9aYPgJasViU6Gp, 
                    Bang_KYC6TqIFVVJQMkIpAz03Bt, 
                    ForEach_MR5Eh6MpTCINwnLAkNgb7e, 
                    ForEach_Vb4jJA3D8eDLoa7n93H9FY, 
                    UIRow_KBxbi8Ua2GKLEtmzWuqinH, 
                    UIRow_AA0u7xYaF5QQd6fSS3jlZ1, 
                    UIRow_DQmITRpsxwUNaYjol77oZZ, 
                    UIRow_Vi7etkKqa01PAIg2QzWgEs, 
                    PathDialog_AwxfWHdZhCYQZmAwVtt7oy, 
                    ForEach_ObuXrfTnGw2PP9olYReoE8, 
                    Bang_MQZa3BILVRLNs1YRehXTRp, 
                    Bang_OShGv5gsl3bLgiHSNFFmWO, 
                    ForEach_FLUxtdP7bjkLWQ8eY5P66J, 
                    ForEach_NYrD84kzvFmPc1qpndsQdO, 
                    UIRow_HwSGqCHPZLJNZSg397ADKe, 
                    Bang_HpulfWlzo7nPofo982m2yF, 
                    ForEach_GnBdTyYNi4eMXWXUNJYvJg, 
                    UIRow_CFnPVvjF1riLbZ1lxqmWDv, 
                    Transform_OdHRqt2H41EPY6uaDsekWg, 
                    StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA, 
                    ID_K1gE5nhvvrtPW9xpwhOb7p, 
                    MyToggleDrawer_UOM14srOcntLhArQlrcXRb, 
                    __if_UklBV9zJMESLGIwFYDrRck, 
                    Flexible_HWdJVFWDOTHQG3upG7d5Nk, 
                    Flexible_GyVLPijJtLHM038dx0kccb
                );
            }
            // Mutable path: nothing is compared here, so every field is written even when the
            // incoming value is the same one already stored. No new object is made, and any holder
            // of this sees the new values as soon as the assignments run. To add a field, it must
            // appear in four places: the parameter list, the comparison, the constructor call and
            // this assignment block. If it is left out of the comparison, a lone change to it is
            // dropped in immutable mode. If it is left out here, mutable mode keeps the stale
            // value.
            this.__slot_HhsrdhfjYzaMulNxfQjOjd = __slot_HhsrdhfjYzaMulNxfQjOjd;
            this.__slot_GuCx0rlqYToLjv4cWCN3zO = __slot_GuCx0rlqYToLjv4cWCN3zO;
            this.__slot_BuTV61hV4bUOG7rJ54goBD = __slot_BuTV61hV4bUOG7rJ54goBD;
            this.__slot_QJsQKae1dBZP5L0o1ettXM = __slot_QJsQKae1dBZP5L0o1ettXM;
            this.__slot_HLLKfBWXh3oQSqCGL6brQG = __slot_HLLKfBWXh3oQSqCGL6brQG;
            this.__slot_H8tAuPIqMymNhpxOiVs5aF = __slot_H8tAuPIqMymNhpxOiVs5aF;
            this.__slot_DuPxyxWRyDIN7cdxO62enV = __slot_DuPxyxWRyDIN7cdxO62enV;
            // The remaining six slots hold P4DiffJob_R streams, after the four OpenVLFileJob_R
            // ones above and the single VLMergeJob_R and P4MergeJob_R streams. Each assignment
            // replaces the stored stream reference with the one the caller passed. In immutable
            // mode, a different stream reference in any of these slots leads to a new instance,
            // even if both streams would emit the same items.
            this.__slot_NbWjEdZHa8mLea6IPlsxKm = __slot_NbWjEdZHa8mLea6IPlsxKm;
            this.__slot_SWenuP7gHWGQXuL4eJyp0N = __slot_SWenuP7gHWGQXuL4eJyp0N;
            this.__slot_Nrs9kxigcy4QbV1kSZNE08 = __slot_Nrs9kxigcy4QbV1kSZNE08;
            this.__slot_QWKkeM6mWjDPSw9T6NK1ad = __slot_QWKkeM6mWjDPSw9T6NK1ad;
            this.__slot_LT3BhV4Ix6SNH1ZupBExKx = __slot_LT3BhV4Ix6SNH1ZupBExKx;
            this.__slot_QzbfIQnjGifNbnmtU6JK32 = __slot_QzbfIQnjGifNbnmtU6JK32;
            // RectangleF is a value type, so this stores a copy of the caller's rectangle, and
            // later changes to the caller's variable do not reach the field. It is the only
            // argument besides the float slot that is compared by value in the immutable branch.
            // For example, moving the rectangle by a fraction of a unit yields a new instance
            // there, while here it simply overwrites the old rectangle.
            this.Bounds = Bounds;
            // The pin-group fields hold VL spreads of strings, processor settings, components,
            // elements and floats. This method stores each spread reference as given and does not
            // inspect or copy its items. In the immutable branch, a spread counts as unchanged
            // only when the caller passes back the very same spread object that is already stored.
            this.__pin_group_Input_CKtWcPEctAMN1xEhQo1DsT = __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT;
            this.__pin_group_Component_Processor_Settings_NecKz2dHip3L4XNsCY7t4Z = __pin_group_Component_Processor_Settings_NecKz2dHip3L4XNsCY7t4Z;
            this.__pin_group_Component_DhvlbXus1fWMSh9DqI7Vt7 = __pin_group_Component_DhvlbXus1fWMSh9DqI7Vt7;
            this.__pin_group_Component_DmO0yiJBLaIPwmepRrH6A1 = __pin_group_Component_DmO0yiJBLaIPwmepRrH6A1;
            this.__pin_group_Input_Vro7PlMoHMfNmSS5MI4Bi1 = __pin_group_Input_Vro7PlMoHMfNmSS5MI4Bi1;
            this.__pin_group_Component_PBIhZSaYTz6MdPyAZr1QLu = __pin_group_Component_PBIhZSaYTz6MdPyAZr1QLu;
            this.__pin_group_Input_Hgm2atpV1sEQRo6WWxIclm = __pin_group_Input_Hgm2atpV1sEQRo6WWxIclm;
            this.__pin_group_Input_Bq3qboLS0TFNRAC0tswgsM = __pin_group_Input_Bq3qboLS0TFNRAC0tswgsM;
            this.__pin_group_Component_AErym97zsr7NfjvyoCXJVw = __pin_group_Component_AErym97zsr7NfjvyoCXJVw;
            this.__pin_group_Component_DXl93RvPqhROt2fu25jIaB = __pin_group_Component_DXl93RvPqhROt2fu25jIaB;
            this.__pin_group_Input_Viwd0GEoYhvQRXbKCbPqnu = __pin_group_Input_Viwd0GEoYhvQRXbKCbPqnu;
            this.__pin_group_Component_Ekxy9Whri3zMBD2krM9Ixf = __pin_group_Component_Ekxy9Whri3zMBD2krM9Ixf;
            this.__pin_group_Component_KYE99DofvnqOJIcT3mhDb0 = __pin_group_Component_KYE99DofvnqOJIcT3mhDb0;
            // This component pin group sits beside the Toggle node field of the same suffix,
            // Toggle_DdiA3C1VAt0Lx1GlOQ4m0W, further down. Like every pin group, it is stored
            // independently of that node, so each value must be passed explicitly on every call.
            this.__pin_group_Component_DdiA3C1VAt0Lx1GlOQ4m0W = __pin_group_Component_DdiA3C1VAt0Lx1GlOQ4m0W;
            this.__pin_group_Input_Btk48DK4oVSQZmDb4vi6lA = __pin_group_Input_Btk48DK4oVSQZmDb4vi6lA;
            this.__pin_group_Input_J9mT7eBYbhRNB9TE7w0zVw = __pin_group_Input_J9mT7eBYbhRNB9TE7w0zVw;
            this.__pin_group_Component_CCqDm2dLCa1QMboE76q6jX = __pin_group_Component_CCqDm2dLCa1QMboE76q6jX;
            this.__pin_group_Input_IjyfjtXJmHvNiwdfgaBdBi = __pin_group_Input_IjyfjtXJmHvNiwdfgaBdBi;
            this.__pin_group_Component_QW7cy2FpCGHP6trRfp71YS = __pin_group_Component_QW7cy2FpCGHP6trRfp71YS;
            this.__pin_group_Input_ESi8CL5MiWZLeP3vWT5IEg = __pin_group_Input_ESi8CL5MiWZLeP3vWT5IEg;
            this.__pin_group_Component_TD6kYzom9aYPgJasViU6Gp = __pin_group_Component_TD6kYzom9aYPgJasViU6Gp;
            this.__pin_group_Component_KYC6TqIFVVJQMkIpAz03Bt = __pin_group_Component_KYC6TqIFVVJQMkIpAz03Bt;
            this.__pin_group_Component_AwxfWHdZhCYQZmAwVtt7oy = __pin_group_Component_AwxfWHdZhCYQZmAwVtt7oy;
            this.__pin_group_Input_IeQBlBnwstpOp7yUUZ6GBT = __pin_group_Input_IeQBlBnwstpOp7yUUZ6GBT;
            this.__pin_group_Component_MQZa3BILVRLNs1YRehXTRp = __pin_group_Component_MQZa3BILVRLNs1YRehXTRp;
            this.__pin_group_Component_OShGv5gsl3bLgiHSNFFmWO = __pin_group_Component_OShGv5gsl3bLgiHSNFFmWO;
            this.__pin_group_Input_U77xl5Mo1R0Osid0ndwrWo = __pin_group_Input_U77xl5Mo1R0Osid0ndwrWo;
            this.__pin_group_Component_HpulfWlzo7nPofo982m2yF = __pin_group_Component_HpulfWlzo7nPofo982m2yF;
            // The two Spread<Single> pin groups are compared by reference in the immutable branch,
            // unlike the single float slot, which is compared by value. So two spreads holding
            // equal numbers still count as different when they are separate objects.
            this.__pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye = __pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye;
            this.__pin_group_Input_QqGIeE6uUgHNgpShRuBH74 = __pin_group_Input_QqGIeE6uUgHNgpShRuBH74;
            this.__pin_group_Input_KOwBOOab2vMLPzMzNuscPR = __pin_group_Input_KOwBOOab2vMLPzMzNuscPR;
            this.__pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX = __pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX;
            // From here on the fields hold node instances: the Skia renderer, the window-state
            // setter, the Elementa root, the dialogs and the widgets. These are reference types
            // stored as given, so the state object and whoever passed them share the same node
            // objects. Nothing in this method creates, disposes or replaces these nodes beyond
            // swapping which reference is held.
            this.Renderer_Cna9xeQdAVVO9JrUeocMgp = Renderer_Cna9xeQdAVVO9JrUeocMgp;
            this.SetWindowState_OqAUeLefgwbLMLZPeJfvk2 = SetWindowState_OqAUeLefgwbLMLZPeJfvk2;
            this.Elementa_NecKz2dHip3L4XNsCY7t4Z = Elementa_NecKz2dHip3L4XNsCY7t4Z;
            // The PathDialog, Bang and stylesheet nodes share suffixes with the pin-group fields
            // above, for example DhvlbXus1fWMSh9DqI7Vt7 and DmO0yiJBLaIPwmepRrH6A1. Node and pin
            // group are still separate fields, and each must be supplied in its own parameter
            // position.
            this.PathDialog_DhvlbXus1fWMSh9DqI7Vt7 = PathDialog_DhvlbXus1fWMSh9DqI7Vt7;
            this.Bang_DmO0yiJBLaIPwmepRrH6A1 = Bang_DmO0yiJBLaIPwmepRrH6A1;
            this.MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa = MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa;
            this.Bang_PBIhZSaYTz6MdPyAZr1QLu = Bang_PBIhZSaYTz6MdPyAZr1QLu;
            this.StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5 = StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5;
            // The generic ForEach nodes have a third type argument that matches the item types of
            // the stream slots: P4MergeJob_R, VLMergeJob_R, OpenVLFileJob_R and P4DiffJob_R. Other
            // ForEach nodes use Config_C with a string, or bool with bool. Because several ForEach
            // fields share exactly the same closed generic type, for example the four
            // OpenVLFileJob_R ones, mixing them up in a call is not caught by the compiler.
            this.ForEach_NTQPCfWCKPPMSoke91d7R5 = ForEach_NTQPCfWCKPPMSoke91d7R5;
            this.ForEach_OZZFJF8fQ6ONZYI0oIdfGA = ForEach_OZZFJF8fQ6ONZYI0oIdfGA;
            this.Bang_AErym97zsr7NfjvyoCXJVw = Bang_AErym97zsr7NfjvyoCXJVw;
            this.Bang_DXl93RvPqhROt2fu25jIaB = Bang_DXl93RvPqhROt2fu25jIaB;
            this.ForEach_CA0r5pm4WfwMuXI8f0nXSn = ForEach_CA0r5pm4WfwMuXI8f0nXSn;
            this.ForEach_Vc89aHZdnkqOIaxymrM9jn = ForEach_Vc89aHZdnkqOIaxymrM9jn;
            this.Bang_Ekxy9Whri3zMBD2krM9Ixf = Bang_Ekxy9Whri3zMBD2krM9Ixf;
            this.Bang_KYE99DofvnqOJIcT3mhDb0 = Bang_KYE99DofvnqOJIcT3mhDb0;
            this.ForEach_Q58XfNZGtOvPPgHN8LAjys = ForEach_Q58XfNZGtOvPPgHN8LAjys;
            this.ForEach_DJuojuT702ONu2RswptIv2 = ForEach_DJuojuT702ONu2RswptIv2;
            this.ForEach_PNqlw8AwUShNzdjYUcNadS = ForEach_PNqlw8AwUShNzdjYUcNadS;
            // The two Toggle fields have the same type and differ only by name. Each one must be
            // paired with the pin group of the matching suffix when building the argument list.
            this.Toggle_DdiA3C1VAt0Lx1GlOQ4m0W = Toggle_DdiA3C1VAt0Lx1GlOQ4m0W;
            this.Toggle_CCqDm2dLCa1QMboE76q6jX = Toggle_CCqDm2dLCa1QMboE76q6jX;
            this.ForEach_GU7Arcw6tI2OsuDrJt6Ur1 = ForEach_GU7Arcw6tI2OsuDrJt6Ur1;
            this.ForEach_FfC6WZvs0fCLagQJtqR1e5 = ForEach_FfC6WZvs0fCLagQJtqR1e5;
            this.Bang_QW7cy2FpCGHP6trRfp71YS = Bang_QW7cy2FpCGHP6trRfp71YS;
            this.ForEach_VyuFspCI0uYMD1XGp6II5y = ForEach_VyuFspCI0uYMD1XGp6II5y;
            this.Bang_TD6kYzom9aYPgJasViU6Gp = Bang_TD6kYzom9aYPgJasViU6Gp;
            this.Bang_KYC6TqIFVVJQMkIpAz03Bt = Bang_KYC6TqIFVVJQMkIpAz03Bt;
            this.ForEach_MR5Eh6MpTCINwnLAkNgb7e = ForEach_MR5Eh6MpTCINwnLAkNgb7e;
            this.ForEach_Vb4jJA3D8eDLoa7n93H9FY = ForEach_Vb4jJA3D8eDLoa7n93H9FY;
            // Several UIRow_NproRfRmUf4NV7695ObMi3 fields are stored across this block, here and
            // further down. They all have the same type, so their order in the parameter list, the
            // comparison and the constructor call must line up by name, not by type.
            this.UIRow_KBxbi8Ua2GKLEtmzWuqinH = UIRow_KBxbi8Ua2GKLEtmzWuqinH;
            this.UIRow_AA0u7xYaF5QQd6fSS3jlZ1 = UIRow_AA0u7xYaF5QQd6fSS3jlZ1;
            this.UIRow_DQmITRpsxwUNaYjol77oZZ = UIRow_DQmITRpsxwUNaYjol77oZZ;
            this.UIRow_Vi7etkKqa01PAIg2QzWgEs = UIRow_Vi7etkKqa01PAIg2QzWgEs;
            this.PathDialog_AwxfWHdZhCYQZmAwVtt7oy = PathDialog_AwxfWHdZhCYQZmAwVtt7oy;
            this.ForEach_ObuXrfTnGw2PP9olYReoE8 = ForEach_ObuXrfTnGw2PP9olYReoE8;
            this.Bang_MQZa3BILVRLNs1YRehXTRp = Bang_MQZa3BILVRLNs1YRehXTRp;
            this.Bang_OShGv5gsl3bLgiHSNFFmWO = Bang_OShGv5gsl3bLgiHSNFFmWO;
            this.ForEach_FLUxtdP7bjkLWQ8eY5P66J = ForEach_FLUxtdP7bjkLWQ8eY5P66J;
            this.ForEach_NYrD84kzvFmPc1qpndsQdO = ForEach_NYrD84kzvFmPc1qpndsQdO;
            this.UIRow_HwSGqCHPZLJNZSg397ADKe = UIRow_HwSGqCHPZLJNZSg397ADKe;
            this.Bang_HpulfWlzo7nPofo982m2yF = Bang_HpulfWlzo7nPofo982m2yF;
            this.ForEach_GnBdTyYNi4eMXWXUNJYvJg = ForEach_GnBdTyYNi4eMXWXUNJYvJg;
            this.UIRow_CFnPVvjF1riLbZ1lxqmWDv = UIRow_CFnPVvjF1riLbZ1lxqmWDv;
            // Transform, processor-settings, ID and drawer nodes are handled like every other node
            // reference. They are stored as given and compared only by identity in the immutable
            // branch.
            this.Transform_OdHRqt2H41EPY6uaDsekWg = Transform_OdHRqt2H41EPY6uaDsekWg;
            this.StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA = StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA;
            this.ID_K1gE5nhvvrtPW9xpwhOb7p = ID_K1gE5nhvvrtPW9xpwhOb7p;
            this.MyToggleDrawer_UOM14srOcntLhArQlrcXRb = MyToggleDrawer_UOM14srOcntLhArQlrcXRb;
            // This field holds an instance of the nested If_1 type of this class. It is treated
            // like the other node fields: reference-compared in the immutable branch and simply
            // replaced here.
            this.__if_UklBV9zJMESLGIwFYDrRck = __if_UklBV9zJMESLGIwFYDrRck;
            this.Flexible_HWdJVFWDOTHQG3upG7d5Nk = Flexible_HWdJVFWDOTHQG3upG7d5Nk;
            this.Flexible_GyVLPijJtLHM038dx0kccb = Flexible_GyVLPijJtLHM038dx0kccb;
            // Returning this keeps the signature uniform with the immutable branch. A caller can
            // always assign the result back without checking which mode ran. In mutable mode the
            // returned reference is the same object the method was called on, now holding the new
            // field values.
            return this;
        }
    }
}
