/*
 * Builds a tooltip component. A TooltipBase_O969tLnJZvBQGKGdG7XnIl<object> node receives a create
 * function and an update function, and the task it exposes is installed on a
 * Taskable_AK3EJvjj3IEQDGWCsLI8Fr node whose output is returned as the component. The state passed
 * between those two functions is a nested TooltipBase_1 object, seen by TooltipBase only as
 * object. It holds a ManageProcessFixed_C<TState, T> that runs the caller's Create_In and
 * Update_In, a layout Group that wraps the resulting T, and a node that turns Tooltip_Position_In
 * into an anchor. Instances come from Create or CreateDefault, then Update is called repeatedly;
 * every step returns this or a copy through __WITH__. The private __WITNESS__ struct supplies
 * default values for the generic TooltipBase calls.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Basics.Collections;
using VL.Lib.Collections;
using _VL_Elementa_.Elementa.Overlay.ElementumOverlayRegion;
using _VL_Elementa_.Elementa.Overlay.ElementumOverlayRegion.Advanced;
using _VL_Elementa_Component_Taskable_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Utils;
using _VL_Elementa_Core_.Elementa.Overlay;
namespace _VL_Elementa_.Elementa.Component.Tooltip
{
    /// <summary>
    /// Holds three parts: the task spread last given to the Taskable node, the TooltipBase node and
    /// the Taskable node. T must implement IElementum_I so that the value made by the caller's
    /// update function can be cast to it and put into the layout group.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 171758u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "DMDTzVa6Jj0O13vYBb86A6")]
    public class Tooltip_DMDTzVa6Jj0O13vYBb86A6<TState, T> : VL.Core.VLObject, IDisposable
            where T : _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I
    {
        /// <summary>
        /// Stores the three parts as given. Omitted arguments take their type's default value, so
        /// Create and CreateDefault construct the object first and fill in the parts afterwards
        /// through __WITH__.
        /// </summary>
        public Tooltip_DMDTzVa6Jj0O13vYBb86A6(NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> __pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e = default, TooltipBase_O969tLnJZvBQGKGdG7XnIl<object> TooltipBase_Kp29Stt3RzzPmRfNjSIOSE = default, _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable_AK3EJvjj3IEQDGWCsLI8Fr Taskable_Q7UVyGpZor8MIv8SDTLU9e = default)
            : base(__context__, __identity__)
        {
            this.__pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e = __pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e;
            this.TooltipBase_Kp29Stt3RzzPmRfNjSIOSE = TooltipBase_Kp29Stt3RzzPmRfNjSIOSE;
            this.Taskable_Q7UVyGpZor8MIv8SDTLU9e = Taskable_Q7UVyGpZor8MIv8SDTLU9e;
        }

        /// <summary>
        /// Applies a set of field values keyed by name. Each field is looked up in values by its
        /// own name, with the current field passed by reference as the existing value. The three
        /// results then go through __WITH__, so the same immutable and mutable rules apply.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(__pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e), ref __pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(TooltipBase_Kp29Stt3RzzPmRfNjSIOSE), ref TooltipBase_Kp29Stt3RzzPmRfNjSIOSE), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(Taskable_Q7UVyGpZor8MIv8SDTLU9e), ref Taskable_Q7UVyGpZor8MIv8SDTLU9e));
        }

        internal Tooltip_DMDTzVa6Jj0O13vYBb86A6<TState, T> __WITH__(VL.Lib.Collections.Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> __pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e, TooltipBase_O969tLnJZvBQGKGdG7XnIl<object> TooltipBase_Kp29Stt3RzzPmRfNjSIOSE, _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable_AK3EJvjj3IEQDGWCsLI8Fr Taskable_Q7UVyGpZor8MIv8SDTLU9e)
        {
            // In an immutable context the object is never changed in place. A copy with the same
            // context and identity replaces it, so earlier holders of this reference keep the old
            // values.
            if (this.__GetContext__().IsImmutable)
            {
                // The comparison is by reference only. If all three parts are the very objects
                // already held, no copy is made and this is returned, so an unchanged update
                // allocates nothing.
                if ((object)__pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e == (object)this.__pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e && (object)TooltipBase_Kp29Stt3RzzPmRfNjSIOSE == (object)this.TooltipBase_Kp29Stt3RzzPmRfNjSIOSE && (object)Taskable_Q7UVyGpZor8MIv8SDTLU9e == (object)this.Taskable_Q7UVyGpZor8MIv8SDTLU9e)
                    return this;
                return new Tooltip_DMDTzVa6Jj0O13vYBb86A6<TState, T>(this.__GetContext__(), this.__GetIdentity__(), __pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e, TooltipBase_Kp29Stt3RzzPmRfNjSIOSE, Taskable_Q7UVyGpZor8MIv8SDTLU9e);
            }
            else
            {
                // In a mutable context the fields are overwritten and the same instance is
                // returned, so callers must use the returned reference in both cases.
                this.__pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e = __pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e;
                this.TooltipBase_Kp29Stt3RzzPmRfNjSIOSE = TooltipBase_Kp29Stt3RzzPmRfNjSIOSE;
                this.Taskable_Q7UVyGpZor8MIv8SDTLU9e = Taskable_Q7UVyGpZor8MIv8SDTLU9e;
                return this;
            }
        }

        /// <summary>
        /// Entry point that takes a node context. A fresh identity comes from NewIdentity, and
        /// __Create__ builds the child nodes.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static Tooltip_DMDTzVa6Jj0O13vYBb86A6<TState, T> Create(VL.Core.NodeContext Node_Context)
        {
            var __result__ = new Tooltip_DMDTzVa6Jj0O13vYBb86A6<TState, T>(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }

        public Tooltip_DMDTzVa6Jj0O13vYBb86A6<TState, T> __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is near its limit, which
            // stops deeply nested node creation before a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each child node gets its own sub-context, keyed by document id, element id and
            // tracing id, with __WITNESS__ as the type. The same ids appear on the matching field
            // attributes below, which ties each node to its field.
            var __21_0 = Node_Context.CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "Kp72Aui2WiiAjVmLcELRTW", 171795u, typeof(__WITNESS__));
            bool __21_1 = true;
            var __21 = TooltipBase_O969tLnJZvBQGKGdG7XnIl<object>.Create<__WITNESS__>(__21_0, __21_1);
            var __24_0 = _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable_AK3EJvjj3IEQDGWCsLI8Fr.Create(Node_Context.CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "Q7ZUrPqGdm1KKc5ULEXP4e", 172020u, typeof(__WITNESS__)));
            // The task spread starts empty; Update later replaces it with a spread of one task.
            return __WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I>(), __21, __24_0);
        }

        /// <summary>
        /// On each call, drives the TooltipBase node with a create function, an update function,
        /// Time_In, Margin_In, Close_On_Mouse_Move_In and Tooltip_Position_In. It then takes the
        /// task the node exposes, installs that task on the Taskable node and returns the Taskable
        /// output as Output_Out. The serialized defaults are 0.5 for Time_In, 0.1 for Margin_In,
        /// closing on mouse move, and TopCenter for the position.
        /// </summary>
        public Tooltip_DMDTzVa6Jj0O13vYBb86A6<TState, T> Update(System.Func<TState, System.Tuple<TState, T>> Update_In, System.Func<TState> Create_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.5", false)] float Time_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.1", false)] float Margin_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Close_On_Mouse_Move_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("TopCenter", false)] VL.Lib.Mathematics.RectangleAnchor Tooltip_Position_In, out _VL_Elementa_Core_.Elementa.Component.IComponent_I Output_Out)
        {
            var __118_0 = TooltipBase_Kp29Stt3RzzPmRfNjSIOSE.Update<__WITNESS__>(
            new System.Func<object>(()
            =>
            {
                // The create function runs with this node's context made current, so the
                // sub-contexts and identities created inside it belong to this tooltip; the using
                // block limits that to the block.
                using (this.__GetContext__().MakeCurrent())
                {
                    var __44 = ManageProcessFixed_C<TState, T>.CreateDefault();
                    var __45_0 = this.__GetContext__().CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "TDsOm9PSU6JWHWbM26biLW", 171822u, typeof(__WITNESS__));
                    var __45 = ManageProcessFixed_C<TState, T>.Create(__45_0);
                    var __57_0 = this.__GetContext__().CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "RLrbYS7vMHPSerIksNEagG", 171865u, typeof(__WITNESS__));
                    var __57 = _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu.Create(__57_0);
                    var __59_0 = this.__GetContext__().CreateSubContext("RFpVcPNN2izOKCgwQWWU6Q", "UmbmJEfN9AmRx7kj8RriWa", 171961u, typeof(__WITNESS__));
                    var __59 = UserPositionToTooltipAnchor_FMcC9ssdLSoOZjJb2ufGcQ.Create(__59_0);
                    // Builds the first state: empty component and input spreads plus the three
                    // newly created child nodes, returned to TooltipBase as a plain object.
                    return new TooltipBase_1(this.__GetContext__(), NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), __45, __57, __59);
                }
            }
            ),
            new System.Func<
            System.Object,
            System.Tuple<
            System.Object,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>
            (state_9 =>
            {
                using (this.__GetContext__().MakeCurrent())
                {
                    // The state arrives as object, so it is restored to TooltipBase_1 under this
                    // context before its child nodes are used.
                    var __20 = VL.Core.CompilationHelper.Restore<TooltipBase_1>(state_9, this.__GetContext__(), typeof(__WITNESS__));
                    // Reads the class-wide static vector, which serves below as the size argument
                    // of SetPositionSize.
                    var s_16 = ____slot_EozAZwPSQq0NyMXGucIfe03;
                    bool b_39 = true;
                    bool b_40 = false;
                    T return_key_32;
                    // Runs the caller's Create_In and Update_In through the manager, with the two
                    // flags true and false. The produced T comes back in return_key_32 and the
                    // updated manager in __40.
                    var __40 = __20.ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN.Update(Create_In, Update_In, b_39, b_40, out return_key_32);
                    // This cast always succeeds because T is constrained to IElementum_I.
                    var __31 = (_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I)return_key_32;
                    // Builds a one-element spread from the new elementum and gives the builder the
                    // previous input spread. The committed spread is stored back into the state
                    // below, so the next call hands it to the builder again.
                    var build_11 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(__20.__pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe, 1);
                    build_11.Add(__31);
                    var tmp_10 = build_11.Commit();
                    // Cons over the single spread gives the value that is set as the Group's
                    // input.
                    _VL_Collections_.Collections.Spread._Operations_.Cons<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(tmp_10, out var return_key_30);
                    var __33 = __20.Group_RLohJJ3jTEIPpdPwaBAouD.SetInput(return_key_30);
                    // Position and anchor take their types' default values, while size is the
                    // static vector read into s_16.
                    var s_15 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                    var s_18 = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                    int ret_28 = 1;
                    // ret_28 is 1, so SetPositionSize is always applied and __33 is never passed
                    // through unchanged.
                    var __33_1 = ret_28 == 0 ? __33 : __33.SetPositionSize(s_15, s_16, s_18);
                    VL.Lib.Mathematics.RectangleAnchor return_key_33;
                    // Converts Tooltip_Position_In into a RectangleAnchor; the updated converter
                    // node in __56 is kept in the state.
                    var __56 = __20.UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy.Update(Tooltip_Position_In, out return_key_33);
                    var b_44 = true;
                    int ret_31 = 1;
                    // ret_31 is also 1, so alignment within bounds is always switched on, using
                    // the anchor just computed.
                    var __33_2 = ret_31 == 0 ? __33_1 : __33_1.SetAlignmentWithinBounds(b_44, return_key_33);
                    _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I return_key_28;
                    // GetElementum returns the group, which is kept in the state, and the
                    // elementum, which becomes the second item of the tuple.
                    var __33_3 = __33_2.GetElementum(out return_key_28);
                    // The new state keeps the component spread unchanged and replaces the input
                    // spread, manager, group and anchor node. The tuple pairs that state, cast to
                    // object, with the elementum for TooltipBase.
                    return System.Tuple.Create<object, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>((object)__20.__WITH__(__20.__pin_group_Component_RLohJJ3jTEIPpdPwaBAouD, tmp_10, __40, __33_3, __56), return_key_28);
                }
            }
            ), Time_In, Margin_In, Close_On_Mouse_Move_In, Tooltip_Position_In).GetTask(out var Task_In);
            // ret_35 is 1, so the branch below always runs; the starting values of tasks_12 and
            // __121 would only survive if it did not.
            int ret_35 = 1;
            var tasks_12 = this.__pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e;
            var __121 = Taskable_Q7UVyGpZor8MIv8SDTLU9e;
            if (ret_35 != 0)
            {
                // Wraps the single task in a spread and gives the builder the previous task
                // spread. The result becomes the Taskable's task list and is stored back in the
                // field by __WITH__, so the next call passes it in again.
                var build_12 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I>(this.__pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e, 1);
                build_12.Add(Task_In);
                tasks_12 = build_12.Commit();
                __121 = Taskable_Q7UVyGpZor8MIv8SDTLU9e.SetTasks(tasks_12);
            }
            // GetOutput returns the Taskable node together with the component that is handed to
            // the caller as Output_Out.
            var __121_1 = __121.GetOutput(out Output_Out);
            // Stores the task spread, the TooltipBase node returned by its Update and the updated
            // Taskable; in an immutable context the result may be a new object.
            return this.__WITH__(tasks_12, __118_0, __121_1);
        }

        /// <summary>
        /// Parameterless construction that uses NodeContext.Current in place of an explicit
        /// context.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static Tooltip_DMDTzVa6Jj0O13vYBb86A6<TState, T> CreateDefault()
        {
            var __result__ = new Tooltip_DMDTzVa6Jj0O13vYBb86A6<TState, T>(VL.Core.NodeContext.Current, NewIdentity());
            return __result__.__CreateDefault__();
        }

        public Tooltip_DMDTzVa6Jj0O13vYBb86A6<TState, T> __CreateDefault__()
        {
            // Unlike __Create__, this takes the child nodes from their CreateDefault methods and
            // creates no sub-contexts.
            return __WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I>(), TooltipBase_O969tLnJZvBQGKGdG7XnIl<object>.CreateDefault<__WITNESS__>(), _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable_AK3EJvjj3IEQDGWCsLI8Fr.CreateDefault());
        }

        /// <summary>
        /// Disposes the TooltipBase and Taskable nodes through SafeDispose; the task spread field
        /// is left alone.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(TooltipBase_Kp29Stt3RzzPmRfNjSIOSE);
            VL.Core.CompilationHelper.SafeDispose(Taskable_Q7UVyGpZor8MIv8SDTLU9e);
        }

        /// <summary>
        /// The interface implementation makes this object's context current while the public
        /// Dispose runs, so disposal happens under the same context as creation and updates.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (this.__GetContext__().MakeCurrent())
                this.Dispose();
        }

        /// <summary>
        /// Task spread from the last Update, fed back into the collection builder on the next call;
        /// it is empty after creation.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 867704453u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "Q7ZUrPqGdm1KKc5ULEXP4eCPhEeHfstu8PcdnbTNsoRc", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> __pin_group_Task_Q7UVyGpZor8MIv8SDTLU9e;

        /// <summary>
        /// Node that runs the create and update functions and exposes the task; each Update
        /// replaces it with the instance that node returns.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 171795u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "Kp72Aui2WiiAjVmLcELRTW", IsManaged = true, IsAutoGenerated = true)]
        public TooltipBase_O969tLnJZvBQGKGdG7XnIl<object> TooltipBase_Kp29Stt3RzzPmRfNjSIOSE;

        /// <summary>
        /// Node that holds the task list and yields the component returned as Output_Out.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 172020u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "Q7ZUrPqGdm1KKc5ULEXP4e", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable_AK3EJvjj3IEQDGWCsLI8Fr Taskable_Q7UVyGpZor8MIv8SDTLU9e;

        /// <summary>
        /// Static, so every instance of the same closed generic type shares it. Nothing in this
        /// class assigns it after its initializer, so the size passed to SetPositionSize is
        /// Vector2.Zero.
        /// </summary>
        private static Stride.Core.Mathematics.Vector2 ____slot_EozAZwPSQq0NyMXGucIfe03 = Stride.Core.Mathematics.Vector2.Zero;

        /// <summary>
        /// State object passed between the create and update functions of TooltipBase. It holds the
        /// component and input spreads, the manager that runs the caller's functions, the layout
        /// group and the anchor converter. Its __WITH__ follows the outer class's rules over five
        /// fields in place of three.
        /// </summary>
        [Serializable]
        [VL.Core.ElementAttribute(TracingId = 171795u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "Kp72Aui2WiiAjVmLcELRTW")]
        public class TooltipBase_1 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// Stores all five parts; the create function passes empty spreads and newly created
            /// child nodes.
            /// </summary>
            public TooltipBase_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_RLohJJ3jTEIPpdPwaBAouD = default, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe = default, _VL_Elementa_.Elementa.Overlay.ElementumOverlayRegion.Advanced.ManageProcessFixed_C<TState, T> ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN = default, _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu Group_RLohJJ3jTEIPpdPwaBAouD = default, UserPositionToTooltipAnchor_FMcC9ssdLSoOZjJb2ufGcQ UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy = default)
                : base(__context__, __identity__)
            {
                this.__pin_group_Component_RLohJJ3jTEIPpdPwaBAouD = __pin_group_Component_RLohJJ3jTEIPpdPwaBAouD;
                this.__pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe = __pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe;
                this.ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN = ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN;
                this.Group_RLohJJ3jTEIPpdPwaBAouD = Group_RLohJJ3jTEIPpdPwaBAouD;
                this.UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy = UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy;
            }

            /// <summary>
            /// Same name-keyed update as the outer __With__, over five fields.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(__pin_group_Component_RLohJJ3jTEIPpdPwaBAouD), ref __pin_group_Component_RLohJJ3jTEIPpdPwaBAouD), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(__pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe), ref __pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN), ref ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(Group_RLohJJ3jTEIPpdPwaBAouD), ref Group_RLohJJ3jTEIPpdPwaBAouD), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy), ref UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy));
            }

            internal TooltipBase_1 __WITH__(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_RLohJJ3jTEIPpdPwaBAouD, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe, _VL_Elementa_.Elementa.Overlay.ElementumOverlayRegion.Advanced.ManageProcessFixed_C<TState, T> ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN, _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu Group_RLohJJ3jTEIPpdPwaBAouD, UserPositionToTooltipAnchor_FMcC9ssdLSoOZjJb2ufGcQ UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy)
            {
                // Immutable context: any change produces a copy that keeps the same context and
                // identity.
                if (this.__GetContext__().IsImmutable)
                {
                    // If all five parts are reference-equal to the ones held, this is returned
                    // unchanged.
                    if ((object)__pin_group_Component_RLohJJ3jTEIPpdPwaBAouD == (object)this.__pin_group_Component_RLohJJ3jTEIPpdPwaBAouD && (object)__pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe == (object)this.__pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe && (object)ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN == (object)this.ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN && (object)Group_RLohJJ3jTEIPpdPwaBAouD == (object)this.Group_RLohJJ3jTEIPpdPwaBAouD && (object)UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy == (object)this.UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy)
                        return this;
                    return new TooltipBase_1(this.__GetContext__(), this.__GetIdentity__(), __pin_group_Component_RLohJJ3jTEIPpdPwaBAouD, __pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe, ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN, Group_RLohJJ3jTEIPpdPwaBAouD, UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy);
                }
                else
                {
                    // Mutable context: the fields are overwritten in place.
                    this.__pin_group_Component_RLohJJ3jTEIPpdPwaBAouD = __pin_group_Component_RLohJJ3jTEIPpdPwaBAouD;
                    this.__pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe = __pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe;
                    this.ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN = ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN;
                    this.Group_RLohJJ3jTEIPpdPwaBAouD = Group_RLohJJ3jTEIPpdPwaBAouD;
                    this.UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy = UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy;
                    return this;
                }
            }

            /// <summary>
            /// Static, shared across instances of the closed type and starting at Vector2.Zero.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 171946u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "EozAZwPSQq0NyMXGucIfe0")]
            public static Stride.Core.Mathematics.Vector2 __slot_EozAZwPSQq0NyMXGucIfe0 = Stride.Core.Mathematics.Vector2.Zero;

            /// <summary>
            /// Component spread, which the update function carries over unchanged.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 1590894983u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "RLrbYS7vMHPSerIksNEagGDWGsLKFP8xpN6IA7Oe7jeO", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_RLohJJ3jTEIPpdPwaBAouD;

            /// <summary>
            /// Input spread holding the single elementum produced last; it is passed to the
            /// collection builder on the next update.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 2024632420u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "BdOiYSw8mcFLLH8YykkzheJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_BdOiYSw8mcFLLH8Yykkzhe;

            /// <summary>
            /// Runs the caller's Create_In and Update_In and is replaced after each update.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 171822u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "TDsOm9PSU6JWHWbM26biLW", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_.Elementa.Overlay.ElementumOverlayRegion.Advanced.ManageProcessFixed_C<TState, T> ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN;

            /// <summary>
            /// Layout group that wraps the elementum; each update sets its input, position and
            /// size, and alignment.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 171865u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "RLrbYS7vMHPSerIksNEagG", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu Group_RLohJJ3jTEIPpdPwaBAouD;

            /// <summary>
            /// Turns Tooltip_Position_In into the RectangleAnchor used for the group's alignment.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 171961u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q", PersistentId = "UmbmJEfN9AmRx7kj8RriWa", IsManaged = true, IsAutoGenerated = true)]
            public UserPositionToTooltipAnchor_FMcC9ssdLSoOZjJb2ufGcQ UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy;

            /// <summary>
            /// Disposes the three child nodes; the two spreads are left alone.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(ManageProcessFixed_TDzUe4HNI4LNDJhE38qpCN);
                VL.Core.CompilationHelper.SafeDispose(Group_RLohJJ3jTEIPpdPwaBAouD);
                VL.Core.CompilationHelper.SafeDispose(UserPositionToTooltipAnchor_UmvlEVeU1NoNa2hn7IdoTy);
            }

            /// <summary>
            /// As in the outer class, makes this object's context current during disposal.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                using (this.__GetContext__().MakeCurrent())
                    this.Dispose();
            }
        }

        /// <summary>
        /// Supplies default values to the generic TooltipBase calls and serves as the type key of
        /// each sub-context. It has one CreateDefault for each type used: the state and elementum
        /// tuple, the elementum, and object.
        /// </summary>
        private struct __WITNESS__
            : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Tuple<object, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>
            , _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>
            , _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<object>
        {
            public void CreateDefault(out System.Tuple<object, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Output_Out)
            {
                // The default tuple is built with this same struct as the witness for its two
                // items.
                var __result__ = _CoreLibBasics_.Primitive.Tuple__2_Items.Advanced._Operations_.CreateDefault<object, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, __WITNESS__>();
                Output_Out = __result__;
            }

            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Output_Out)
            {
                var __result__ = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                Output_Out = __result__;
            }

            public void CreateDefault(out object Output_Out)
            {
                var __result__ = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
                Output_Out = __result__;
            }
        }
    }
}
