/*
 * Holds one mutable reference to an IFileBasedJob_I object, so that code holding this wrapper can
 * read or replace the job it points to. Both Create and CreateDefault start the wrapper from a
 * context with IsImmutable set to false and Data null. With, SetData and the Data_ accessor all
 * act on that single field and return the instance for chaining. Dispose releases nothing, and the
 * explicit interface form only makes the instance's context current first.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib;
using VL.Lib.IO;
using VL.Lib.Basics;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Machine;
using VL.Lib.Basics.Maths;
using VL.Lib.Basics.Video;
using VL.Lib.Basics.Resources;

using VL.Lib.Collections;

using IObject = System.IDisposable;

namespace _MergeVLDocs_.Main
{
    [Serializable]
    [VL.Core.Element(TracingId=109679,DocumentId="K3MYD2tiWZeQCBNPSJr7xR",PersistentId="TjZkpnhW8CVOs8HZSoY0d2")]
    public class JobReference_C : VL.Core.VLObject, IDisposable
    {
        [VL.Core.Element(TracingId=109687,DocumentId="K3MYD2tiWZeQCBNPSJr7xR",PersistentId="MbAgCgQfnhlMIWu7OrYU4G")]
        public IFileBasedJob_I Data;
        
        /// <summary>
        /// Data is optional and defaults to null, which is how CreateDefault builds its instance.
        /// </summary>
        public JobReference_C(NodeContext __context__, uint __identity__, IFileBasedJob_I Data = default(IFileBasedJob_I)) : base(__context__, __identity__)
        {
            this.Data = Data;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // GetValueOrExisting takes the entry keyed "Data" from the dictionary when present and
            // otherwise keeps the current field, so an empty dictionary leaves Data as it is.
            return __WITH__(
            CompilationHelper.GetValueOrExisting<IFileBasedJob_I>(values, nameof(Data), ref Data));
        }
        
        internal JobReference_C __WITH__(IFileBasedJob_I Data)
        {
        // On an immutable context a changed reference yields a new wrapper with the same context
        // and identity, and an unchanged one returns this. Instances from Create or CreateDefault
        // have a mutable context and take the in-place branch.
        if ((this.__GetContext__().IsImmutable))
        {
        if ((( Data == this.Data)))
        {
        return this;
        }
        
        return new JobReference_C(this.__GetContext__(), this.__GetIdentity__(), Data);
        }
        
            else
            {
            this.Data = Data;
            return this;
            }
        }
        
        [CreateNew()]
        public static JobReference_C Create(NodeContext Node_Context)
        {
            // Overrides whatever mutability the caller's context had, so later changes through
            // __WITH__ or SetData modify this instance rather than copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var Data = default(IFileBasedJob_I);
            
            var instance = new JobReference_C(Node_Context, NewIdentity(), Data);
            return instance.__Create__(Node_Context);
        }
        
        public JobReference_C __Create__(NodeContext Node_Context)
        {
			// Throws InsufficientExecutionStackException when the stack is nearly exhausted,
			// rather than letting deep nested creation overflow it.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Data = default(IFileBasedJob_I);
        
            return this;
        }
        
        public JobReference_C Data_(out IFileBasedJob_I Data_Out)
        {
            var _data = Data;
            
            Data_Out = _data;
            return this;
        }
        
        public JobReference_C SetData(IFileBasedJob_I Data_In)
        {
            // Assigns without checking the context's IsImmutable flag, so it mutates the instance
            // on either kind of context.
            Data = Data_In;
            return this;
        }
        
        [CreateDefault()]
        public static JobReference_C CreateDefault()
        {
            var instance = new JobReference_C(NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return instance.__CreateDefault__();
        }
        
        public JobReference_C __CreateDefault__()
        {
            Data = default(IFileBasedJob_I);
        
            return this;
        }
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // The context is made current before the empty Dispose runs, matching how the other
            // explicit interface members enter this object.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
