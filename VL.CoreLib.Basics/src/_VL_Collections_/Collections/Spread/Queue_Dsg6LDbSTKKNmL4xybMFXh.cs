/*
 * Keeps a queue of items in a SpreadBuilder held in Data and emits it as a Spread on every Update.
 * Update pushes the input to the front when Insert is set, trims the back so at most Frame Count
 * items remain, clears everything when Clear is set, and outputs a Spread of what is left. Create
 * and CreateDefault build an instance with a fresh identity and fill Data with a new default
 * builder through __WITH__. __With__ and __WITH__ swap the builder in place, or return a new
 * instance when the node context is immutable.
 */
using System;
using System.Collections.Generic;

using VL.Core;
using VL.Lib.Collections;

using Context = VL.Core.NodeContext;

namespace _VL_Collections_.Collections.Spread
{
    [Serializable]
    [VL.Core.Element(TracingId = 374208u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Dsg6LDbSTKKNmL4xybMFXh")]
    public class Queue_Dsg6LDbSTKKNmL4xybMFXh<T> : VL.Core.VLObject, IDisposable
    {
        [VL.Core.Element(TracingId = 374218u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "G5GNYT1waQRNsY5F2C5qHW")]
        public SpreadBuilder<T> Data;
        
        
        public Queue_Dsg6LDbSTKKNmL4xybMFXh(VL.Core.NodeContext __context__, uint __identity__, SpreadBuilder<T> Data = null)
            : base(__context__, __identity__)
        {
            this.Data = Data;
        }
        
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes the "Data" entry from values when present, otherwise keeps the current
            // builder, then routes it through __WITH__.
            return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<SpreadBuilder<T>>(values, "Data", ref this.Data));
        }
        
        internal Queue_Dsg6LDbSTKKNmL4xybMFXh<T> __WITH__(SpreadBuilder<T> Data)
        {
            // In an immutable context the instance is never mutated: an unchanged builder
            // reference returns this, and a different one yields a new instance with the same
            // context and identity.
            if (this.__GetContext__().IsImmutable)
            {
                if (object.ReferenceEquals(Data, this.Data))
                    return this;
                return new Queue_Dsg6LDbSTKKNmL4xybMFXh<T>(this.__GetContext__(), this.__GetIdentity__(), Data);
            }
            
            this.Data = Data;
            return this;
        }
        
        /// <summary>
        /// Supplies int comparisons so the generic Max and Min range operations below can be used
        /// with int.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<System.Int32>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<System.Int32>
        {
            public void OperatorGreater(System.Int32 Input_In, System.Int32 Input_2_In, out bool Result_Out)
            {
                bool @return = Input_In > Input_2_In;
                Result_Out = @return;
            }
            
            public void OperatorLess(System.Int32 Input_In, System.Int32 Input_2_In, out bool Result_Out)
            {
                bool @return = Input_In < Input_2_In;
                Result_Out = @return;
            }
        }
        [VL.Core.CompilerServices.CreateNew]
        public static Queue_Dsg6LDbSTKKNmL4xybMFXh<T> Create(VL.Core.NodeContext Node_Context)
        {
            var node = new Queue_Dsg6LDbSTKKNmL4xybMFXh<T>(Node_Context, VL.Core.VLObject.NewIdentity());
            return node.__Create__(Node_Context);
        }
        
        public Queue_Dsg6LDbSTKKNmL4xybMFXh<T> __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // creation recurses too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var @return = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<T>();
            return __WITH__(@return);
        }
        
        public Queue_Dsg6LDbSTKKNmL4xybMFXh<T> Update(T Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("-1", false)] int Frame_Count_In, [VL.Core.CompilerServices.SerializedDefaultValue("False", false)] bool Clear_In, [VL.Core.CompilerServices.SerializedDefaultValue("False", false)] bool Insert_In, out VL.Lib.Collections.Spread<T> Output_Out)
        {
            var data = this.Data;
            var index = 0;
            SpreadBuilder<T> inserted = data;
            // Inserting at index 0 puts the newest item first, so the oldest items sit at the end
            // where trimming removes them.
            if (Insert_In)
            {
                _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Insert<T>(data, index, Input_In, out inserted);
            }
            
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Count<T>(inserted, out var counted, out var count);
            var minFrameCount = 0;
            SpreadBuilder<T> trimmed;
            // A negative Frame Count, such as the default -1, turns off trimming, so the queue
            // grows without limit.
            if (!(Frame_Count_In < minFrameCount))
            {
                // Example: count 5 and Frame Count 3 give excess 2 and removeStart 3, which drops
                // the two oldest items. With count 4 and Frame Count 10, the excess of -6 is
                // clamped to 0, so nothing is removed. With Frame Count 0, every item is removed.
                var excess = count - Frame_Count_In;
                var lowerBound = 0;
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, Queue_Dsg6LDbSTKKNmL4xybMFXh<T>.__WITNESS__>(excess, lowerBound, out var clampedExcess);
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, Queue_Dsg6LDbSTKKNmL4xybMFXh<T>.__WITNESS__>(clampedExcess, count, out var removeCount);
                var removeStart = count - removeCount;
                _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.RemoveRange<T>(counted, removeStart, removeCount, out var removed);
                trimmed = removed;
            }
            else
            {
                trimmed = counted;
            }
            
            SpreadBuilder<T> result = trimmed;
            // Clear runs after the insert and the trim, so an item inserted in the same call is
            // cleared too.
            if (Clear_In)
            {
                _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Clear<T>(trimmed, out result);
            }
            
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<T>(result, out var builder, out var spread);
            Output_Out = spread;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static Queue_Dsg6LDbSTKKNmL4xybMFXh<T> CreateDefault()
        {
            // Uses the ambient current context rather than a context passed in by the caller.
            var node = new Queue_Dsg6LDbSTKKNmL4xybMFXh<T>(Context.Current, VL.Core.VLObject.NewIdentity());
            return node.__CreateDefault__();
        }
        
        public Queue_Dsg6LDbSTKKNmL4xybMFXh<T> __CreateDefault__()
        {
            var @return = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<T>();
            return __WITH__(@return);
        }
        
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes this node's context current before the public Dispose runs.
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
