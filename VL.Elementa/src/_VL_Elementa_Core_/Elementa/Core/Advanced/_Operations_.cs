/*
 * Lets a caller switch between state objects that sit in reference cells, and fetches a shared
 * factory instance. GoToState reads the current state, builds its successor through a
 * caller-supplied delegate and writes it into both the given reference and a global reference. It
 * then disposes the old state. JustGoToState only builds and stores the successor.
 * GetElementaFactory hands a creation closure, bound to the caller's node context, to
 * SingleInstance.
 */
using System;

namespace _VL_Elementa_Core_.Elementa.Core.Advanced
{
    using _CoreLibBasics_.Primitive;
    using _VL_CoreLib_Experimental_.Primitive.Experimental;
    using VL.Lib.Experimental;

    
    [VL.Core.ElementAttribute(TracingId = 197112u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa")]
    public static class _Operations_
    {
        private struct __WITNESS__ { }
        /// <summary>
        /// Node object that holds one IState_I slot. When its context is immutable, __WITH__
        /// returns a copy for a changed slot. Otherwise it writes the slot in place. Its public
        /// Dispose has an empty body.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 235219u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "SbsbjpF3ts2MM6wW9855Va")]
        [Serializable]
        public class If_1_1 : VL.Core.VLObject, IDisposable
        {
            [VL.Core.ElementAttribute(TracingId = 235299u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "PuZs5RrVPtCQdK6Bbjgc9u")]
            public static System.IDisposable __slot_PuZs5RrVPtCQdK6Bbjgc9u;
            
            [VL.Core.ElementAttribute(TracingId = 235307u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "UmpqlRtQR0APz9Jn5ni2z4")]
            public IState_I __slot_UmpqlRtQR0APz9Jn5ni2z4;
            
            public If_1_1(VL.Core.NodeContext __context__, uint __identity__, IState_I __slot_UmpqlRtQR0APz9Jn5ni2z4 = null) : base(__context__, __identity__)
            {
                this.__slot_UmpqlRtQR0APz9Jn5ni2z4 = __slot_UmpqlRtQR0APz9Jn5ni2z4;
            }
            
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<IState_I>(values, "__slot_UmpqlRtQR0APz9Jn5ni2z4", ref this.__slot_UmpqlRtQR0APz9Jn5ni2z4));
            }
            
            internal _Operations_.If_1_1 __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I __slot_UmpqlRtQR0APz9Jn5ni2z4)
            {
                // An immutable context must never be modified in place. A reference-equal slot
                // returns the same instance so unchanged values allocate nothing, and any other
                // slot produces a new object with the same context and identity.
                if (this.__GetContext__().IsImmutable)
                {
                    if (ReferenceEquals(__slot_UmpqlRtQR0APz9Jn5ni2z4, this.__slot_UmpqlRtQR0APz9Jn5ni2z4))
                    {
                        return this;
                    }
                    else
                    {
                        return new _Operations_.If_1_1(this.__GetContext__(), this.__GetIdentity__(), __slot_UmpqlRtQR0APz9Jn5ni2z4);
                    }
                }
                else
                {
                    this.__slot_UmpqlRtQR0APz9Jn5ni2z4 = __slot_UmpqlRtQR0APz9Jn5ni2z4;
                    return this;
                }
            }
            
            public void Dispose()
            {
            }
            
            /// <summary>
            /// The owning context is made current before the public Dispose runs.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        
        /// <summary>
        /// Does nothing unless Go_In is true. In that case the new state replaces the old one in
        /// State_Reference_In and Global_State_In, and the old state is disposed if it is
        /// IDisposable.
        /// </summary>
        public static void GoToState<T2>(
            bool Go_In, 
            Reference_C<T2> State_Reference_In, 
            Func<Reference_C<T2>, T2> State_Create_In, 
            Reference_C<T2> Global_State_In) where T2 : IState_I
        {
            _Operations_.If_1_1 @this = null;
            if (Go_In)
            {
                if (@this is null)
                {
                    @this = new _Operations_.If_1_1(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault());
                }
                
                System.IDisposable local_slot = null;
                
                T2 local_parameter_0;
                // The old state has to be captured here, before SetData overwrites it, or it could
                // not be disposed afterwards.
                Reference_C<T2> local_parameter_1 = State_Reference_In.Data_(out local_parameter_0);
                
                T2 local_parameter_2;
                // The factory receives the reference itself, so it can read the outgoing state
                // while building the next one.
                _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<_CoreLibBasics_.Primitive.Reference_C<T2>, T2>(State_Create_In, State_Reference_In, out local_parameter_2);
                
                local_parameter_1.SetData(local_parameter_2);
                
                object local_parameter_3 = local_parameter_0;
                
                // The global reference receives the same new instance, so both cells point at one
                // object.
                Global_State_In.SetData(local_parameter_2);
                
                System.IDisposable tmp_parameter_4;
                bool tmp_parameter_5;
                // The old state is disposed only after both references hold the successor, and
                // only when the cast reports success.
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<System.IDisposable>(local_parameter_3, local_slot, out tmp_parameter_4, out tmp_parameter_5);
                if (tmp_parameter_5)
                {
                    tmp_parameter_4.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Runs the same create-and-store steps as GoToState, but with no gate, no global update
        /// and no disposal of the replaced state.
        /// </summary>
        public static void JustGoToState<T>(
            Reference_C<T> State_Reference_In, 
            Func<Reference_C<T>, T> State_Create_In)
        {
            T local_parameter_0;
            _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<_CoreLibBasics_.Primitive.Reference_C<T>, T>(State_Create_In, State_Reference_In, out local_parameter_0);
            
            State_Reference_In.SetData(local_parameter_0);
        }
        
        public static void GetElementaFactory(
            bool Force_New_Instance_In, 
            out ElementaFactory_C Singleton_Out)
        {
            // The context is captured now and made current inside the closure, so the factory's
            // sub-context comes from the caller even if the closure runs later.
            VL.Core.NodeContext __nodeContext___0 = VL.Core.NodeContext.Current;
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C> __invocationClosure___0 = ()=>
            {
                using(VL.Core.NodeContext.CurrentSubscription __currentSubscription___0 = __nodeContext___0.MakeCurrent())
                {
                    return ElementaFactory_C.Create(VL.Core.NodeContext.Current.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "CMXTO9tcZJ7D2rlY5pSlzU", 241280u, typeof(_Operations_.__WITNESS__)));
                }
            };
            // Passes the default stop behavior, because this method does not choose one.
            VL.Lib.Experimental.SingleInstanceBehaviorOnStop local_parameter_1 = default;
            ElementaFactory_C local_parameter_2;
            _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance<_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C>(Force_New_Instance_In, __invocationClosure___0, local_parameter_1, out local_parameter_2);
            
            Singleton_Out = local_parameter_2;
        }
    }
}
