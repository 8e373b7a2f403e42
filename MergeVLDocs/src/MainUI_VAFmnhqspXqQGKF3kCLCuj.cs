/*
 * Creates a VL object by passing its node context and identity to the VLObject base constructor,
 * then storing every other argument in the member of the same name. Those arguments form groups:
 * thirteen state slots (one float and twelve observables of job result types), a Bounds rectangle,
 * pin-group spreads of strings, floats, components, processor settings and elements, and child
 * node instances such as a renderer, widgets, ForEach regions and UIRow rows. Every one of them is
 * optional, so an instance built from context and identity alone starts with zero or null in all
 * of these members. No argument is checked, converted or acted on as it comes in.
 */
using System;
using VL.Core;
using VL.Lib.Reactive;
using Stride.Core.Mathematics;


namespace _MergeVLDocs_.Main
{
    public partial class MainUI_VAFmnhqspXqQGKF3kCLCuj : VLObject, IDisposable
    {
        /// <summary>
        /// Only the first two parameters are required. The rest default to 0 for the float, null
        /// for observables, spreads and node instances, and an all-zero rectangle for Bounds.
        /// Positional arguments bind in declaration order, and many neighbouring parameters share a
        /// type, such as the runs of IComponent_I spreads and P4DiffJob_R observables. Reordering
        /// parameters here would therefore still compile at positional call sites while silently
        /// changing which member gets which value. Named arguments avoid that.
        /// </summary>
        public MainUI_VAFmnhqspXqQGKF3kCLCuj(NodeContext __context__, 
                      uint __identity__, 
                      float __slot_HhsrdhfjYzaMulNxfQjOjd = default(float), 
                      System.IObservable< VLMergeJob_R > __slot_GuCx0rlqYToLjv4cWCN3zO = default(System.IObservable< VLMergeJob_R >), 
                      System.IObservable< P4MergeJob_R > __slot_BuTV61hV4bUOG7rJ54goBD = default(System.IObservable< P4MergeJob_R >), 
                      System.IObservable< OpenVLFileJob_R > __slot_QJsQKae1dBZP5L0o1ettXM = default(System.IObservable< OpenVLFileJob_R >), 
                      System.IObservable< OpenVLFileJob_R > __slot_HLLKfBWXh3oQSqCGL6brQG = default(System.IObservable< OpenVLFileJob_R >), 
                      System.IObservable< OpenVLFileJob_R > __slot_H8tAuPIqMymNhpxOiVs5aF = default(System.IObservable< OpenVLFileJob_R >), 
                      System.IObservable< OpenVLFileJob_R > __slot_DuPxyxWRyDIN7cdxO62enV = default(System.IObservable< OpenVLFileJob_R >), 
                      System.IObservable< P4DiffJob_R > __slot_NbWjEdZHa8mLea6IPlsxKm = default(System.IObservable< P4DiffJob_R >), 
                      System.IObservable< P4DiffJob_R > __slot_SWenuP7gHWGQXuL4eJyp0N = default(System.IObservable< P4DiffJob_R >), 
                      System.IObservable< P4DiffJob_R > __slot_Nrs9kxigcy4QbV1kSZNE08 = default(System.IObservable< P4DiffJob_R >), 
                      System.IObservable< P4DiffJob_R > __slot_QWKkeM6mWjDPSw9T6NK1ad = default(System.IObservable< P4DiffJob_R >), 
                      System.IObservable< P4DiffJob_R > __slot_LT3BhV4Ix6SNH1ZupBExKx = default(System.IObservable< P4DiffJob_R >), 
                      System.IObservable< P4DiffJob_R > __slot_QzbfIQnjGifNbnmtU6JK32 = default(System.IObservable< P4DiffJob_R >), 
                      RectangleF Bounds = default(RectangleF), 
                      VL.Lib.Collections.Spread< System.String > __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I > __pin_group_Component_Processor_Settings_NecKz2dHip3L4XNsCY7t4Z = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_DhvlbXus1fWMSh9DqI7Vt7 = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_DmO0yiJBLaIPwmepRrH6A1 = null, 
                      VL.Lib.Collections.Spread< System.String > __pin_group_Input_Vro7PlMoHMfNmSS5MI4Bi1 = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_PBIhZSaYTz6MdPyAZr1QLu = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > __pin_group_Input_Hgm2atpV1sEQRo6WWxIclm = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > __pin_group_Input_Bq3qboLS0TFNRAC0tswgsM = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_AErym97zsr7NfjvyoCXJVw = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_DXl93RvPqhROt2fu25jIaB = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > __pin_group_Input_Viwd0GEoYhvQRXbKCbPqnu = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_Ekxy9Whri3zMBD2krM9Ixf = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_KYE99DofvnqOJIcT3mhDb0 = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_DdiA3C1VAt0Lx1GlOQ4m0W = null, 
                      VL.Lib.Collections.Spread< System.String > __pin_group_Input_Btk48DK4oVSQZmDb4vi6lA = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > __pin_group_Input_J9mT7eBYbhRNB9TE7w0zVw = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_CCqDm2dLCa1QMboE76q6jX = null, 
                      VL.Lib.Collections.Spread< System.String > __pin_group_Input_IjyfjtXJmHvNiwdfgaBdBi = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_QW7cy2FpCGHP6trRfp71YS = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > __pin_group_Input_ESi8CL5MiWZLeP3vWT5IEg = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_TD6kYzom9aYPgJasViU6Gp = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_KYC6TqIFVVJQMkIpAz03Bt = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_AwxfWHdZhCYQZmAwVtt7oy = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > __pin_group_Input_IeQBlBnwstpOp7yUUZ6GBT = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_MQZa3BILVRLNs1YRehXTRp = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_OShGv5gsl3bLgiHSNFFmWO = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > __pin_group_Input_U77xl5Mo1R0Osid0ndwrWo = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_HpulfWlzo7nPofo982m2yF = null, 
                      VL.Lib.Collections.Spread< System.Single > __pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye = null, 
                      VL.Lib.Collections.Spread< System.Single > __pin_group_Input_QqGIeE6uUgHNgpShRuBH74 = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Input_KOwBOOab2vMLPzMzNuscPR = null, 
                      VL.Lib.Collections.Spread< _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX = null, 
                      _VL_Skia_.Graphics.Skia.Renderer_QlNiVe8Z1csQJ3UtbvM2IC Renderer_Cna9xeQdAVVO9JrUeocMgp = null, 
                      _VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK SetWindowState_OqAUeLefgwbLMLZPeJfvk2 = null, 
                      _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl Elementa_NecKz2dHip3L4XNsCY7t4Z = null, 
                      _VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_OOzuo9zQlCtM4QzFUfgTJt PathDialog_DhvlbXus1fWMSh9DqI7Vt7 = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_DmO0yiJBLaIPwmepRrH6A1 = null, 
                      MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_PBIhZSaYTz6MdPyAZr1QLu = null, 
                      _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Spectral_OFYX4AkgjMRNn0PcurgiXv StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5 = null, 
                      ForEach<System.Object, System.Boolean, P4MergeJob_R> ForEach_NTQPCfWCKPPMSoke91d7R5 = null, 
                      ForEach<System.Object, System.Boolean, VLMergeJob_R> ForEach_OZZFJF8fQ6ONZYI0oIdfGA = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_AErym97zsr7NfjvyoCXJVw = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_DXl93RvPqhROt2fu25jIaB = null, 
                      ForEach<System.Object, System.Boolean, OpenVLFileJob_R> ForEach_CA0r5pm4WfwMuXI8f0nXSn = null, 
                      ForEach<System.Object, System.Boolean, OpenVLFileJob_R> ForEach_Vc89aHZdnkqOIaxymrM9jn = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_Ekxy9Whri3zMBD2krM9Ixf = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_KYE99DofvnqOJIcT3mhDb0 = null, 
                      ForEach<System.Object, System.Boolean, OpenVLFileJob_R> ForEach_Q58XfNZGtOvPPgHN8LAjys = null, 
                      ForEach<System.Object, System.Boolean, OpenVLFileJob_R> ForEach_DJuojuT702ONu2RswptIv2 = null, 
                      ForEach<System.Object, System.String, Config_C> ForEach_PNqlw8AwUShNzdjYUcNadS = null, 
                      _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr Toggle_DdiA3C1VAt0Lx1GlOQ4m0W = null, 
                      _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr Toggle_CCqDm2dLCa1QMboE76q6jX = null, 
                      ForEach<System.Object, System.Boolean, System.Boolean> ForEach_GU7Arcw6tI2OsuDrJt6Ur1 = null, 
                      ForEach<System.Object, System.Boolean, System.Boolean> ForEach_FfC6WZvs0fCLagQJtqR1e5 = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_QW7cy2FpCGHP6trRfp71YS = null, 
                      ForEach<System.Object, System.Boolean, P4DiffJob_R> ForEach_VyuFspCI0uYMD1XGp6II5y = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_TD6kYzom9aYPgJasViU6Gp = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_KYC6TqIFVVJQMkIpAz03Bt = null, 
                      ForEach<System.Object, System.Boolean, P4DiffJob_R> ForEach_MR5Eh6MpTCINwnLAkNgb7e = null, 
                      ForEach<System.Object, System.Boolean, P4DiffJob_R> ForEach_Vb4jJA3D8eDLoa7n93H9FY = null, 
                      UIRow_NproRfRmUf4NV7695ObMi3 UIRow_KBxbi8Ua2GKLEtmzWuqinH = null, 
                      UIRow_NproRfRmUf4NV7695ObMi3 UIRow_AA0u7xYaF5QQd6fSS3jlZ1 = null, 
                      UIRow_NproRfRmUf4NV7695ObMi3 UIRow_DQmITRpsxwUNaYjol77oZZ = null, 
                      UIRow_NproRfRmUf4NV7695ObMi3 UIRow_Vi7etkKqa01PAIg2QzWgEs = null, 
                      _VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_OOzuo9zQlCtM4QzFUfgTJt PathDialog_AwxfWHdZhCYQZmAwVtt7oy = null, 
                      ForEach<System.Object, System.String, Config_C> ForEach_ObuXrfTnGw2PP9olYReoE8 = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_MQZa3BILVRLNs1YRehXTRp = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_OShGv5gsl3bLgiHSNFFmWO = null, 
                      ForEach<System.Object, System.Boolean, P4DiffJob_R> ForEach_FLUxtdP7bjkLWQ8eY5P66J = null, 
                      ForEach<System.Object, System.Boolean, P4DiffJob_R> ForEach_NYrD84kzvFmPc1qpndsQdO = null, 
                      UIRow_NproRfRmUf4NV7695ObMi3 UIRow_HwSGqCHPZLJNZSg397ADKe = null, 
                      _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_HpulfWlzo7nPofo982m2yF = null, 
                      ForEach<System.Object, System.Boolean, P4DiffJob_R> ForEach_GnBdTyYNi4eMXWXUNJYvJg = null, 
                      UIRow_NproRfRmUf4NV7695ObMi3 UIRow_CFnPVvjF1riLbZ1lxqmWDv = null, 
                      _VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk Transform_OdHRqt2H41EPY6uaDsekWg = null, 
                      _VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings_C StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA = null, 
                      _VL_Elementa_Component_Common_.Elementa.Component.ID_C ID_K1gE5nhvvrtPW9xpwhOb7p = null, 
                      MyToggleDrawer_C MyToggleDrawer_UOM14srOcntLhArQlrcXRb = null, 
                      If_1 __if_UklBV9zJMESLGIwFYDrRck = null, 
                      _VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C Flexible_HWdJVFWDOTHQG3upG7d5Nk = null, 
                      _VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C Flexible_GyVLPijJtLHM038dx0kccb = null)
              : base(__context__, __identity__)
        {
            // Each assignment needs the this. prefix because the parameter has the same name as
            // the member. Without the prefix the parameter would be assigned to itself and the
            // member would keep its default. The base constructor has already run by this point,
            // so it sees none of these values.
            this.__slot_HhsrdhfjYzaMulNxfQjOjd = __slot_HhsrdhfjYzaMulNxfQjOjd;
            // The VLMergeJob_R and P4MergeJob_R observables are only stored, never subscribed to
            // here, so building the object does not by itself start receiving any job result.
            this.__slot_GuCx0rlqYToLjv4cWCN3zO = __slot_GuCx0rlqYToLjv4cWCN3zO;
            this.__slot_BuTV61hV4bUOG7rJ54goBD = __slot_BuTV61hV4bUOG7rJ54goBD;
            // Four slots share the type IObservable of OpenVLFileJob_R. Swapping two of these
            // arguments compiles without complaint and only changes which member holds which
            // stream.
            this.__slot_QJsQKae1dBZP5L0o1ettXM = __slot_QJsQKae1dBZP5L0o1ettXM;
            this.__slot_HLLKfBWXh3oQSqCGL6brQG = __slot_HLLKfBWXh3oQSqCGL6brQG;
            this.__slot_H8tAuPIqMymNhpxOiVs5aF = __slot_H8tAuPIqMymNhpxOiVs5aF;
            this.__slot_DuPxyxWRyDIN7cdxO62enV = __slot_DuPxyxWRyDIN7cdxO62enV;
            // Six slots share the type IObservable of P4DiffJob_R, so the same swap hazard
            // applies. Together with the float and the other six observables, this makes thirteen
            // slot members in all.
            this.__slot_NbWjEdZHa8mLea6IPlsxKm = __slot_NbWjEdZHa8mLea6IPlsxKm;
            this.__slot_SWenuP7gHWGQXuL4eJyp0N = __slot_SWenuP7gHWGQXuL4eJyp0N;
            this.__slot_Nrs9kxigcy4QbV1kSZNE08 = __slot_Nrs9kxigcy4QbV1kSZNE08;
            this.__slot_QWKkeM6mWjDPSw9T6NK1ad = __slot_QWKkeM6mWjDPSw9T6NK1ad;
            this.__slot_LT3BhV4Ix6SNH1ZupBExKx = __slot_LT3BhV4Ix6SNH1ZupBExKx;
            this.__slot_QzbfIQnjGifNbnmtU6JK32 = __slot_QzbfIQnjGifNbnmtU6JK32;
            // RectangleF is a struct, so Bounds holds a copy of the caller's value, and later
            // changes to the caller's variable do not reach it. Without an argument it is the
            // rectangle whose position and size are all zero.
            this.Bounds = Bounds;
            // Each pin-group spread is stored as the reference passed in, with no copy and no null
            // check. A null argument, which is also the default, leaves the member null rather
            // than an empty spread.
            this.__pin_group_Input_CKtWcPEctAMN1xEhQo1DsT = __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT;
            // The processor-settings group holds IProcessorSettings_I items. The other spread
            // groups hold String, IComponent_I, IElementum_I or Single items.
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
            // Two pin groups hold Single values. Like the rest, they are kept exactly as given,
            // with no range or length check.
            this.__pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye = __pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye;
            this.__pin_group_Input_QqGIeE6uUgHNgpShRuBH74 = __pin_group_Input_QqGIeE6uUgHNgpShRuBH74;
            this.__pin_group_Input_KOwBOOab2vMLPzMzNuscPR = __pin_group_Input_KOwBOOab2vMLPzMzNuscPR;
            this.__pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX = __pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX;
            // From here on the arguments are child node instances. Each reference is stored as-is,
            // so this object and the caller point at the same instances, and a null argument
            // leaves that child unset.
            this.Renderer_Cna9xeQdAVVO9JrUeocMgp = Renderer_Cna9xeQdAVVO9JrUeocMgp;
            this.SetWindowState_OqAUeLefgwbLMLZPeJfvk2 = SetWindowState_OqAUeLefgwbLMLZPeJfvk2;
            // Several child members share a name suffix with a pin-group member above, for example
            // Elementa_NecKz2dHip3L4XNsCY7t4Z and
            // __pin_group_Component_Processor_Settings_NecKz2dHip3L4XNsCY7t4Z. This constructor
            // does not link such pairs; it only stores both.
            this.Elementa_NecKz2dHip3L4XNsCY7t4Z = Elementa_NecKz2dHip3L4XNsCY7t4Z;
            this.PathDialog_DhvlbXus1fWMSh9DqI7Vt7 = PathDialog_DhvlbXus1fWMSh9DqI7Vt7;
            this.Bang_DmO0yiJBLaIPwmepRrH6A1 = Bang_DmO0yiJBLaIPwmepRrH6A1;
            this.MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa = MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa;
            this.Bang_PBIhZSaYTz6MdPyAZr1QLu = Bang_PBIhZSaYTz6MdPyAZr1QLu;
            this.StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5 = StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5;
            // Each ForEach member's third type argument matches one of the slot result types.
            // There is one each for P4MergeJob_R and VLMergeJob_R, four for OpenVLFileJob_R and
            // six for P4DiffJob_R, the same counts as the observable slots of those types.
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
            // This ForEach and ForEach_ObuXrfTnGw2PP9olYReoE8 take String and Config_C as their
            // last two type arguments, rather than Boolean and a job result type.
            this.ForEach_PNqlw8AwUShNzdjYUcNadS = ForEach_PNqlw8AwUShNzdjYUcNadS;
            this.Toggle_DdiA3C1VAt0Lx1GlOQ4m0W = Toggle_DdiA3C1VAt0Lx1GlOQ4m0W;
            this.Toggle_CCqDm2dLCa1QMboE76q6jX = Toggle_CCqDm2dLCa1QMboE76q6jX;
            // These two ForEach members take Boolean for both their second and third type
            // arguments.
            this.ForEach_GU7Arcw6tI2OsuDrJt6Ur1 = ForEach_GU7Arcw6tI2OsuDrJt6Ur1;
            this.ForEach_FfC6WZvs0fCLagQJtqR1e5 = ForEach_FfC6WZvs0fCLagQJtqR1e5;
            this.Bang_QW7cy2FpCGHP6trRfp71YS = Bang_QW7cy2FpCGHP6trRfp71YS;
            this.ForEach_VyuFspCI0uYMD1XGp6II5y = ForEach_VyuFspCI0uYMD1XGp6II5y;
            this.Bang_TD6kYzom9aYPgJasViU6Gp = Bang_TD6kYzom9aYPgJasViU6Gp;
            this.Bang_KYC6TqIFVVJQMkIpAz03Bt = Bang_KYC6TqIFVVJQMkIpAz03Bt;
            this.ForEach_MR5Eh6MpTCINwnLAkNgb7e = ForEach_MR5Eh6MpTCINwnLAkNgb7e;
            this.ForEach_Vb4jJA3D8eDLoa7n93H9FY = ForEach_Vb4jJA3D8eDLoa7n93H9FY;
            // Six UIRow_NproRfRmUf4NV7695ObMi3 members are stored in all: these four, plus
            // UIRow_HwSGqCHPZLJNZSg397ADKe and UIRow_CFnPVvjF1riLbZ1lxqmWDv further down.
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
            this.Transform_OdHRqt2H41EPY6uaDsekWg = Transform_OdHRqt2H41EPY6uaDsekWg;
            this.StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA = StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA;
            this.ID_K1gE5nhvvrtPW9xpwhOb7p = ID_K1gE5nhvvrtPW9xpwhOb7p;
            this.MyToggleDrawer_UOM14srOcntLhArQlrcXRb = MyToggleDrawer_UOM14srOcntLhArQlrcXRb;
            // The If_1 member is stored the same way as the node instances and is also null by
            // default.
            this.__if_UklBV9zJMESLGIwFYDrRck = __if_UklBV9zJMESLGIwFYDrRck;
            this.Flexible_HWdJVFWDOTHQG3upG7d5Nk = Flexible_HWdJVFWDOTHQG3upG7d5Nk;
            // This is the last statement. The constructor does no other work: it subscribes to
            // none of the observables and calls nothing on any stored child instance.
            this.Flexible_GyVLPijJtLHM038dx0kccb = Flexible_GyVLPijJtLHM038dx0kccb;
        }
    }
}
