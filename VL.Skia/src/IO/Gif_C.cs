/*
 * Stores a spread of Skia images paired with a spread of ints named frame times, as a VL object
 * record. Instances come from Create or CreateDefault. Each builds the object under a mutable
 * context and then fills both fields. __With__ and __WITH__ change the fields either in place or,
 * under an immutable context, on a new instance. Split hands both fields back out by reference.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;

namespace _VL_Skia_.Graphics.Skia.IO
{
    [Serializable]
    [Element(TracingId = 184124u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "PfBz3yoEPfnPSkH2CfSwdl")]
    public class Gif_C : VLObject, IDisposable
    {
        [Element(TracingId = 184134u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "VuKoDgK0uT0MZgizQnIlUs")]
        public Spread<SkiaSharp.SKImage> Frames;

        [Element(TracingId = 184141u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "HlCIdMIzn5uOqnMXzPr3yj", Name = "Frame Times")]
        public Spread<int> Frame_Times;

        public Gif_C(NodeContext __context__, uint __identity__, Spread<SkiaSharp.SKImage> Frames = null, Spread<int> Frame_Times = null)
            : base(__context__, __identity__)
        {
            this.Frames = Frames;
            this.Frame_Times = Frame_Times;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<Spread<SkiaSharp.SKImage>>(values, "Frames", ref Frames),
                CompilationHelper.GetValueOrExisting<Spread<int>>(values, "Frame_Times", ref Frame_Times));
        }

        internal Gif_C __WITH__(Spread<SkiaSharp.SKImage> frames, Spread<int> frameTimes)
        {
            // Fields are compared by reference through the object casts, so a spread that is equal
            // but distinct still produces a copy. With no change, the same instance comes back.
            // Any change yields a new Gif_C that keeps this context and identity.
            if (__GetContext__().IsImmutable)
            {
                if ((object)frames == (object)Frames && (object)frameTimes == (object)Frame_Times)
                    return this;
                return new Gif_C(__GetContext__(), __GetIdentity__(), frames, frameTimes);
            }
            // In a mutable context the fields are overwritten directly, and every holder of this
            // instance sees the change.
            Frames = frames;
            Frame_Times = frameTimes;
            return this;
        }

        [CreateNew]
        public static Gif_C Create(NodeContext Node_Context, Spread<SkiaSharp.SKImage> Frames_In, Spread<int> Frame_Times_In)
        {
            // Forcing the context mutable makes the object built here a mutable one.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new Gif_C(Node_Context, NewIdentity(), null, null);
            return instance.__Create__(Node_Context, Frames_In, Frame_Times_In);
        }

        public Gif_C __Create__(NodeContext Node_Context, Spread<SkiaSharp.SKImage> Frames_In, Spread<int> Frame_Times_In)
        {
            // Throws InsufficientExecutionStackException early instead of overflowing the stack
            // when creation recurses deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Frames = Frames_In;
            Frame_Times = Frame_Times_In;
            return this;
        }

        /// <summary>
        /// Returns this so the node can keep passing the instance on. The outputs are the stored
        /// references, not copies.
        /// </summary>
        public Gif_C Split(out Spread<SkiaSharp.SKImage> Frames_Out, out Spread<int> Frame_Times_Out)// must be in the class Gif_C to split out
        {
            Frames_Out = Frames;
            Frame_Times_Out = Frame_Times;
            return this;
        }

        [CreateDefault]
        public static Gif_C CreateDefault()
        {
            // Starts with null fields, which __CreateDefault__ then replaces with default spreads.
            var instance = new Gif_C(NodeContext.Current.WithIsImmutable(false), NewIdentity(), null, null);
            return instance.__CreateDefault__();
        }

        public Gif_C __CreateDefault__()
        {
            Frames = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<SkiaSharp.SKImage>();
            Frame_Times = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Makes this object's context current before running the public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
