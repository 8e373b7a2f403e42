/*
 * Keeps a running time total as a double that grows by the frame clock's TimeDifference on each
 * Step call while enabled. The instance holds the clock and the total. Create stores the given
 * clock and starts the total at zero, Reset sets the total, SetClock swaps the clock and GetValue
 * reads the total as float. Every change goes through __WITH__, so callers must keep the instance
 * it returns, which is a new object when the context is immutable and anything differs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but never used
#pragma warning disable CS1591 // missing XML comment

namespace _CoreLibBasics_.Animation.Obsolete
{
    [global::System.Serializable]
    [global::VL.Core.ElementAttribute(TracingId = 224726u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "LMtctrTQxUdQWh8OjMIst3")]
    public class Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 : global::VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// The frame clock read by Step. Create stores whatever clock it is given, including null.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 224974u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "OzXfRAqHByDMIG73S9Aeuq")]
        public global::VL.Lib.Animation.IFrameClock __slot_OzXfRAqHByDMIG73S9Aeuq = default(global::VL.Lib.Animation.IFrameClock);

        /// <summary>
        /// Accumulated time, held as double and only narrowed to float in GetValue.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 224746u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "P1SAm2dXWVAOzroeoMg3eI")]
        public double Value;

        public Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3
        (
            global::VL.Core.NodeContext __context__, 
            uint __identity__, 
            global::VL.Lib.Animation.IFrameClock __slot_OzXfRAqHByDMIG73S9Aeuq = default(global::VL.Lib.Animation.IFrameClock), 
            double Value = default(double)
        ) : base(__context__, __identity__)
        {
            this.__slot_OzXfRAqHByDMIG73S9Aeuq = __slot_OzXfRAqHByDMIG73S9Aeuq;
            this.Value = Value;
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Animation.IFrameClock>(values, "__slot_OzXfRAqHByDMIG73S9Aeuq", ref this.__slot_OzXfRAqHByDMIG73S9Aeuq ), global::VL.Core.CompilationHelper.GetValueOrExisting<double>(values, "Value", ref this.Value ));
        }

        internal Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 __WITH__(global::VL.Lib.Animation.IFrameClock __slot_OzXfRAqHByDMIG73S9Aeuq, double Value)
        {
            // Under an immutable context, the same clock reference and an equal Value return this,
            // and anything else returns a new instance with the same identity. A NaN Value never
            // equals itself, so it always produces a new instance there.
            if (this.__GetContext__().IsImmutable)
            {
                if ((Object.ReferenceEquals(__slot_OzXfRAqHByDMIG73S9Aeuq, this.__slot_OzXfRAqHByDMIG73S9Aeuq))
                    && (Value == this.Value))
                    return this;
                else
                    return new Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3(this.__GetContext__(), this.__GetIdentity__(), __slot_OzXfRAqHByDMIG73S9Aeuq, Value);
            }

            this.__slot_OzXfRAqHByDMIG73S9Aeuq = __slot_OzXfRAqHByDMIG73S9Aeuq;
            this.Value = Value;
            return this;
        }

        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 Create
        (
            global::VL.Core.NodeContext Node_Context, 
            global::VL.Lib.Animation.IFrameClock Clock_In
        )
        {
            // Create does not make the context mutable, so the __WITH__ call in __Create__ follows
            // whatever immutability the passed context has.
            Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 result_ = new Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3(Node_Context, global::VL.Core.VLObject.NewIdentity(), default(global::VL.Lib.Animation.IFrameClock), default(double)).__Create__(Node_Context,Clock_In);
            return result_;
        }

        public Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 __Create__
        (
            global::VL.Core.NodeContext Node_Context, 
            global::VL.Lib.Animation.IFrameClock Clock_In
        )
        {
            // Throws InsufficientExecutionStackException rather than overflowing on deep nesting.
            // The stored clock is Clock_In and the total starts at zero.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __WITH__(Clock_In, default(double));
        }

        public Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 Step
        (
            bool Enabled_In
        )
        {
            double _dup_0 = this.Value;
            global::VL.Lib.Animation.IFrameClock _dup_1 = this.__slot_OzXfRAqHByDMIG73S9Aeuq;
            double _;
            if (Enabled_In)
            {double _dup_2 = _dup_1.TimeDifference;
                _ = _dup_0 + _dup_2;
            
            }
            else
            {
                _ = _dup_0;
            }
            return __WITH__(this.__slot_OzXfRAqHByDMIG73S9Aeuq, _);
        }

        public Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 Reset
        (
            float Initial_Time_In
        )
        {
            // The float start time is widened to double, and the clock is kept.
            return __WITH__(this.__slot_OzXfRAqHByDMIG73S9Aeuq, Initial_Time_In);
        }

        public Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 GetValue
        (
            out float Time_Out
        )
        {
            // Narrowing to float loses precision as the total grows large.
            float _ = global::VL.Lib.Primitive.IntegerConversions.ToFloat32(this.Value);
            Time_Out = _;
            return this;
        }

        public Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 SetClock
        (
            global::VL.Lib.Animation.IFrameClock New_Clock_In
        )
        {
            return __WITH__(New_Clock_In, this.Value);
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 CreateDefault()
        {
            Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 result_ = new Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3(global::VL.Core.NodeContext.Current, global::VL.Core.VLObject.NewIdentity(), default(global::VL.Lib.Animation.IFrameClock), default(double)).__CreateDefault__();
            return result_;
        }

        public Stopwatch_Old_LMtctrTQxUdQWh8OjMIst3 __CreateDefault__()
        {
            // The default clock comes from the IFrameClock CreateDefault operation, and the total
            // starts at zero.
            return __WITH__(global::_CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault(), default(double));
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Makes the context current before calling the empty public Dispose.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
