/*
 * Creates and updates a HackRendering state over SkiaPaint_R. The state is passed out so that the
 * caller can hand it back in on the next Update.
 */
using System;
using VL.Core;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.HackRenderPaint.HackRenderingInternal
{
    /// <summary>
    /// The state of HackRenderPaint: a HackRendering layer over SkiaPaint_R.
    /// </summary>
    public static class _Operations_
    {
        public static void Create<TState>(NodeContext Node_Context, out HackRendering<TState, SkiaPaint_R> Hack_Rendering)
            => Hack_Rendering = new HackRendering<TState, SkiaPaint_R>();

        public static void Update<TState>(HackRendering<TState, SkiaPaint_R> __p_CsH3qskW8RsPc4LkBrxfyQ, Func<TState> Create, Func<TState, SkiaPaint_R, Tuple<TState, SkiaPaint_R>> Render_Paint_Hack, ILayer Input, bool Enabled, out HackRendering<TState, SkiaPaint_R> Hack_Rendering, out ILayer Output)
        {
            // A missing state, as on a first call, is replaced by a new one, so Update never runs
            // on null.
            Hack_Rendering = __p_CsH3qskW8RsPc4LkBrxfyQ ?? new HackRendering<TState, SkiaPaint_R>();
            Hack_Rendering.Update(Create, Render_Paint_Hack, Input, Enabled, out Output);
        }
    }
}
