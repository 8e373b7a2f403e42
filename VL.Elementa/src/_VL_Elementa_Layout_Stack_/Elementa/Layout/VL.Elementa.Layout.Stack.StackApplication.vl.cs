/*
 * Builds and hands back an object that holds no fields of its own, so every path returns the same
 * instance. Create and CreateDefault make an instance with a fresh identity, then run the matching
 * instance-side setup, which ends by returning that instance. Update and the With-style copy also
 * return it unchanged, and disposal does no work beyond making the node's context current first.
 */
namespace _VL_Elementa_Layout_Stack_.Elementa.Layout
{
    #region usings
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using VL.Lib.Animation;
    using VL.Lib.Basics.Imaging;
    using VL.Lib.Collections;
    using VL.Lib.Mathematics;
    using VL.Core;
    using VL.Core.Import;
    using VL.Core.Diagnostics;
    using VL.Core.CompilerServices;
    using VL.Lib.IO;
    using VL.Lib.IO.Notifications;
    using VL.Lib.Basics.Resources;
    using VL.Lib.Basics.Video;
    using VL.Lib.Branching;
    using VL.Lang.PublicAPI;
    #endregion usings

    // ~ Type Definition ~
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 304170u, DocumentId = "JrRjD3PoesbL2wlOKTZqDt", PersistentId = "E3Z6rvhk5fLLRijF45m4Wq")]
    public class VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq : VL.Core.VLObject, IDisposable
    {
        
        public VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__) 
        {
        }
        
        /// <summary>
        /// The supplied values are ignored; with no fields to set, the copy request resolves
        /// through __WITH__ to this same instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq __WITH__()
        {
            // Both branches return this, so callers get the identical object whether or not the
            // context is immutable.
            if (base.__GetContext__().IsImmutable)
            {
                return this;
            }
            else
            {
                return this;
            }
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq Create(VL.Core.NodeContext Node_Context)
        {
            // Uses the caller's context plus a new identity, then delegates to __Create__ for
            // setup.
            VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq __this__ = new VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq(Node_Context, NewIdentity());
            return __this__.__Create__(Node_Context);
        }
        #nullable enable
        public VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, before any
            // further setup runs.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // VL.Pin[Name=Bundle]
            
            return __WITH__();
        }
        #nullable disable
            
        /// <summary>Empty node code body.</summary>
        /// <returns></returns>
        public VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq Update()
        {
            #nullable disable

            #nullable restore
            // Nothing is computed, so each update returns the same instance.
            return __WITH__();
        }
        #nullable disable

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq CreateDefault()
        {
            // Unlike Create, this takes NodeContext.Current rather than a passed-in context.
            VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq __this__ = new VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq(VL.Core.NodeContext.Current, NewIdentity());
            return __this__.__CreateDefault__();
        }

        public VL_Elementa_Layout_StackApplication_E3Z6rvhk5fLLRijF45m4Wq __CreateDefault__()
        {
            // VL.PinGroup[Name=Output]
            return __WITH__();
        }

        #region Dispose
        public void Dispose() 
        {
        }
        
        void IDisposable.Dispose()
        {
            // Making the context current happens only through the interface path; calling the
            // public Dispose directly skips it, though that method is empty either way.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
        #endregion
    }
}
