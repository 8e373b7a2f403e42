/*
 * Merges two Taskable components: both inputs are cast to Taskable_Spectral_C, and every task of
 * the second is appended, in order, onto the first. Callers reach MergeTaskableComponents_C
 * through IComponentMerger_I.Merge, which makes the object's own node context current before
 * delegating to Merge_. The static operations look up the Taskable component in an immutable
 * component dictionary, read its tasks, and register a new merger under the key "Taskable" in an
 * ElementaFactory_C. The merger has no fields, so its with, create and dispose paths only return
 * or keep the same instance.
 */
namespace _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 267790u, DocumentId = "VvZhqfSzNevP8edZKzFDRF", PersistentId = "EtVEvaLjs3qNqrQSttCGgE")]
    public class MergeTaskableComponents_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I, VL.Core.IVLObject, System.IDisposable
    {
        /// <summary>
        /// Hands the node context and identity to the VLObject base; the class keeps no state of
        /// its own.
        /// </summary>
        public MergeTaskableComponents_C(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// The values dictionary is ignored; with nothing to copy, __WITH__ hands back this same
        /// instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        /// <summary>
        /// Both the immutable and the mutable context end up returning this, so callers never get a
        /// copy.
        /// </summary>
        internal _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C __WITH__()
        {
            if (__GetContext__().IsImmutable)
            {
            }
            return this;
        }

        /// <summary>
        /// Component A is the base and component B supplies the tasks. Each cast gets its own fresh
        /// CreateDefault instance as its default value. The method returns this so the node can be
        /// chained, and it delivers the merged component through Output_Out.
        /// </summary>
        public _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C Merge_(_VL_Elementa_Core_.Elementa.Component.IComponent_I Component_A_In, _VL_Elementa_Core_.Elementa.Component.IComponent_I Component_B_In, out _VL_Elementa_Core_.Elementa.Component.IComponent_I Output_Out)
        {
            _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C pin_1_Default_ = _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C.CreateDefault();
            _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C pin_2_Cast_As_Of_Taskable;
            bool pin_3_As_Operation_Successful;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<_VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C>((object)Component_A_In, pin_1_Default_, out pin_2_Cast_As_Of_Taskable, out pin_3_As_Operation_Successful);
            _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C pin_4_Default_ = _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C.CreateDefault();
            _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C pin_5_Cast_As_Of_Taskable;
            bool pin_6_As_Operation_Successful;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<_VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C>((object)Component_B_In, pin_4_Default_, out pin_5_Cast_As_Of_Taskable, out pin_6_As_Operation_Successful);
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> pin_7_Tasks;
            // Tasks are read only from the cast of B; the tasks A already holds stay as they are.
            pin_5_Cast_As_Of_Taskable.GetTasks(out pin_7_Tasks);
            // Input_In is reassigned to the return value of each AddTask call, so the result is
            // built from what AddTask returns.
            _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C Input_In = pin_2_Cast_As_Of_Taskable;
            int Index_Out_Of_For_Each = 0;
            System.ReadOnlySpan<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> pin_8_For_Each_In_Collection = VL.Core.CompilerServices.CollectionExtensions.AsSpan<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I>(pin_7_Tasks);
            // Walks B's tasks in order. For example, if A holds [t1] and B holds [t2, t3], the
            // result is A.AddTask(t2).AddTask(t3). If B has no tasks, the loop does not run and
            // the output is the cast of A itself.
            for (int Counter_In_For_Each = 0; Counter_In_For_Each < pin_8_For_Each_In_Collection.Length; Counter_In_For_Each++)
            {
                _VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I Element_Out_Of_For_Each = pin_8_For_Each_In_Collection[Counter_In_For_Each];
                Input_In = Input_In.AddTask(Element_Out_Of_For_Each);
                Index_Out_Of_For_Each++;
            }
            // The merged Taskable_Spectral_C is widened to IComponent_I to match the merger
            // interface.
            _VL_Elementa_Core_.Elementa.Component.IComponent_I Component_Out = Input_In;
            Output_Out = Component_Out;
            return this;
        }

        /// <summary>
        /// The context is switched to mutable before the instance is built, and each call gets a
        /// new identity from VLObject.NewIdentity.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C Create(VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C _VL_Elementa_Component_Taskable_Elementa_Component_Taskable_Advanced_MergeTaskableComponents_C = new _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return _VL_Elementa_Component_Taskable_Elementa_Component_Taskable_Advanced_MergeTaskableComponents_C.__Create__(Node_Context);
        }

        public _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // runaway recursive creation stops with an error instead of overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C CreateDefault()
        {
            // Unlike Create, this uses NodeContext.Current, made mutable, rather than a context
            // passed in by the caller.
            _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C _VL_Elementa_Component_Taskable_Elementa_Component_Taskable_Advanced_MergeTaskableComponents_C = new _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return _VL_Elementa_Component_Taskable_Elementa_Component_Taskable_Advanced_MergeTaskableComponents_C.__CreateDefault__();
        }

        public _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C __CreateDefault__()
        {
            return this;
        }

        /// <summary>
        /// There are no resources to release, so disposal does nothing.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Makes this object's context current first, so work done inside Merge_ runs under the
        /// merger's own context and not the caller's.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I.Merge(_VL_Elementa_Core_.Elementa.Component.IComponent_I Component_A_In, _VL_Elementa_Core_.Elementa.Component.IComponent_I Component_B_In, out _VL_Elementa_Core_.Elementa.Component.IComponent_I Output_Out)
        {
            __GetContext__().MakeCurrent();
            return Merge_(Component_A_In, Component_B_In, out Output_Out);
        }

        /// <summary>
        /// Sets the context current, in the same way as Merge, before calling the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [VL.Core.ElementAttribute(TracingId = 259336u, DocumentId = "VvZhqfSzNevP8edZKzFDRF")]
    public static class _Operations_
    {
        /// <summary>
        /// Thin wrapper over the generic GetComponent. The __WITNESS__ type argument tells it how
        /// to create a default Taskable_Spectral_C, and the component and flag are passed out
        /// unchanged.
        /// </summary>
        public static void GetTaskableComponent(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In, out _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C Component_Out, out bool Found_Out)
        {
            _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C Component_Out1;
            bool Found_Out1;
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C, _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced._Operations_.__WITNESS__>(Components_In, out Component_Out1, out Found_Out1);
            Component_Out = Component_Out1;
            Found_Out = Found_Out1;
        }

        /// <summary>
        /// Does the same lookup as GetTaskableComponent. GetTasks is then called on the returned
        /// component whatever the found flag says, and the flag is forwarded untouched.
        /// </summary>
        public static void GetTaskableComponentTasks(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In, out VL.Lib.Collections.Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> Tasks_Out, out bool Found_Out)
        {
            _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C pin_1_Component_Out;
            bool pin_2_Found;
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C, _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced._Operations_.__WITNESS__>(Components_In, out pin_1_Component_Out, out pin_2_Found);
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Taskable_.Elementa.Component.ITask_I> Tasks_Out1;
            pin_1_Component_Out.GetTasks(out Tasks_Out1);
            Tasks_Out = Tasks_Out1;
            Found_Out = pin_2_Found;
        }

        /// <summary>
        /// Creates a merger in a sub-context of the current node context and adds it to the factory
        /// under the name "Taskable". The factory returned by AddComponentMerger, not Input_In,
        /// goes out as Output_Out.
        /// </summary>
        public static void RegisterTaskableMerger(_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Input_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Output_Out)
        {
            string pin_1_Component_Name = "Taskable";
            // The sub-context identifiers tie this merger instance to its place in the calling
            // document; Create then makes that context mutable.
            _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I pin_2_Merger = _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.MergeTaskableComponents_C.Create(VL.Core.NodeContext.Current.CreateSubContext("VvZhqfSzNevP8edZKzFDRF", "LPZHnXZWWSOVECLi2q4b3X", 268245u, typeof(_VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced._Operations_.__WITNESS__)));
            _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C pin_3_Add_Component_Merger = Input_In.AddComponentMerger(pin_1_Component_Name, pin_2_Merger);
            Output_Out = pin_3_Add_Component_Merger;
        }

        /// <summary>
        /// Satisfies IAdaptiveCreateDefault so generic lookups such as GetComponent can construct a
        /// default Taskable_Spectral_C without a constructor constraint.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C>
        {
            /// <summary>
            /// Always produces a new instance from Taskable_Spectral_C.CreateDefault.
            /// </summary>
            public void CreateDefault(out _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C Output_Out)
            {
                _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C pin_1_Create_Default_Of_Source_Type = _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced.Taskable_Spectral_C.CreateDefault();
                Output_Out = pin_1_Create_Default_Of_Source_Type;
            }
        }
    }
}
