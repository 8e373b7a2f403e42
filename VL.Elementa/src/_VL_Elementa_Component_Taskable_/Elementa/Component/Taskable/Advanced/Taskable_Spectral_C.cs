/*
 * Taskable_Spectral_C is a component that holds an element reference and a spread of tasks, and
 * binds every task it stores to that element through the task's own SetElementum. SetTasks and
 * AddTask build a new spread and store it through __WITH__. SetElementum_ first replaces the
 * element and then runs SetTasks again, so the tasks stay bound to the current element. Create and
 * CreateDefault force a mutable context, so these setters change the instance in place. Each
 * explicit IComponent_I member makes the node context current and then delegates or answers
 * directly: notifications are not handled, the layer is a default one, and the required processor
 * is named by a literal.
 */
using System;
using VL.Skia;
using VL.Lib.Collections;
namespace _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced
{
    /// <summary>
    /// Component that holds the tasks of an element. The tasks are given the element the
    /// component belongs to; the TaskableComponentProcessor runs them. Two taskables under one
    /// name are merged by MergeTaskableComponents, which adds the tasks of the one to the other.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "VvZhqfSzNevP8edZKzFDRF", Name = "Taskable")]
    public class Taskable_Spectral_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, System.IDisposable
    {
        /// <summary>
        /// A static, writable field, so assigning it changes the name that GetName_ reports for
        /// every instance.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "VvZhqfSzNevP8edZKzFDRF")]
        public static string __slot_Name = "Taskable";

        /// <summary>
        /// The element that each stored task is bound to.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "VvZhqfSzNevP8edZKzFDRF")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

        /// <summary>
        /// Tasks already bound to Elementum, as returned by their SetElementum.
        /// </summary>
        [VL.Core.ElementAttribute(DocumentId = "VvZhqfSzNevP8edZKzFDRF")]
        public Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> Tasks;

        public Taskable_Spectral_C(global::VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default, Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> Tasks = default) : base(__context__, __identity__)
        {
            this.Elementum = Elementum;
            this.Tasks = Tasks;
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, nameof(Elementum), ref Elementum), global::VL.Core.CompilationHelper.GetValueOrExisting<Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I>>(values, nameof(Tasks), ref Tasks));
        }

        internal Taskable_Spectral_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> Tasks)
        {
            if (base.__GetContext__().IsImmutable)
            {
                // Tasks is compared by reference, so a new spread with equal content still yields
                // a new instance.
                if (Elementum == this.Elementum && (object)Tasks == (object)this.Tasks)
                {
                    return this;
                }
                else
                {
                    // The new instance keeps this identity.
                    return new Taskable_Spectral_C(base.__GetContext__(), base.__GetIdentity__(), Elementum, Tasks);
                }
            }
            else
            {
                this.Elementum = Elementum;
                this.Tasks = Tasks;
                return this;
            }
        }

        public Taskable_Spectral_C GetTasks(out Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> Tasks_Out)
        {
            Tasks_Out = Tasks;
            return this;
        }

        /// <summary>
        /// The tasks are handed the element of this component.
        /// </summary>
        public Taskable_Spectral_C SetTasks(Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> Tasks_In)
        {
            // The builder is given the current Tasks and the input count as its size.
            var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I>(Tasks, Tasks_In.Count);
            // An unset (null) task in the input, as AcknowledgeableMessage hands in, is left out.
            foreach (var task in Tasks_In)
                if (task != null)
                    builder.Add(task.SetElementum(Elementum));
            // Elementum is passed through unchanged, so only Tasks can differ.
            return __WITH__(Elementum, builder.Commit());
        }

        public Taskable_Spectral_C AddTask(_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I Task_In)
        {
            // Tasks must be set here, because its Count is read. Create and CreateDefault both
            // assign it.
            var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I>(Tasks, Tasks.Count + 1);
            // Existing tasks are copied as they are, without being bound to the element again.
            foreach (var task in Tasks)
                builder.Add(task);
            // Task_In must not be null, because SetElementum is called on it directly; SetTasks,
            // by contrast, skips null tasks.
            builder.Add(Task_In.SetElementum(Elementum));
            return __WITH__(Elementum, builder.Commit());
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Taskable_Spectral_C Create(VL.Core.NodeContext Node_Context)
        {
            // A mutable context makes __WITH__ write the fields and return this instead of
            // creating copies.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new Taskable_Spectral_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public Taskable_Spectral_C __Create__(global::VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Both fields get defaults, so GetElementum_ and the setters never see null right
            // after creation.
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Tasks = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I>();
            return this;
        }

        public Taskable_Spectral_C GetName_(out string Name_Out)
        {
            var Name = __slot_Name;
            Name_Out = Name;
            return this;
        }

        public Taskable_Spectral_C SetElementum_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // The tasks follow the element.
            Elementum = Elementum_In;
            // Elementum is assigned before this call because SetTasks reads the field. In the
            // reverse order, the tasks would be bound to the old element.
            return SetTasks(Tasks);
        }

        public Taskable_Spectral_C GetElementum_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            var Elementum_Out_ = Elementum;
            Elementum_Out = Elementum_Out_;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault()]
        public static Taskable_Spectral_C CreateDefault()
        {
            // Made mutable just as in Create, but the execution stack check is not run.
            var instance = new Taskable_Spectral_C(VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return instance.__CreateDefault__();
        }

        public Taskable_Spectral_C __CreateDefault__()
        {
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Tasks = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I>();
            return this;
        }

        public void Dispose()
        {
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out string Name_Out)
        {
            // Each interface member makes the node context current before delegating.
            base.__GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.SetElementum(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            base.__GetContext__().MakeCurrent();
            return SetElementum_(Elementum_In);
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetElementum(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetElementum_(out Elementum_Out);
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            // No notification is ever reported as handled.
            Handled_Out = false;
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            // The component draws nothing of its own and hands out a default layer.
            Layer_Out = global::_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            base.__GetContext__().MakeCurrent();
            // Reports true, so the merged taskable (this one first) is what the element keeps.
            Replace_Internal_Out = true;
            return this;
        }
        global::_VL_Elementa_Core_.Elementa.Component.IComponent_I global::_VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            base.__GetContext__().MakeCurrent();
            // This string is the processor name this component reports as the one it needs.
            Required_Processor_Out = "TaskableComponentProcessor";
            return this;
        }
        void System.IDisposable.Dispose()
        {
            // Makes the context current, then runs the empty public Dispose.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
