/*
 * Plays a decoded GIF as a looping timeline. Each Update splits the input into frames and delay
 * values, steps the playhead over a time range taken from the last delay, and binary-searches the
 * delays to turn the playhead time back into a frame. The playhead is the only state kept between
 * calls, and each Step returns its replacement. Playback therefore advances only while Update is
 * called.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Primitive;
using Playhead = _CoreLibBasics_.Animation.Playhead_EQKfVwGC966NC2YT92PjkJ;

namespace _VL_Skia_.Graphics.Skia.IO
{
    public class GifPlayer : IDisposable
    {
        /// <summary>
        /// This field is static, so every player shares it. Delays are divided by it to get the
        /// time range, and playhead time is multiplied by it to get back to delay units. For
        /// example, a total delay of 2500 gives a range of 2.5.
        /// </summary>
        public static float FrameRate = 1000;
        public int FrameIndex;

        readonly NodeContext nodeContext;
        Playhead playhead;

        GifPlayer(NodeContext nodeContext, Playhead playhead)
        {
            this.nodeContext = nodeContext;
            this.playhead = playhead;
        }

        [CreateNew]
        public static GifPlayer Create(NodeContext nodeContext)
        {
            var playheadContext = nodeContext.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "Cdrt21kSqYhVRehrNZP8o0", 182883u, typeof(IntegerComparison));
            var clock = _CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault();
            return new GifPlayer(nodeContext, Playhead.Create(playheadContext, clock));
        }

        [CreateDefault]
        public static GifPlayer CreateDefault()
        {
            return new GifPlayer(NodeContext.Current, Playhead.CreateDefault());
        }

        public GifPlayer Update(
            Gif_C Input,
            [SerializedDefaultValue("True", false)] bool Play,
            [SerializedDefaultValue("1", false)] float Speed,
            out SkiaSharp.SKImage Output)
        {
            Input.Split(out Spread<SkiaSharp.SKImage> frames, out Spread<int> delays);

            // Index -1 with default 0 reads the final delay entry, and that entry is used as the
            // length of the whole animation. The binary search below compares running time against
            // these delay entries.
            _VL_Collections_.Collections.Spread._Operations_.GetSlice(delays, 0, -1, out int totalDelay);

            var maxTime = (float)totalDelay / FrameRate;
            var loop = true;
            var t0 = 0.0f;

            // Looping is fixed on and the range starts at 0, so time wraps from maxTime back to 0.
            // Speed scales the step.
            playhead = playhead.Step(Play, loop, t0, maxTime, Speed, out var actualTime);
            // With an actualTime of 1.2 and a FrameRate of 1000, the search key is 1200.
            var index = IntegerConversions.ToInt32(actualTime * FrameRate);
            _VL_Collections_.Collections._Operations_.BinarySearch<Spread<int>, int, IntegerComparison>(delays, index, out _, out _, out var frameIndex, out _, out _);
            var emptyFrame = _VL_Skia_.Graphics.Skia.Unwrapped.SKImage.Advanced._Operations_.CreateDefault();

            // If frameIndex picks no frame, for example when the GIF has no frames, the output
            // falls back to an empty image.
            _VL_Collections_.Collections.Spread._Operations_.GetSlice(frames, emptyFrame, frameIndex, out var frame);
            Output = frame;

            // FrameIndex is set to the frame index found above.
            FrameIndex = frameIndex;
            return this;
        }

        #region dispose

        public void Dispose()
        {
            CompilationHelper.SafeDispose(playhead);
        }

        void IDisposable.Dispose()
        {
            // Makes the owning node context current before disposing. The public Dispose does not
            // do this itself.
            nodeContext.MakeCurrent();
            Dispose();
        }
        #endregion

        /// <summary>
        /// The binary search uses this struct to order integers. LessThan and GreaterThan are
        /// inclusive here (&lt;= and &gt;=), while Less and Greater are strict.
        /// </summary>
        private struct IntegerComparison :
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<int>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLessThan<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<int>
        {
            public void OperatorGreater(int input, int input2, out bool result)
            {
                result = input > input2;
            }

            public void CreateDefault(out int output)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out output);
            }

            public void OperatorLessThan(int input, int input2, out bool result)
            {
                result = input <= input2;
            }

            public void OperatorGreaterThan(int input, int input2, out bool result)
            {
                result = input >= input2;
            }

            public void OperatorLess(int input, int input2, out bool result)
            {
                result = input < input2;
            }
        }
    }

}
