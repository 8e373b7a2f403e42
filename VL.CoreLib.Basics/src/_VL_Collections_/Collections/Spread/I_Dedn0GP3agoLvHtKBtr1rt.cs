/*
 * Produces a spread of consecutive integers and caches it. Update compares Start and Count with
 * the values it last built from and rebuilds the spread through __WITH__ only when they differ;
 * otherwise it returns the stored spread. In an immutable context a rebuild yields a new node with
 * the same identity, so callers must go on with the returned object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Collections_.Collections.Spread
{
    /// <summary>
    /// The integers from Start on, Count of them: Start 3 and Count 3 give 3, 4, 5. The spread is built again only when
    /// Start or Count change.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Dedn0GP3agoLvHtKBtr1rt")]
    public class I_Dedn0GP3agoLvHtKBtr1rt : VLObject, IDisposable
    {
        public int Start;

        public int Count;

        public Spread<int> Output;

        /// <summary>
        /// The defaults are Start 0 and Count 0 with an empty output, so a first Update with those
        /// inputs builds nothing.
        /// </summary>
        public I_Dedn0GP3agoLvHtKBtr1rt(NodeContext __context__, uint __identity__, int Start = 0, int Count = 0, Spread<int> Output = null) : base(__context__, __identity__)
        {
            this.Start = Start;
            this.Count = Count;
            this.Output = Output ?? Spread<int>.Empty;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<int>(values, "Start", ref Start), CompilationHelper.GetValueOrExisting<int>(values, "Count", ref Count), CompilationHelper.GetValueOrExisting<Spread<int>>(values, "Output", ref Output));
        }

        internal I_Dedn0GP3agoLvHtKBtr1rt __WITH__(int Start, int Count, Spread<int> Output)
        {
            if (__GetContext__().IsImmutable)
            {
                if (Start == this.Start && Count == this.Count && ReferenceEquals(Output, this.Output))
                    return this;
                return new I_Dedn0GP3agoLvHtKBtr1rt(__GetContext__(), __GetIdentity__(), Start, Count, Output);
            }
            this.Start = Start;
            this.Count = Count;
            this.Output = Output;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static I_Dedn0GP3agoLvHtKBtr1rt Create(NodeContext Node_Context)
        {
            return new I_Dedn0GP3agoLvHtKBtr1rt(Node_Context, VLObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static I_Dedn0GP3agoLvHtKBtr1rt CreateDefault()
        {
            return new I_Dedn0GP3agoLvHtKBtr1rt(NodeContext.Current, VLObject.NewIdentity());
        }

        public I_Dedn0GP3agoLvHtKBtr1rt Update(int Start_In, int Count_In, out Spread<int> Output_Out)
        {
            var node = this;
            // A negative Count gives an empty spread but is stored as given, so a later, different
            // negative count rebuilds an empty spread again. Enumerable.Range throws when Start +
            // Count - 1 exceeds int.MaxValue.
            if (Start_In != Start || Count_In != Count)
                node = __WITH__(Start_In, Count_In, Enumerable.Range(Start_In, global::System.Math.Max(Count_In, 0)).ToSpread());
            // Read from the returned node, which holds the new spread after a rebuild.
            Output_Out = node.Output;
            return node;
        }

        public void Dispose()
        {
        }
    }
}
