/*
 * Builds the starting state of MainUI_VAFmnhqspXqQGKF3kCLCuj in one pass. It opens a Skia renderer
 * window, styles that window with SetWindowState and makes it top-most, then creates the Elementa
 * widgets, layout, style sheet, reactive ForEach nodes and UIRow rows. Data flows one way.
 * Instance fields are read first: the six __slot strings, __Bounds110, __Border_Style111 and the
 * pin-group field. The window form then passes from the renderer into SetWindowState, and every
 * created object ends up as an argument to __WITH__, whose result is returned. Each node gets its
 * own child NodeContext derived from the incoming context, and the window has to exist before
 * SetWindowState runs because its form is an input there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;

#pragma warning disable CS1591

namespace _MergeVLDocs_.Main
{
	public partial class MainUI_VAFmnhqspXqQGKF3kCLCuj
	{
		/// <summary>
		/// Takes the parent NodeContext, from which every child context below is derived. It
		/// returns what __WITH__ builds from the created nodes, a fixed 0f, default observables and
		/// default spreads. The SetWindowState Update call and the TopMost assignment run once
		/// here, during creation.
		/// </summary>
		public MainUI_VAFmnhqspXqQGKF3kCLCuj __Create__(VL.Core.NodeContext Node_Context)
		{
    		// Throws InsufficientExecutionStackException when too little stack remains, so a deep
    		// chain of nested Create calls fails with a clear exception before the nested
    		// constructors can overflow the stack.
    		System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
    		// The six __slot fields are copied into locals up front. Despite the local names they
    		// are plain strings, and each one is passed to exactly one
    		// UIRow_NproRfRmUf4NV7695ObMi3.Create call: this one to __local_node___16, the next
    		// three to ___17 through ___19, the last two to ___23 and ___25.
    		string __local_spread__ = __slot_M7XnZ4D7jfaLFnL2Q1YOjy;
    		string __local_spread___0 = __slot_QbSpy7n2cWgMEjpoFQaR2T;
    		string __local_spread___1 = __slot_N4JL8yDS2KoMpQV3QDDcZ7;
    		string __local_spread___2 = __slot_TuZ4BVSgo1OQH8cmJL0yGW;
    		string __local_spread___3 = __slot_Q0JBoDVcA4jOllO93xjfew;
    		string __local_spread___4 = __slot_DBPpFsjpNH5NmTHt7x3ZsS;
    		// The initial bounds come from the __Bounds110 field. Together with the next two flags
    		// (active true, clearBackground false), they are the leading Renderer.Create
    		// arguments.
    		System.Drawing.Rectangle __local_bounds = __Bounds110;
    		bool __local_active = true;
    		bool __local_clearBackground = false;
    		// Every child context uses the same first identifier, a different second identifier, a
    		// distinct number and the __WITNESS__ type. In this method the numbers rise from one
    		// call to the next, and each node below gets its own identifier pair.
    		VL.Core.NodeContext __local_nodeContext = Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Cns6adPgGMGL1SwHikrDbi", 26598u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__));
    		// The renderer is created with enabled set to false, passed as the last
    		// Renderer.Create argument.
    		bool __local_enabled = false;
    		// Renderer.Create takes the bounds, the two flags, the dedicated context and enabled,
    		// in that order. Its instance is the source of the window that SetWindowState later
    		// adjusts.
    		_VL_Skia_.Graphics.Skia.Renderer_QlNiVe8Z1csQJ3UtbvM2IC __local_node = _VL_Skia_.Graphics.Skia.Renderer_QlNiVe8Z1csQJ3UtbvM2IC.Create(__local_bounds, __local_active, __local_clearBackground, __local_nodeContext, __local_enabled);
    		VL.Skia.SkiaRenderer __local_form;
    		// GetForm returns the renderer node and, through the out parameter, its SkiaRenderer
    		// window. The returned node, not __local_node, is the one handed on to __WITH__.
    		_VL_Skia_.Graphics.Skia.Renderer_QlNiVe8Z1csQJ3UtbvM2IC __microverseNode = __local_node.GetForm(out __local_form);
    		// SetWindowState is created here but only updated further down, once both the form and
    		// the chosen text exist.
    		_VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK __local_node___0 = _VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "OqSIzKwodsaOEADFjCycg5", 26708u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		// Convert.ToInt32 maps the export flag to 0 for false or 1 for true, and Switch below
    		// uses that number as an index.
    		int __local_value = System.Convert.ToInt32(VL.App.AppState.IsExported);
    		// The two entries sit at indices 0 and 1, so their order matters. Index 0 is the text
    		// used when the app is not exported, and index 1 the text used when it is.
    		string __local_LeftValue = "merge (under development)";
    		string __local_RightValue = "merge";
    		// The builder is obtained from the existing __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT
    		// field with a capacity of 2, matching the two Add calls that follow.
    		VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>(this.__pin_group_Input_CKtWcPEctAMN1xEhQo1DsT, 2);
    		__pin_group_Input_CKtWcPEctAMN1xEhQo1DsT.Add(__local_LeftValue);
    		__pin_group_Input_CKtWcPEctAMN1xEhQo1DsT.Add(__local_RightValue);
    		// Commit turns the two added strings into a spread. That spread feeds Switch here and
    		// is passed again as an argument to __WITH__.
    		VL.Lib.Collections.Spread<string> __local_spread___5 = __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT.Commit();
    		string __local_Output_DxmfTFF1lC4PqwjYbvzyvT;
    		// Switch takes the spread entry at __local_value. For example, an exported app has
    		// value 1 and yields "merge", while a run that is not exported has value 0 and yields
    		// "merge (under development)".
    		_CoreLibBasics_.Control._Operations_.Switch<string, MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__>(__local_value, __local_spread___5, out __local_Output_DxmfTFF1lC4PqwjYbvzyvT);
    		// The border style comes from the __Border_Style111 field. The next three values
    		// enable the update, request the Normal window state and let the window location be
    		// affected.
    		System.Windows.Forms.FormBorderStyle __local_formBorderStyle = __Border_Style111;
    		bool __local_enabled___0 = true;
    		System.Windows.Forms.FormWindowState __local_value___0 = System.Windows.Forms.FormWindowState.Normal;
    		bool __local_affectWindowLocation = true;
    		// The SkiaRenderer is cast to System.Windows.Forms.Form, which throws
    		// InvalidCastException if the renderer is not a Form. The text picked by Switch goes
    		// in as the second argument, and the resulting form comes back through the out
    		// parameter.
    		_VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK __microverseNode___0 = __local_node___0.Update((System.Windows.Forms.Form)__local_form, __local_Output_DxmfTFF1lC4PqwjYbvzyvT, __local_formBorderStyle, __local_enabled___0, __local_value___0, __local_affectWindowLocation, out System.Windows.Forms.Form __local_form___0);
    		bool __local_value___1 = true;
    		// Setting TopMost on the form returned by Update keeps the window above windows that
    		// are not top-most.
    		__local_form___0.TopMost = __local_value___1;
    		// Each Create from here on takes only its child context. The resulting nodes are
    		// stored in locals and passed to __WITH__ in the order they are created.
    		_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl __local_node___1 = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "NeyCo7sJlv4Q1RPuKK3n5H", 26893u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		_VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_OOzuo9zQlCtM4QzFUfgTJt __local_node___2 = _VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_OOzuo9zQlCtM4QzFUfgTJt.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "DhwuoPix5fVFRc1UyQ1Fz6", 26969u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___3 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "DmE2wcCETlDJmhmxAtO4Z0", 27225u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		// MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck is created among the widgets and passed to
    		// __WITH__ in the same positional run as them.
    		MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck __local_node___4 = MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "LLhHfBLX5TOSzCSjwjn9As", 27518u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___5 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "PBBqGWdZAw5DuBfLKt4HCh", 27738u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		VL.Core.NodeContext __local_nodeContext___0 = Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "KiDtJUbezIHIYhJRZh4ly9", 27893u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__));
    		// StackY starts with the default IComponent_I sequence rather than real children, so
    		// no components are attached to it at creation.
    		System.Collections.Generic.IEnumerable<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __local_children = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
    		// Like the renderer, StackY gets its context from a separate local, and it also
    		// receives the children argument built just above.
    		_VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Spectral_OFYX4AkgjMRNn0PcurgiXv __local_node___6 = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Spectral_OFYX4AkgjMRNn0PcurgiXv.Create(__local_nodeContext___0, __local_children);
    		VL.Lib.Reactive.ForEach<object, bool, P4MergeJob_R> __local_Observable;
    		// Create_H returns each ForEach through an out parameter, and the three type arguments
    		// fix its item types, here object, bool and P4MergeJob_R. This method creates one
    		// ForEach for P4MergeJob_R and one for VLMergeJob_R, four for OpenVLFileJob_R, six for
    		// P4DiffJob_R, two with string and Config_C, and two with bool and bool.
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, P4MergeJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "NTQPCfWCKPPMSoke91d7R5", 28275u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable);
    		VL.Lib.Reactive.ForEach<object, bool, VLMergeJob_R> __local_Observable___0;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, VLMergeJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "OZUSKQ8yC2VPOFE6uRwfHA", 28470u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___0);
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___7 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "AErym97zsr7NfjvyoCXJVw", 28671u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___8 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "DXq09KfDsiODf9xs40mGyJ", 28788u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		VL.Lib.Reactive.ForEach<object, bool, OpenVLFileJob_R> __local_Observable___1;
    		// The four OpenVLFileJob_R ForEach nodes share one type but each has its own context,
    		// so they are separate instances that differ only by position in the __WITH__ call.
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, OpenVLFileJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "CA0z7km9QrcQwAT2e3mQUw", 28977u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___1);
    		VL.Lib.Reactive.ForEach<object, bool, OpenVLFileJob_R> __local_Observable___2;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, OpenVLFileJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Vc65zUOgbcaTMhvgohZ5yr", 29162u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___2);
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___9 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Ekmg2Dbxh2wWOA6ijT4Qua", 29380u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___10 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "KYX88OyfihpCPMcW5xbBx5", 29492u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		VL.Lib.Reactive.ForEach<object, bool, OpenVLFileJob_R> __local_Observable___3;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, OpenVLFileJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Q54BnJWYfYqLGaPP1OHhlu", 29600u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___3);
    		VL.Lib.Reactive.ForEach<object, bool, OpenVLFileJob_R> __local_Observable___4;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, OpenVLFileJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "DJbnkoL998RPk5DxnilLe7", 29774u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___4);
    		VL.Lib.Reactive.ForEach<object, string, Config_C> __local_Observable___5;
    		// Here Config_C is paired with string rather than bool, as it is again in
    		// __local_Observable___11.
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, string, Config_C>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "PNlxe5IbNYmCsxtEWgEhpT", 29987u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___5);
    		// Two Toggle widgets are created here. Together with the twelve Bang and two
    		// PathDialog widgets in this method, they make up the Elementa widget set handed to
    		// __WITH__.
    		_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr __local_node___11 = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "DdbY4D6OTa7En0QhEN7s0T", 30532u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr __local_node___12 = _VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "CCpDk3zXRc4ZGbuZ43a1iY", 30760u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		VL.Lib.Reactive.ForEach<object, bool, bool> __local_Observable___6;
    		// Both bool-to-bool ForEach nodes are created back to back and passed to __WITH__ in
    		// this same order, right after the two Toggle widgets.
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, bool>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "GU0Lobh9tE9GsnWwGt8Ca2", 30979u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___6);
    		VL.Lib.Reactive.ForEach<object, bool, bool> __local_Observable___7;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, bool>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "FfG5TLpi8nROnbCTkxG3y4", 31174u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___7);
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___13 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "QW7ah2QxLJZV7ftTab68FU", 31516u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> __local_Observable___8;
    		// This is the first of six P4DiffJob_R ForEach nodes. Each gets a distinct context, so
    		// they are separate instances even though their types match.
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, P4DiffJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "VyhZwiQD2bDVI0LOj7AV0m", 31704u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___8);
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___14 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "TD9aHzgs0uLLnNfbOrU3Bn", 32009u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___15 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "KYF0WiNQWJOCZdBgKc25Hg", 32158u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> __local_Observable___9;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, P4DiffJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "MR5Ga1DfNENVxzRHmEde6o", 32311u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___9);
    		VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> __local_Observable___10;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, P4DiffJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Vb5tUG8O1sOEno7y15O5NE", 32593u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___10);
    		// Each UIRow_NproRfRmUf4NV7695ObMi3 receives one of the slot strings read at the
    		// start. Changing a __slot field affects only the row created from it.
    		UIRow_NproRfRmUf4NV7695ObMi3 __local_node___16 = UIRow_NproRfRmUf4NV7695ObMi3.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "KBxbi8Ua2GKLEtmzWuqinH", 32892u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), __local_spread__);
    		UIRow_NproRfRmUf4NV7695ObMi3 __local_node___17 = UIRow_NproRfRmUf4NV7695ObMi3.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "AA4q6bDbE6RQx8kHD0qlP3", 32977u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), __local_spread___0);
    		UIRow_NproRfRmUf4NV7695ObMi3 __local_node___18 = UIRow_NproRfRmUf4NV7695ObMi3.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "DQoNYPeqviOIuJurh13sUN", 33079u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), __local_spread___1);
    		UIRow_NproRfRmUf4NV7695ObMi3 __local_node___19 = UIRow_NproRfRmUf4NV7695ObMi3.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Vi3sckVkk24ZVWp6HiLjTz", 33172u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), __local_spread___2);
    		// This second PathDialog is created from its own context and passed to __WITH__
    		// directly after the fourth UIRow.
    		_VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_OOzuo9zQlCtM4QzFUfgTJt __local_node___20 = _VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_OOzuo9zQlCtM4QzFUfgTJt.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "AwlqKKxRyDTMLcLyJli5rp", 33280u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		VL.Lib.Reactive.ForEach<object, string, Config_C> __local_Observable___11;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, string, Config_C>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "ObeTnsQbHj6OB8gmYNgxE9", 33728u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___11);
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___21 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "MQBa3JBONRUDm2MLljFMDh", 34019u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___22 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "OStGe1tvt2eWboIYGVUfSH", 34096u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> __local_Observable___12;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, P4DiffJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "FLGuqvP5qlqITY7rV5U19Y", 34217u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___12);
    		VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> __local_Observable___13;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, P4DiffJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "NYlN53etvDvVf9gtvbzErA", 34468u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___13);
    		// __local_spread___3 holds the value read from __slot_Q0JBoDVcA4jOllO93xjfew at the
    		// start of the method.
    		UIRow_NproRfRmUf4NV7695ObMi3 __local_node___23 = UIRow_NproRfRmUf4NV7695ObMi3.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "HwSGqCHPZLJNZSg397ADKe", 34789u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), __local_spread___3);
    		_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G __local_node___24 = _VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "HpulfWlzo7nPofo982m2yF", 34920u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> __local_Observable___14;
    		_VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, bool, P4DiffJob_R>(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "GnGvOxYGd1mRSTGJIJFgBa", 35011u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), out __local_Observable___14);
    		// The last UIRow uses __local_spread___4, read from __slot_DBPpFsjpNH5NmTHt7x3ZsS.
    		UIRow_NproRfRmUf4NV7695ObMi3 __local_node___25 = UIRow_NproRfRmUf4NV7695ObMi3.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "CFyGQlvV1dcCgX3wykeMYv", 35215u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)), __local_spread___4);
    		// The Skia Transform node follows the last UIRow and keeps that position in the
    		// __WITH__ argument list.
    		_VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk __local_node___26 = _VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "OdMDam7O58OLK2mzAngiKp", 35317u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		// The processor settings and ID_C components come next, passed to __WITH__ just before
    		// MyToggleDrawer_C.
    		_VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings_C __local_node___27 = _VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings_C.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "HU9gFzMUuKyEqezwnhY3hZ", 35577u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		_VL_Elementa_Component_Common_.Elementa.Component.ID_C __local_iD_C = _VL_Elementa_Component_Common_.Elementa.Component.ID_C.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "K1tJ1gxkianUI9bpytWf0c", 35832u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		// In the __WITH__ call, a null argument sits between MyToggleDrawer_C and the first
    		// Flexible_C.
    		MyToggleDrawer_C __local_myToggleDrawer_C = MyToggleDrawer_C.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "UOT46tiEzulAdIhMzbkHNb", 35943u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		// The two Flexible_C components come from different contexts, so they are separate
    		// instances. They are the final two arguments to __WITH__.
    		_VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C __local_flexible_C = _VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "HWaSDYQLEABYO0xlT0h0Hf", 36352u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		_VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C __local_flexible_C___0 = _VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C.Create(Node_Context.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "GyYWNlsGcOHN223hp6egsl", 36420u, typeof(MainUI_VAFmnhqspXqQGKF3kCLCuj.__WITNESS__)));
    		// __WITH__ takes values by position. First comes 0f, then default observables in the
    		// same counts as the ForEach nodes above: one VLMergeJob_R, one P4MergeJob_R, four
    		// OpenVLFileJob_R and six P4DiffJob_R. After those come a default rectangle, the
    		// committed two-string spread, a run of default spreads, and finally the created nodes
    		// in creation order. Many neighbours share a type, such as the Bang widgets or the
    		// P4DiffJob_R ForEach nodes, so swapping two of them still compiles but sends each
    		// node into the other's parameter. Keep this order in step with __WITH__'s parameter
    		// list.
    		return __WITH__(0f, _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<VLMergeJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<P4MergeJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<OpenVLFileJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<OpenVLFileJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<OpenVLFileJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<OpenVLFileJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<P4DiffJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<P4DiffJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<P4DiffJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<P4DiffJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<P4DiffJob_R>(), _VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<P4DiffJob_R>(), _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault(), __local_spread___5, _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), __microverseNode, __microverseNode___0, __local_node___1, __local_node___2, __local_node___3, __local_node___4, __local_node___5, __local_node___6, __local_Observable, __local_Observable___0, __local_node___7, __local_node___8, __local_Observable___1, __local_Observable___2, __local_node___9, __local_node___10, __local_Observable___3, __local_Observable___4, __local_Observable___5, __local_node___11, __local_node___12, __local_Observable___6, __local_Observable___7, __local_node___13, __local_Observable___8, __local_node___14, __local_node___15, __local_Observable___9, __local_Observable___10, __local_node___16, __local_node___17, __local_node___18, __local_node___19, __local_node___20, __local_Observable___11, __local_node___21, __local_node___22, __local_Observable___12, __local_Observable___13, __local_node___23, __local_node___24, __local_Observable___14, __local_node___25, __local_node___26, __local_node___27, __local_iD_C, __local_myToggleDrawer_C, null, __local_flexible_C, __local_flexible_C___0);
		}
	}
}
