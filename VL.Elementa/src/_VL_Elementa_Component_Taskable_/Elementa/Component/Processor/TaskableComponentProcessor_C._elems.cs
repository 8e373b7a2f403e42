/*
 * Gathers every elementum that carries a Taskable_Spectral_C component and drives the tasks of
 * those components. Filter_ has to run first, because it fills the parallel Taskables and Elementa
 * spreads that Update_, ProcessUnfilteredNotification_ and GetElementum then walk. Each of those
 * methods visits every task of every taskable in order. SetContext_ must come before notification
 * handling, since that method reads the overlay provider from Context. GetElementum keeps one
 * cached ForEach_1 per taskable across calls in __loop_M1pLRX40aVPLtF9H07QdC7, and every method
 * returns this so calls can be chained.
 */
using System;
using System.Collections.Immutable;
using VL.Core;
using _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced;
using VL.Core.CompilerServices;
using VL.Lib.Collections;

namespace _VL_Elementa_Component_Taskable_.Elementa.Component.Processor
{
    partial class TaskableComponentProcessor_C
    {
        #region VL
        /// <summary>
        /// Calls UpdateTask on each task, grouped by taskable in Taskables order; with an empty
        /// Taskables it does nothing.
        /// </summary>
        public TaskableComponentProcessor_C Update_()
        {
            ReadOnlySpan<Taskable_Spectral_C> Taskables_Span = CollectionExtensions.AsSpan(Taskables);
            int Taskables_Index = 0;
            while (Taskables_Index < Taskables_Span.Length)
            {
                // The task list is fetched on each call rather than stored, so this reflects
                // whatever GetTasks returns at that moment.
                Taskables_Span[Taskables_Index].GetTasks(out Spread<ITask_I> Tasks);
                ReadOnlySpan<ITask_I> Tasks_Span = CollectionExtensions.AsSpan(Tasks);
                int Tasks_Index = 0;
                while (Tasks_Index < Tasks_Span.Length)
                {
                    Tasks_Span[Tasks_Index].UpdateTask();
                    Tasks_Index++;
                }
                Taskables_Index++;
            }
            return this;
        }
        public TaskableComponentProcessor_C ProcessUnfilteredNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            var __self_3_in = (Context);
            ReadOnlySpan<Taskable_Spectral_C> Taskables_Span = CollectionExtensions.AsSpan(Taskables);
            __self_3_in.GetOverlayProvider(out _VL_Elementa_Core_.Elementa.Overlay.Advanced.IOverlayProvider_I OverlayProvider);
            // When the overlay provider reports background notifications as blocked, no task sees
            // the notification and Handled_Out is false.
            OverlayProvider.GetBlockBackgroundNotification(out bool OverlayProviderSetting_Set);
            var QueryIfHanddlerUsed = Notification_In;
            bool TakeNotification = false;
            if (!OverlayProviderSetting_Set)
            {
                int Taskables_Index = 0;
                while (Taskables_Index < Taskables_Span.Length)
                {
                    Taskables_Span[Taskables_Index].GetTasks(out Spread<ITask_I> Tasks);
                    ReadOnlySpan<ITask_I> Tasks_Span = CollectionExtensions.AsSpan(Tasks);
                    // Seeded with the running result so the OR accumulates across all taskables,
                    // not just within one.
                    bool TakeNotification_Current = TakeNotification;
                    int Tasks_Index = 0;
                    while (Tasks_Index < Tasks_Span.Length)
                    {
                        // The task runs before the OR is evaluated, so every task receives the
                        // notification even after an earlier one handled it; for results false,
                        // true, false, all three tasks run and Handled_Out ends true.
                        Tasks_Span[Tasks_Index].ProcessNotification(QueryIfHanddlerUsed, out bool OutputToVariable);
                        TakeNotification_Current = (OutputToVariable) || (TakeNotification_Current);
                        Tasks_Index++;
                    }
                    TakeNotification = TakeNotification_Current;
                    Taskables_Index++;
                }
                // With no taskables or no tasks the result stays false.
                Handled_Out = TakeNotification;
            }
            else
            {
                Handled_Out = false;
            }
            return this;
        }
        public TaskableComponentProcessor_C GetLayer_(out VL.Skia.ILayer Layer_Out)
        {
            // Returns a newly created default layer on each call rather than a stored one.
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        public TaskableComponentProcessor_C GetLayerPriority_(out float Layer_Priority_Out)
        {
            var P = Layer_Priority;
            Layer_Priority_Out = P;
            return this;
        }
        public TaskableComponentProcessor_C GetName_(out string Name_Out)
        {
            var N = __slot_VQYjUsWHfCkLZdim3J7eve;
            Name_Out = N;
            return this;
        }
        public TaskableComponentProcessor_C GetNotificationPriority_(out float Notification_Priority_Out)
        {
            var P = Notification_Priority;
            Notification_Priority_Out = P;
            return this;
        }
        public TaskableComponentProcessor_C SetManager_(_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager_In)
        {
            Manager = Manager_In;
            return this;
        }
        /// <summary>
        /// Builds two parallel spreads in one pass, keeping input order and dropping elementa
        /// without the component, so Taskables[i] belongs to Elementa[i]. For example, inputs A
        /// (taskable), B (none) and C (taskable) give Taskables [tA, tC] and Elementa [A, C].
        /// </summary>
        public TaskableComponentProcessor_C Filter_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Root_Elementum_In, Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa_In)
        {
            // Each builder is handed the spread committed on the previous call, which is kept in
            // its splicer field.
            var Taskables_Builder = CollectionBuilders.GetBuilder(__splicer_ND6cXxycho2LRkp9lbcHAO, 16);
            var Filtered_Elementa_Builder = CollectionBuilders.GetBuilder(__splicer_QQTosxTSpEmNKkgswZLtm0, 16);
            Spread<Taskable_Spectral_C> Taskables_Filtered;
            Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa_Filtered;
            try
            {
                ReadOnlySpan<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa_In_Span = CollectionExtensions.AsSpan(All_Elementa_In);
                int All_Elementa_In_Index = 0;
                while (All_Elementa_In_Index < All_Elementa_In_Span.Length)
                {
                    var Any_Elementum_In = All_Elementa_In_Span[All_Elementa_In_Index].GetComponents(out ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> FilteredComponents);
                    // GetComponent is given the component type and the __WITNESS__ default, and
                    // Succeeded decides whether this elementum is kept.
                    _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Taskable_Spectral_C, __WITNESS__>(FilteredComponents, out Taskable_Spectral_C Filter_Out, out bool Succeeded);
                    if (Succeeded)
                    {
                        Taskables_Builder.Add(Filter_Out);
                        Filtered_Elementa_Builder.Add(Any_Elementum_In);
                    }
                    All_Elementa_In_Index++;
                }
            }
            finally
            {
                // Committing in finally stores the builders' results in the splicer fields even if
                // a lookup throws. The exception then skips the assignments below, so Taskables
                // and Elementa keep their earlier values.
                Taskables_Filtered = Taskables_Builder.Commit();
                __splicer_ND6cXxycho2LRkp9lbcHAO = Taskables_Filtered;
                Elementa_Filtered = Filtered_Elementa_Builder.Commit();
                __splicer_QQTosxTSpEmNKkgswZLtm0 = Elementa_Filtered;
            }
            Taskables = Taskables_Filtered;
            this.Elementa = Elementa_Filtered;
            return this;
        }
        /// <summary>
        /// Collects the elementum of every task, grouped per taskable, then flattens the groups.
        /// Taskable A with tasks a1 and a2 and taskable B with b1 give [[a1, a2], [b1]] and the
        /// output [a1, a2, b1]. The output is built from the tasks, not from Elementa.
        /// </summary>
        public TaskableComponentProcessor_C GetElementum(out Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementum_Out)
        {
            var Taskables_Current = Taskables;
            // On the first call no state is stored, so a new manager is started from a null
            // spread.
            var Task_To_Elementa_Manager = __loop_M1pLRX40aVPLtF9H07QdC7 ?? new VL.Lib.Runtime.ImmutableLifetimeManager((Spread<object>)null);
            var Task_To_Elementa_Cached = Task_To_Elementa_Manager.GetIterator(this.__GetContext__());
            var Task_To_Elementa_Builder = CollectionBuilders.GetBuilder(__splicer_QmLLR2An6jgPjI2YxJG25E, 16);
            Spread<Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>> Task_To_Elementa;
            try
            {
                ReadOnlySpan<Taskable_Spectral_C> Taskables_Current_Span = CollectionExtensions.AsSpan(Taskables_Current);
                int Taskables_Current_Index = 0;
                while (Taskables_Current_Index < Taskables_Current_Span.Length)
                {
                    var Task_Current = Taskables_Current_Span[Taskables_Current_Index];
                    TaskableComponentProcessor_C.ForEach_1 ForEach_Cached;
                    // MoveNext hands back a ForEach_1 kept from the previous call; when it has
                    // none, for example because Taskables grew, a new one with a default spread is
                    // created and added.
                    if (!Task_To_Elementa_Cached.MoveNext(typeof(__WITNESS__), out ForEach_Cached))
                    {
                        ForEach_Cached = new TaskableComponentProcessor_C.ForEach_1(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>());
                        Task_To_Elementa_Cached.Add(ForEach_Cached);
                    }
                    Task_Current.GetTasks(out Spread<ITask_I> Task_Current_Children);
                    // The builder starts from the children spread this ForEach_1 stored last time.
                    var Elementa_Children_Builder = CollectionBuilders.GetBuilder(ForEach_Cached.__splicer_TPnvwmqx48CNez8C9MnWk3, 16);
                    Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa_Children_Current;
                    try
                    {
                        ReadOnlySpan<ITask_I> Task_Current_Children_Span = CollectionExtensions.AsSpan(Task_Current_Children);
                        int Task_Current_Children_Index = 0;
                        while (Task_Current_Children_Index < Task_Current_Children_Span.Length)
                        {
                            Task_Current_Children_Span[Task_Current_Children_Index].GetElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I ElementumChild_Out);
                            Elementa_Children_Builder.Add(ElementumChild_Out);
                            Task_Current_Children_Index++;
                        }
                    }
                    finally
                    {
                        Elementa_Children_Current = Elementa_Children_Builder.Commit();
                        // Storing the committed spread on the cached object lets the next call's
                        // builder begin from it.
                        ForEach_Cached.__splicer_TPnvwmqx48CNez8C9MnWk3 = Elementa_Children_Current;
                    }
                    // Passes the ForEach_1, now holding its new spread, back to the iterator
                    // before moving on.
                    Task_To_Elementa_Cached.Update(ForEach_Cached);
                    Task_To_Elementa_Builder.Add(Elementa_Children_Current);
                    Taskables_Current_Index++;
                }
            }
            finally
            {
                // The commit runs even when an exception is thrown, and its result replaces the
                // stored state, so the next call iterates over the ForEach_1 objects kept here.
                __loop_M1pLRX40aVPLtF9H07QdC7 = Task_To_Elementa_Cached.Commit();
                Task_To_Elementa = Task_To_Elementa_Builder.Commit();
                __splicer_QmLLR2An6jgPjI2YxJG25E = Task_To_Elementa;
            }
            // Flatten concatenates the per-taskable spreads in order, and a taskable without tasks
            // contributes nothing.
            _VL_Collections_.Collections.Spread._Operations_.Flatten<Spread<Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(Task_To_Elementa, out Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> output_Elementum_Out);
            Elementum_Out = output_Elementum_Out;
            return this;
        }
        public TaskableComponentProcessor_C SetContext_(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            Context = Context_In;
            return this;
        }
        #endregion VL
    }
}
