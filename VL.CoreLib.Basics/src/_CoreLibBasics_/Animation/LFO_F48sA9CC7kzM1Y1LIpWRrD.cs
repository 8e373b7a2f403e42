/*
 * Advances a phase by the frame clock's time difference divided by a period, wrapping it back into
 * place and counting each wrap as a finished cycle. Update changes Phase, Cycles and On_New_Cycle
 * together through __WITH__, and GetValues reads them back without advancing. In an immutable
 * context __WITH__ returns a new node with the same identity; otherwise the node is changed in
 * place.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _CoreLibBasics_.Animation
{
    /// <summary>
    /// A phase that runs from 0 to 1 once per period, driven by the frame clock, and counts the cycles it completed.
    /// Reset starts the phase and the count from 0.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "F48sA9CC7kzM1Y1LIpWRrD")]
    public class LFO_F48sA9CC7kzM1Y1LIpWRrD : VLObject, IDisposable
    {
        public VL.Lib.Animation.IFrameClock Clock;

        public float Phase;

        public int Cycles;

        public bool On_New_Cycle;

        public LFO_F48sA9CC7kzM1Y1LIpWRrD(NodeContext __context__, uint __identity__, VL.Lib.Animation.IFrameClock Clock = null, float Phase = 0f, int Cycles = 0, bool On_New_Cycle = false) : base(__context__, __identity__)
        {
            // The constructor's default Clock is null, while Update reads Clock.TimeDifference.
            // Create and CreateDefault pass the frame clock when none is given.
            this.Clock = Clock;
            this.Phase = Phase;
            this.Cycles = Cycles;
            this.On_New_Cycle = On_New_Cycle;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<VL.Lib.Animation.IFrameClock>(values, "Clock", ref Clock), CompilationHelper.GetValueOrExisting<float>(values, "Phase", ref Phase), CompilationHelper.GetValueOrExisting<int>(values, "Cycles", ref Cycles), CompilationHelper.GetValueOrExisting<bool>(values, "On_New_Cycle", ref On_New_Cycle));
        }

        internal LFO_F48sA9CC7kzM1Y1LIpWRrD __WITH__(VL.Lib.Animation.IFrameClock Clock, float Phase, int Cycles, bool On_New_Cycle)
        {
            if (__GetContext__().IsImmutable)
            {
                if (ReferenceEquals(Clock, this.Clock) && Phase == this.Phase && Cycles == this.Cycles && On_New_Cycle == this.On_New_Cycle)
                    return this;
                return new LFO_F48sA9CC7kzM1Y1LIpWRrD(__GetContext__(), __GetIdentity__(), Clock, Phase, Cycles, On_New_Cycle);
            }
            this.Clock = Clock;
            this.Phase = Phase;
            this.Cycles = Cycles;
            this.On_New_Cycle = On_New_Cycle;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static LFO_F48sA9CC7kzM1Y1LIpWRrD Create(NodeContext Node_Context, VL.Lib.Animation.IFrameClock Clock_In)
        {
            return new LFO_F48sA9CC7kzM1Y1LIpWRrD(Node_Context, VLObject.NewIdentity(), Clock_In ?? VL.Lib.Animation.Clocks.FrameClock);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static LFO_F48sA9CC7kzM1Y1LIpWRrD CreateDefault()
        {
            return new LFO_F48sA9CC7kzM1Y1LIpWRrD(NodeContext.Current, VLObject.NewIdentity(), VL.Lib.Animation.Clocks.FrameClock);
        }

        /// <summary>
        /// Moves the phase on by the time of the last frame divided by the period (in seconds).
        /// </summary>
        public LFO_F48sA9CC7kzM1Y1LIpWRrD Update([VL.Core.CompilerServices.SerializedDefaultValue("1", false)] float Period_In, bool Reset_In)
        {
            // Reset takes precedence over advancing: the phase, count and flag go to 0 or false,
            // and this frame's time is not added.
            if (Reset_In)
                return __WITH__(Clock, 0f, 0, false);
            // A period of 0 or less gives a step of 0, which freezes the phase and keeps the
            // division from running.
            var step = Period_In > 0f ? (float)(Clock.TimeDifference / Period_In) : 0f;
            var phase = Phase + step;
            // Floor removes the whole cycles crossed. Phase 0.9 plus a 0.25 s frame at period 1
            // makes 1.15, so completed is 1, the phase becomes 0.15, Cycles rises by 1 and
            // On_New_Cycle is true. A step above 1 counts several cycles in one frame, and a
            // negative step gives a negative completed, which lowers Cycles.
            var completed = (int)global::System.Math.Floor(phase);
            return __WITH__(Clock, phase - completed, Cycles + completed, completed > 0);
        }

        public LFO_F48sA9CC7kzM1Y1LIpWRrD GetValues(out float Phase_Out, out bool On_New_Cycle_Out, out int Cycles_Out)
        {
            Phase_Out = Phase;
            On_New_Cycle_Out = On_New_Cycle;
            Cycles_Out = Cycles;
            return this;
        }

        public void Dispose()
        {
        }
    }
}
