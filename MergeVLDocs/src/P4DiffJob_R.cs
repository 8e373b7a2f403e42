/*
 * Represents a job that pairs one original file path with two branches, A and B, and exposes the
 * path through IFileBasedJob_I. Create makes the context immutable and builds an instance with
 * default fields. Its __Create__ step reads the path from Config_C.File_ and applies it with both
 * branches through __WITH__. Create lists the branches as A then B, while the constructor and
 * __WITH__ take B then A, so arguments are reordered on the way in. Branches returns A then B
 * again. CreateDefault caches one instance with the default path and no branches.
 */
namespace _MergeVLDocs_.Main
{
    using System;
    using System.Collections.Generic;
    using VL.Core;
    using VL.Lang.PatchAttributes;
    using VL.Lang.VLIntervalType;
    using VL.Lib.Basics.Resources;
    using VL.Lib.Collections;
    using VL.Model;
    
    
    [SerializableAttribute()]
    [VL.Core.ElementAttribute(TracingId=100201u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", PersistentId="Uc4dyCVxCsJPfZ8draUMjI")]
    public class P4DiffJob_R : VL.Core.VLObject, IFileBasedJob_I, System.IDisposable
    {
        
        /// <summary>
        /// Cached default instance, built on the first CreateDefault call.
        /// </summary>
        private static P4DiffJob_R __DEFAULT__;
        
        /// <summary>
        /// Path of the file the job works on, read from the config at creation and compared with !=
        /// in __WITH__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=100229u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", Name="Original File", PersistentId="FxsOqB1bdk8PzgICpoUWR1")]
        public VL.Lib.IO.Path Original_File;
        
        /// <summary>
        /// Branch B, compared by reference in __WITH__, and the second positional argument of the
        /// constructor and __WITH__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=100272u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", Name="Branch B", PersistentId="PRxYfgt3MiKOgDbC9NBEoI")]
        public IBranch_I Branch_B;
        
        /// <summary>
        /// Branch A, compared by reference in __WITH__, and the last positional argument of the
        /// constructor and __WITH__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=100239u, DocumentId="K3MYD2tiWZeQCBNPSJr7xR", Name="Branch A", PersistentId="UblAuuOs5uFNlGgLj3tKBt")]
        public IBranch_I Branch_A;
        
        public P4DiffJob_R(NodeContext __context__, uint __identity__, VL.Lib.IO.Path Original_File = default(VL.Lib.IO.Path), IBranch_I Branch_B = default(IBranch_I), IBranch_I Branch_A = default(IBranch_I)) : 
                base(__context__, __identity__)
        {
            this.Original_File = Original_File;
            this.Branch_B = Branch_B;
            this.Branch_A = Branch_A;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field is looked up in values by name, with the current field as the ref
            // fallback, and passed on in the order file, B, A that __WITH__ expects.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "Original_File", ref Original_File), VL.Core.CompilationHelper.GetValueOrExisting(values, "Branch_B", ref Branch_B), VL.Core.CompilationHelper.GetValueOrExisting(values, "Branch_A", ref Branch_A));
        }
        
        internal P4DiffJob_R __WITH__(VL.Lib.IO.Path Original_File, IBranch_I Branch_B, IBranch_I Branch_A)
        {
            // Under an immutable context, this is returned only if the path and both branch
            // references all match, and any single difference produces a new object with the same
            // identity. For example, swapping A and B yields a copy unless both are the same
            // reference. Under a mutable context, all three fields are overwritten in place.
            if (base.__GetContext__().IsImmutable)
            {
                if (((Original_File != this.Original_File) 
                  || (ReferenceEquals(Branch_B, this.Branch_B) == false) 
                  || (ReferenceEquals(Branch_A, this.Branch_A) == false)))
                {
                    return new P4DiffJob_R(base.__GetContext__(), base.__GetIdentity__(), Original_File, Branch_B, Branch_A);
                }
                return this;
            }
            this.Original_File = Original_File;
            this.Branch_B = Branch_B;
            this.Branch_A = Branch_A;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static P4DiffJob_R Create(NodeContext Node_Context, Config_C Config_In, IBranch_I Branch_A_In, IBranch_I Branch_B_In)
        {
            Node_Context = Node_Context.WithIsImmutable(true);
            P4DiffJob_R __result__ = new P4DiffJob_R(Node_Context, VL.Core.VLObject.NewIdentity());
            // Forwards the branches in Create's own A, B order, and __Create__ is what swaps them
            // for __WITH__.
            return __result__.__Create__(Node_Context, Config_In, Branch_A_In, Branch_B_In);
        }
        
        public P4DiffJob_R __Create__(NodeContext Node_Context, Config_C Config_In, IBranch_I Branch_A_In, IBranch_I Branch_B_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            VL.Lib.IO.Path __local__;
            // The path is read from the config once, at creation.
            Config_In.File_(out __local__);
            // Branch_B_In is passed before Branch_A_In to match __WITH__'s parameter order.
            // Swapping these would store each branch in the other's field.
            return __WITH__(__local__, Branch_B_In, Branch_A_In);
        }
        
        /// <summary>
        /// Outputs A first and B second, the same order in which Create accepts them.
        /// </summary>
        public P4DiffJob_R Branches(out IBranch_I Branch_A_Out, out IBranch_I Branch_B_Out)
        {
            var _Branch_A = this.Branch_A;
            var _Branch_B = this.Branch_B;
            Branch_A_Out = _Branch_A;
            Branch_B_Out = _Branch_B;
            return this;
        }
        
        public P4DiffJob_R OriginalFile_(out VL.Lib.IO.Path Original_File_Out)
        {
            var _Original_File = this.Original_File;
            Original_File_Out = _Original_File;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static P4DiffJob_R CreateDefault()
        {
            
            P4DiffJob_R __COMPUTE__()
            {
                // Captures NodeContext.Current at the first call, and later calls reuse this
                // instance.
                P4DiffJob_R __result__ = new P4DiffJob_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity());
                return __result__.__CreateDefault__();
            }
            if ((__DEFAULT__ is null))
            {
                __DEFAULT__ = __COMPUTE__();
            }
            return __DEFAULT__;
        }
        
        /// <summary>
        /// For the creation of the defaults of this pad.
        /// This returns a new instance with all its default values assigned.
        /// </summary>
        public P4DiffJob_R __CreateDefault__()
        {
            // Uses the default path with both branches null, so only a differing path makes
            // __WITH__ copy.
            return __WITH__(_CoreLibBasics_.IO.Path._Operations_.CreateDefault(), null, null);
        }
        
        /// <summary>
        /// For disposing everything that has been created by this pad.
        /// </summary>
        public void Dispose()
        {
        }
        
        IFileBasedJob_I IFileBasedJob_I.OriginalFile(out VL.Lib.IO.Path Original_File_Out)
        {
            this.__GetContext__().MakeCurrent();
            // The interface exposes only the original file, and the branches are reachable through
            // Branches on the concrete type.
            return this.OriginalFile_(out Original_File_Out);
        }
        
        /// <summary>
        /// Disposes everything that has been allocated in the constructor and the private ones.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            // Makes the context current before the public Dispose, which does nothing here.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
