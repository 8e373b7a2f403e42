/*
 * Provides the "Merged" case of IBranch_I, where a branch's output file is the original file
 * itself. The type holds no instance state. Its name comes from a public static slot, and
 * FileForBranch hands back the incoming path unchanged. Both Create and CreateDefault use an
 * immutable context. CreateDefault also caches its first result in a static field and returns that
 * same object on later calls. Each explicit IBranch_I member makes the instance's context current
 * and then forwards to its public counterpart.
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
    [VL.Core.Element(TracingId=107508,DocumentId="K3MYD2tiWZeQCBNPSJr7xR",PersistentId="BmZ5wMHXOWLMdMyWphaZHt")]
    public class MergedBranch_R : VL.Core.VLObject, IBranch_I, IDisposable
    {
        /// <summary>
        /// Cache for CreateDefault; it stays null until the first default is requested.
        /// </summary>
        static MergedBranch_R __DEFAULT__;
        [VL.Core.Element(TracingId=107523,DocumentId="K3MYD2tiWZeQCBNPSJr7xR",PersistentId="QLGEWurP53dM2hirAy7tuO")]
        public static string __slot_QLGEWurP53dM2hirAy7tuO = "Merged";
        [VL.Core.Element(TracingId=107544,DocumentId="K3MYD2tiWZeQCBNPSJr7xR",PersistentId="JQliwzy5oC1MhagKBcPhnH")]
        public static string __slot_JQliwzy5oC1MhagKBcPhnH = "merged is at original file location";
        
        public MergedBranch_R(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal MergedBranch_R __WITH__()
        {
        // With no fields to copy, both branches return the same instance, and With ignores every
        // entry of the values dictionary.
        if ((this.__GetContext__().IsImmutable))
        {
        return this;
        }
        
            else
            {
            return this;
            }
        }
        
        [CreateNew()]
        public static MergedBranch_R Create(NodeContext Node_Context)
        {
            // Unlike JobReference_C, the branch uses an immutable context.
            Node_Context = Node_Context.WithIsImmutable(true);
            var instance = new MergedBranch_R(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        public MergedBranch_R __Create__(NodeContext Node_Context)
        {
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public MergedBranch_R Name_(out string Output_Out)
        {
            var _name = __slot_QLGEWurP53dM2hirAy7tuO;
            
            Output_Out = _name;
            return this;
        }
        
        public MergedBranch_R FileForBranch_(Path Original_File_In, out Path File_For_Branch_Out)
        {
            // The path passes through untouched, for example an original file "a.vl" maps to
            // "a.vl", so a merge result overwrites its source location.
            var _original_file = Original_File_In;
            
            File_For_Branch_Out = _original_file;
            return this;
        }
        
        [CreateDefault()]
        public static MergedBranch_R CreateDefault()
        {
            // The null-coalescing assignment runs __COMPUTE__ only while __DEFAULT__ is null, so
            // the first call builds the instance and every later call returns that cached object.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
            MergedBranch_R __COMPUTE__()
            {
                var instance = new MergedBranch_R(NodeContext.Current.WithIsImmutable(true), NewIdentity());
                return instance.__CreateDefault__();
            }
        }
        
        public MergedBranch_R __CreateDefault__()
        {
            return this;
        }
        public void Dispose()
        {
        }
        
        IBranch_I IBranch_I.Name(out string Output_Out)
        {
            __GetContext__().MakeCurrent();
            return Name_(out Output_Out);
        }
        
        /// <summary>
        /// The SerializedDefaultValue attribute only supplies a stored default for the parameter.
        /// The body still forwards whatever path it receives.
        /// </summary>
        IBranch_I IBranch_I.FileForBranch([SerializedDefaultValue(@"C:\dev\MergeVLDocs")] Path Original_File_In, out Path File_For_Branch_Out)
        {
            __GetContext__().MakeCurrent();
            return FileForBranch_(Original_File_In, out File_For_Branch_Out);
        }
        
        void IDisposable.Dispose()
        {
            // Makes this instance's context current before delegating, as the two IBranch_I
            // members above also do.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
