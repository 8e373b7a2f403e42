/*
 * Maintains an immutable list of remembered values and an index into it. A single Update call
 * handles clearing, remembering, undoing and redoing, in that order. Clearing, or a first Update
 * on an empty history, restarts the list with the input. Remembering cuts off entries after the
 * index, appends the input and trims the oldest entries so at most Buffer Size steps remain
 * undoable. Undo is tried before Redo, so with both set only Undo acts when it can.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _CoreLibBasics_.Control
{
    /// <summary>
    /// Keeps a history of values. Remember adds the input (dropping what could be redone), Undo and Redo step back and
    /// forth in it, Clear starts anew from the input. On an undo or redo the output is the value of the history, else the
    /// input. At most Buffer Size steps can be undone.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "T3rhyhgvpyhMjGurjjnyNr")]
    public class Undo_T3rhyhgvpyhMjGurjjnyNr<T> : VLObject, IDisposable
    {
        /// <summary>
        /// Entries are kept oldest first. ImmutableList operations return new lists, so a previous
        /// instance's list is never altered.
        /// </summary>
        public ImmutableList<T> History;

        /// <summary>
        /// Position of the current entry: -1 until the first Update fills the history, then 0 to
        /// Count - 1.
        /// </summary>
        public int Index;

        public Undo_T3rhyhgvpyhMjGurjjnyNr(NodeContext __context__, uint __identity__, ImmutableList<T> History = null, int Index = -1) : base(__context__, __identity__)
        {
            this.History = History ?? ImmutableList<T>.Empty;
            this.Index = Index;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<ImmutableList<T>>(values, "History", ref History), CompilationHelper.GetValueOrExisting<int>(values, "Index", ref Index));
        }

        internal Undo_T3rhyhgvpyhMjGurjjnyNr<T> __WITH__(ImmutableList<T> History, int Index)
        {
            if (__GetContext__().IsImmutable)
            {
                // History is compared by reference, so any new list built by Update counts as a
                // change.
                if (ReferenceEquals(History, this.History) && Index == this.Index)
                    return this;
                return new Undo_T3rhyhgvpyhMjGurjjnyNr<T>(__GetContext__(), __GetIdentity__(), History, Index);
            }
            this.History = History;
            this.Index = Index;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Undo_T3rhyhgvpyhMjGurjjnyNr<T> Create<TWitness>(NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            return new Undo_T3rhyhgvpyhMjGurjjnyNr<T>(Node_Context, VLObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Undo_T3rhyhgvpyhMjGurjjnyNr<T> CreateDefault()
        {
            return new Undo_T3rhyhgvpyhMjGurjjnyNr<T>(NodeContext.Current, VLObject.NewIdentity());
        }

        public Undo_T3rhyhgvpyhMjGurjjnyNr<T> Update<TWitness>(bool Clear_In, T Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("20", false)] int Buffer_Size_In, bool Remember_In, bool Undo_In, bool Redo_In, out T Output_Out, out int Undo_Steps_Out, out int Redo_Steps_Out)
            where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            var history = History;
            var index = Index;
            if (Clear_In || history.Count == 0)
            {
                history = ImmutableList.Create(Input_In);
                index = 0;
            }
            else if (Remember_In)
            {
                // Example: history [a, b, c] at index 1, then Remember d: GetRange keeps [a, b]
                // and adds d, dropping c.
                history = history.GetRange(0, index + 1).Add(Input_In);
                // Example: Buffer Size 2 with [a, b, c, d]: Count 4 exceeds 3, so one entry is
                // removed from the front, giving [b, c, d]. A size of zero or less disables
                // trimming.
                if (Buffer_Size_In > 0 && history.Count > Buffer_Size_In + 1)
                    history = history.RemoveRange(0, history.Count - (Buffer_Size_In + 1));
                index = history.Count - 1;
            }
            // Without an undo or redo, the output is the input, not the history entry at the
            // index.
            var output = Input_In;
            if (Undo_In && index > 0)
            {
                index--;
                output = history[index];
            }
            else if (Redo_In && index < history.Count - 1)
            {
                index++;
                output = history[index];
            }
            Output_Out = output;
            // The index counts the entries behind the current one, and Count - 1 - index counts
            // those ahead.
            Undo_Steps_Out = index;
            Redo_Steps_Out = history.Count - 1 - index;
            return __WITH__(history, index);
        }

        public void Dispose()
        {
        }
    }
}
