/*
 * Provides read-only accessors for the text settings of a VaryingSKPaint, plus two nodes that
 * change a paint: one swaps its typeface for one of another weight, the other sets its text size.
 * Each static accessor copies one paint property into an out parameter, and BreakText measures a
 * string against a width using the underlying SKPaint. SetTypefaceWeight holds a cache-region
 * manager. It rebuilds a weighted typeface and runs a nested SetTypeface node only when the
 * manager reports its paint-and-weight inputs as changed, and otherwise replays the stored output.
 * SetTextSize converts its value from points to pixels inside a delegate that it hands to a stored
 * paint node, together with a change flag. Both node classes share one lifecycle: Create or
 * CreateDefault builds the instance, Update returns the instance to keep for the next call, and
 * Dispose releases the held children.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lang;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.Reactive;
using VL.Model;
using VL.UI.Core;
using VL.Skia;
using VL.Skia.Egl;
using _VL_Skia_.Graphics.Skia;

using _CoreLibBasics_;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Skia_.Graphics.Skia.Text.Paint.Advanced;


namespace _VL_Skia_.Graphics.Skia.Text.Paint.Advanced
{
    /// <summary>
    /// Stateless accessors: each method reads exactly one property of the given VaryingSKPaint and
    /// returns it through its out parameter, with no conversion, caching or side effect on the
    /// paint.
    /// </summary>
    [Element(TracingId = 27092u, DocumentId = "TTuiw20kKkCQVOiomg84XZ")]
    public static class _Operations_
    {
        public static void VerticalTextAlignment(global::VL.Skia.VaryingSKPaint Input_In, out global::VL.Skia.VerticalTextAlignment Vertical_Text_Alignment_Out)
        {
            var instance = Input_In;
            var property = instance.VerticalTextAlignment;
            Vertical_Text_Alignment_Out = property;
        }

        public static void FakeBoldText(global::VL.Skia.VaryingSKPaint Input_In, out bool Fake_Bold_Text_Out)
        {
            var instance = Input_In;
            var property = instance.FakeBoldText;
            Fake_Bold_Text_Out = property;
        }

        public static void FontMetrics(global::VL.Skia.VaryingSKPaint Input_In, out global::SkiaSharp.SKFontMetrics Font_Metrics_Out)
        {
            var instance = Input_In;
            var property = instance.FontMetrics;
            Font_Metrics_Out = property;
        }

        public static void FontSpacing(global::VL.Skia.VaryingSKPaint Input_In, out float Font_Spacing_Out)
        {
            var instance = Input_In;
            var property = instance.FontSpacing;
            Font_Spacing_Out = property;
        }

        public static void HintingLevel(global::VL.Skia.VaryingSKPaint Input_In, out global::SkiaSharp.SKPaintHinting Hinting_Level_Out)
        {
            var instance = Input_In;
            var property = instance.HintingLevel;
            Hinting_Level_Out = property;
        }

        public static void IsEmbeddedBitmapText(global::VL.Skia.VaryingSKPaint Input_In, out bool Is_Embedded_Bitmap_Text_Out)
        {
            var instance = Input_In;
            var property = instance.IsEmbeddedBitmapText;
            Is_Embedded_Bitmap_Text_Out = property;
        }

        public static void LcdRenderText(global::VL.Skia.VaryingSKPaint Input_In, out bool Lcd_Render_Text_Out)
        {
            var instance = Input_In;
            var property = instance.LcdRenderText;
            Lcd_Render_Text_Out = property;
        }

        public static void SubPixelText(global::VL.Skia.VaryingSKPaint Input_In, out bool Sub_Pixel_Text_Out)
        {
            var instance = Input_In;
            var property = instance.SubPixelText;
            Sub_Pixel_Text_Out = property;
        }

        public static void TextEncoding(global::VL.Skia.VaryingSKPaint Input_In, out global::SkiaSharp.SKTextEncoding Text_Encoding_Out)
        {
            var instance = Input_In;
            var property = instance.TextEncoding;
            Text_Encoding_Out = property;
        }

        public static void TextScaleX(global::VL.Skia.VaryingSKPaint Input_In, out float Text_Scale_X_Out)
        {
            var instance = Input_In;
            var property = instance.TextScaleX;
            Text_Scale_X_Out = property;
        }

        public static void TextSize(global::VL.Skia.VaryingSKPaint Input_In, out float Text_Size_Out)
        {
            var instance = Input_In;
            var property = instance.TextSize;
            Text_Size_Out = property;
        }

        public static void TextSkewX(global::VL.Skia.VaryingSKPaint Input_In, out float Text_Skew_X_Out)
        {
            var instance = Input_In;
            var property = instance.TextSkewX;
            Text_Skew_X_Out = property;
        }

        public static void TypeFace(global::VL.Skia.VaryingSKPaint Input_In, out global::SkiaSharp.SKTypeface Typeface_Out)
        {
            var instance = Input_In;
            var property = instance.Typeface;
            Typeface_Out = property;
        }

        public static void LineHeight(global::VL.Skia.VaryingSKPaint Input_In, out float Line_Height_Out)
        {
            var instance = Input_In;
            var property = instance.LineHeight;
            Line_Height_Out = property;
        }

        public static void DeviceKerningEnabled(global::VL.Skia.VaryingSKPaint Input_In, out bool Device_Kerning_Enabled_Out)
        {
            var instance = Input_In;
            var property = instance.DeviceKerningEnabled;
            Device_Kerning_Enabled_Out = property;
        }

        public static void HorizontalAlignment(global::VL.Skia.VaryingSKPaint Input_In, out global::SkiaSharp.SKTextAlign Horizontal_Alignment_Out)
        {
            var instance = Input_In;
            var property = instance.HorizontalAlignment;
            Horizontal_Alignment_Out = property;
        }

        public static void IsLinearText(global::VL.Skia.VaryingSKPaint Input_In, out bool Is_Linear_Text_Out)
        {
            var instance = Input_In;
            var property = instance.IsLinearText;
            Is_Linear_Text_Out = property;
        }

        public static void IsVerticalText(global::VL.Skia.VaryingSKPaint Input_In, out bool Is_Vertical_Text_Out)
        {
            var instance = Input_In;
            var property = instance.IsVerticalText;
            Is_Vertical_Text_Out = property;
        }

        public static void IsAutoHinted(global::VL.Skia.VaryingSKPaint Input_In, out bool Is_Auto_Hinted_Out)
        {
            var instance = Input_In;
            var property = instance.IsAutoHinted;
            Is_Auto_Hinted_Out = property;
        }

        /// <summary>
        /// Measures Text_In with the SKPaint wrapped by the input and also passes that same SKPaint
        /// out unchanged, so later nodes can keep drawing with the paint that did the measuring.
        /// </summary>
        public static void BreakText(string Text_In, float Max_Width_In, global::VL.Skia.VaryingSKPaint Input_In, out global::SkiaSharp.SKPaint Output_Out, out long Result_Out, out float Measured_Width_Out, out string Measured_Text_Out)
        {
            var instance = Input_In;
            var method = instance.Paint;
            // SKPaint.BreakText returns how much of the text fits within Max_Width_In, writes the
            // width of that fitted part to Measured_Width_Out and writes the fitted text itself to
            // Measured_Text_Out.
            Result_Out = method.BreakText(Text_In, Max_Width_In, out Measured_Width_Out, out Measured_Text_Out);
            Output_Out = instance.Paint;
        }
    }

    /// <summary>
    /// Node that keeps the input paint's typeface family, width and slant but replaces its weight.
    /// The work runs inside a cache region, so the new typeface is created only when the inputs
    /// change.
    /// </summary>
    [Serializable]
    [Element(TracingId = 118875u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "FlzKxuQGGgmOwqONeEktcj")]
    public class SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj : VLObject, IDisposable
    {
        /// <summary>
        /// State kept by the cache region between runs: the nested SetTypeface node. Keeping it
        /// here lets the node be reused rather than recreated on each input change.
        /// </summary>
        [Serializable]
        [Element(TracingId = 118919u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "MYnV8l64eInLABjQaWA2nB")]
        public class Cache_1 : VLObject, IDisposable
        {
            /// <summary>
            /// Nested node that applies the weighted typeface to the paint; it is created lazily
            /// the first time the cache region runs.
            /// </summary>
            [Element(TracingId = 119147u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "AcvPyV5qlVgIwU4MAupE9D", IsManaged = true, IsAutoGenerated = true)]
            public SetTypeface_Rj1JUzAL7GeMWPR8C8o16P SetTypeface_AcrOfR0lzPnOiO7EMpjU1J;

            public Cache_1(NodeContext __context__, uint __identity__, SetTypeface_Rj1JUzAL7GeMWPR8C8o16P SetTypeface_AcrOfR0lzPnOiO7EMpjU1J = default) : base(__context__, __identity__)
            {
                this.SetTypeface_AcrOfR0lzPnOiO7EMpjU1J = SetTypeface_AcrOfR0lzPnOiO7EMpjU1J;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                        CompilationHelper.GetValueOrExisting<SetTypeface_Rj1JUzAL7GeMWPR8C8o16P>(values, "SetTypeface_AcvPyV5qlVgIwU4MAupE9D", ref SetTypeface_AcrOfR0lzPnOiO7EMpjU1J)
                    );
            }

            /// <summary>
            /// In an immutable context this returns the same object when the field reference is
            /// unchanged, and otherwise a copy with the same context and identity; in a mutable
            /// context it overwrites the field in place. Callers must always keep the returned
            /// instance.
            /// </summary>
            internal Cache_1 __WITH__(SetTypeface_Rj1JUzAL7GeMWPR8C8o16P SetTypeface_AcrOfR0lzPnOiO7EMpjU1J)
            {
                if (__GetContext__().IsImmutable)
                {
                    if (((object)SetTypeface_AcrOfR0lzPnOiO7EMpjU1J == (object)this.SetTypeface_AcrOfR0lzPnOiO7EMpjU1J))
                    {
                        return this;
                    }
                    else
                    {
                        return new Cache_1(__GetContext__(), __GetIdentity__(), SetTypeface_AcrOfR0lzPnOiO7EMpjU1J);
                    }
                }
                else
                {
                    this.SetTypeface_AcrOfR0lzPnOiO7EMpjU1J = SetTypeface_AcrOfR0lzPnOiO7EMpjU1J;
                    return this;
                }
            }

            public void Dispose()
            {
                CompilationHelper.SafeDispose(SetTypeface_AcrOfR0lzPnOiO7EMpjU1J);
            }
            /// <summary>
            /// Makes the node's context current before releasing the nested node, so its disposal
            /// runs under this node's context.
            /// </summary>
            void IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }
        }
        /// <summary>
        /// Cache manager keyed on the (paint, weight) input pair; it stores a one-item tuple
        /// holding the resulting paint as its output, plus a Cache_1 as its restorable state.
        /// </summary>
        [Element(TracingId = 118919u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "MYnV8l64eInLABjQaWA2nB", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<VL.Skia.VaryingSKPaint, int>, ValueTuple<VL.Skia.VaryingSKPaint>> __cache_MYnV8l64eInLABjQaWA2nB;

        public SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj(NodeContext __context__, uint __identity__, VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<VL.Skia.VaryingSKPaint, int>, ValueTuple<VL.Skia.VaryingSKPaint>> __cache_MYnV8l64eInLABjQaWA2nB = default) : base(__context__, __identity__)
        {
            this.__cache_MYnV8l64eInLABjQaWA2nB = __cache_MYnV8l64eInLABjQaWA2nB;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                    CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<VL.Skia.VaryingSKPaint, int>, ValueTuple<VL.Skia.VaryingSKPaint>>>(values, "__cache_MYnV8l64eInLABjQaWA2nB", ref __cache_MYnV8l64eInLABjQaWA2nB)
                );
        }

        /// <summary>
        /// Same copy-or-mutate rule as Cache_1.__WITH__, applied to the cache manager reference.
        /// </summary>
        internal SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj __WITH__(VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<VL.Skia.VaryingSKPaint, int>, ValueTuple<VL.Skia.VaryingSKPaint>> __cache_MYnV8l64eInLABjQaWA2nB)
        {
            if (__GetContext__().IsImmutable)
            {
                if (((object)__cache_MYnV8l64eInLABjQaWA2nB == (object)this.__cache_MYnV8l64eInLABjQaWA2nB))
                {
                    return this;
                }
                else
                {
                    return new SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj(__GetContext__(), __GetIdentity__(), __cache_MYnV8l64eInLABjQaWA2nB);
                }
            }
            else
            {
                this.__cache_MYnV8l64eInLABjQaWA2nB = __cache_MYnV8l64eInLABjQaWA2nB;
                return this;
            }
        }

        [CreateNew]
        public static SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj Create(NodeContext Node_Context)
        {
            // The instance gets a fresh identity; __Create__ then fills in the cache manager, and
            // that result is what the caller must keep.
            var instance = new SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // node creation nests too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Starts with a default manager whose default outputs come from __WITNESS__, so Update
            // can read Outputs even before the first evaluation.
            return __WITH__(_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<VL.Skia.VaryingSKPaint, int>, ValueTuple<VL.Skia.VaryingSKPaint>, __WITNESS__>());
        }

        /// <summary>
        /// Runs once per call: it either recomputes the weighted paint or reuses the cached one,
        /// returns the paint through Output_Out and returns the instance to keep.
        /// </summary>
        public SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj Update(VL.Skia.VaryingSKPaint Input_In, int Weight_In, out VL.Skia.VaryingSKPaint Output_Out)
        {
            var forceUpdate = default(int);
            var disposeOutputs = default(bool);
            var cacheManager = __cache_MYnV8l64eInLABjQaWA2nB;
            var inputs = new ValueTuple<VL.Skia.VaryingSKPaint, int>(Input_In, Weight_In);
            // Read before the branch, so the else path outputs the value stored by the last
            // recompute (or the default from the witness when nothing has been computed yet).
            var outputs = cacheManager.Outputs;
            if ((forceUpdate != 0) || cacheManager.InputsChanged(inputs))
            {
                if (disposeOutputs)
                {
                    cacheManager.DisposeOutputs();
                }
                // Brings back the Cache_1 stored in the manager's state, if any; a default result
                // means nothing was stored yet and the nested node must be built.
                var cache = CompilationHelper.Restore<Cache_1>(cacheManager.State, __GetContext__(), typeof(SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj.__WITNESS__));
                if (cache == default)
                {
                    // The sub-context identifiers match the Element attribute on the Cache_1
                    // field, which ties the nested node to that field.
                    var newSetTypeface = SetTypeface_Rj1JUzAL7GeMWPR8C8o16P.Create(__GetContext__().CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "AcvPyV5qlVgIwU4MAupE9D", 119147u, typeof(SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj.__WITNESS__)));
                    cache = new Cache_1(__GetContext__(), NewIdentity(), newSetTypeface);
                }
                var inputTypeface = Input_In.Typeface;
                var familyName = inputTypeface.FamilyName;
                var fontWidth = inputTypeface.FontWidth;
                var fontSlant = inputTypeface.FontSlant;
                // Family, width and slant come from the current typeface and only the weight is
                // replaced. For example, with a family at normal width and upright slant and
                // Weight_In 700 (SKFontStyleWeight.Bold), SkiaSharp looks up the bold face of that
                // family.
                var weightedTypeface = SkiaSharp.SKTypeface.FromFamilyName(familyName, Weight_In, fontWidth, fontSlant);
                var setTypeface = cache.SetTypeface_AcrOfR0lzPnOiO7EMpjU1J;
                // The nested node applies the new typeface to Input_In and may return a new
                // instance of itself, so that instance is written back into the cache state on the
                // next line.
                setTypeface = setTypeface.Update(Input_In, weightedTypeface, out var paintOutput);
                cache = cache.__WITH__(SetTypeface_AcrOfR0lzPnOiO7EMpjU1J : setTypeface);
                outputs = ValueTuple.Create<VL.Skia.VaryingSKPaint>(paintOutput);
                // Stores the new inputs, the updated state and the new outputs; the manager it
                // returns replaces the local so that the manager is what this node keeps.
                cacheManager = cacheManager.Update(inputs, __GetContext__().IsImmutable, disposeOutputs, cache, outputs);
            }
            else
            {
                // Records the unchanged inputs without new state or outputs; its return value is
                // not used here.
                cacheManager.Update(inputs, __GetContext__().IsImmutable, disposeOutputs);
            }
            var output = outputs.Item1;
            Output_Out = output;
            // Keeps the manager from whichever branch ran, in line with the copy-or-mutate rule of
            // __WITH__.
            return __WITH__(cacheManager);
        }

        /// <summary>
        /// Builds an instance under the current node context with a default cache manager and no
        /// nested node; the nested node is created by Update when needed.
        /// </summary>
        [CreateDefault]
        public static SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj CreateDefault()
        {
            var instance = new SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj(VL.Core.NodeContext.Current, NewIdentity());
            return instance.__CreateDefault__();
        }

        public SetTypefaceWeight_FlzKxuQGGgmOwqONeEktcj __CreateDefault__()
        {
            return __WITH__(_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<VL.Skia.VaryingSKPaint, int>, ValueTuple<VL.Skia.VaryingSKPaint>, __WITNESS__>());
        }

        /// <summary>
        /// Supplies default values to the generic cache-region helpers: a default paint, and a
        /// one-item tuple built from that paint, which serve as the manager's outputs before any
        /// evaluation.
        /// </summary>
        struct __WITNESS__ : IAdaptiveCreateDefault<ValueTuple<VL.Skia.VaryingSKPaint>>, IAdaptiveCreateDefault<VL.Skia.VaryingSKPaint>
        {
            public void CreateDefault(out ValueTuple<VL.Skia.VaryingSKPaint> Output_Out)
            {
                var defaultTuple = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<VL.Skia.VaryingSKPaint, __WITNESS__>();
                Output_Out = defaultTuple;
            }
            public void CreateDefault(out VL.Skia.VaryingSKPaint Output_Out)
            {
                var defaultPaint = _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault();
                Output_Out = defaultPaint;
            }
        }

        /// <summary>
        /// Disposing the manager releases whatever it holds; the SetTypeface node inside Cache_1 is
        /// reachable only through it.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose(__cache_MYnV8l64eInLABjQaWA2nB);
        }
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }

    /// <summary>
    /// Node that sets the text size on the input paint, treating the value as points and converting
    /// it to pixels before it is applied.
    /// </summary>
    [Serializable]
    [Element(TracingId = 119598u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "HQIhACPRghoPRLMQ6s0ddX")]
    public class SetTextSize_HQIhACPRghoPRLMQ6s0ddX : VLObject, IDisposable
    {
        /// <summary>
        /// Paint node whose Update applies the size delegate to the input; the paint it returns is
        /// stored back here, so this field carries the paint state from one call to the next.
        /// </summary>
        [Element(TracingId = 119616u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "CGqoEipOTHTMmho55XnGt4", IsManaged = true, IsAutoGenerated = true)]
        public VL.Skia.VaryingSKPaint SkiaPaint_CGfsAwaPQUPNmxb44SvQu0;
        /// <summary>
        /// Change detector fed with the size value; Update reads its second output and its returned
        /// instance, and ignores the third output.
        /// </summary>
        [Element(TracingId = 119732u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "EnmEtVARVvOW2mldFafb2I", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<float> Changed_EnzLkHKTQeZP8ekfIxyc4S;

        public SetTextSize_HQIhACPRghoPRLMQ6s0ddX(NodeContext __context__, uint __identity__, VL.Skia.VaryingSKPaint SkiaPaint_CGfsAwaPQUPNmxb44SvQu0 = default, _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<float> Changed_EnzLkHKTQeZP8ekfIxyc4S = default) : base(__context__, __identity__)
        {
            this.SkiaPaint_CGfsAwaPQUPNmxb44SvQu0 = SkiaPaint_CGfsAwaPQUPNmxb44SvQu0;
            this.Changed_EnzLkHKTQeZP8ekfIxyc4S = Changed_EnzLkHKTQeZP8ekfIxyc4S;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                    CompilationHelper.GetValueOrExisting<VL.Skia.VaryingSKPaint>(values, "SkiaPaint_CGqoEipOTHTMmho55XnGt4", ref SkiaPaint_CGfsAwaPQUPNmxb44SvQu0),
                    CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<float>>(values, "Changed_EnmEtVARVvOW2mldFafb2I", ref Changed_EnzLkHKTQeZP8ekfIxyc4S)
                );
        }

        /// <summary>
        /// Copy-or-mutate rule for both fields: in an immutable context a new object is made unless
        /// both references are unchanged, and in a mutable context both fields are overwritten.
        /// </summary>
        internal SetTextSize_HQIhACPRghoPRLMQ6s0ddX __WITH__(VL.Skia.VaryingSKPaint SkiaPaint_CGfsAwaPQUPNmxb44SvQu0, _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<float> Changed_EnzLkHKTQeZP8ekfIxyc4S)
        {
            if (__GetContext__().IsImmutable)
            {
                if (((object)SkiaPaint_CGfsAwaPQUPNmxb44SvQu0 == (object)this.SkiaPaint_CGfsAwaPQUPNmxb44SvQu0) && ((object)Changed_EnzLkHKTQeZP8ekfIxyc4S == (object)this.Changed_EnzLkHKTQeZP8ekfIxyc4S))
                {
                    return this;
                }
                else
                {
                    return new SetTextSize_HQIhACPRghoPRLMQ6s0ddX(__GetContext__(), __GetIdentity__(), SkiaPaint_CGfsAwaPQUPNmxb44SvQu0, Changed_EnzLkHKTQeZP8ekfIxyc4S);
                }
            }
            else
            {
                this.SkiaPaint_CGfsAwaPQUPNmxb44SvQu0 = SkiaPaint_CGfsAwaPQUPNmxb44SvQu0;
                this.Changed_EnzLkHKTQeZP8ekfIxyc4S = Changed_EnzLkHKTQeZP8ekfIxyc4S;
                return this;
            }
        }

        [CreateNew]
        public static SetTextSize_HQIhACPRghoPRLMQ6s0ddX Create(NodeContext Node_Context)
        {
            var instance = new SetTextSize_HQIhACPRghoPRLMQ6s0ddX(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public SetTextSize_HQIhACPRghoPRLMQ6s0ddX __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each child gets its own sub-context, whose identifiers match the Element attribute
            // on the field it fills.
            _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "CGqoEipOTHTMmho55XnGt4", 119616u, typeof(SetTextSize_HQIhACPRghoPRLMQ6s0ddX.__WITNESS__)), out var paint);
            var Changed_EnzLkHKTQeZP8ekfIxyc4S = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single>.Create<__WITNESS__>(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "EnmEtVARVvOW2mldFafb2I", 119732u, typeof(SetTextSize_HQIhACPRghoPRLMQ6s0ddX.__WITNESS__)), true);
            return __WITH__(paint, Changed_EnzLkHKTQeZP8ekfIxyc4S);
        }

        /// <summary>
        /// Value_In defaults to 1 when serialized. Returns the adjusted paint through Output_Out
        /// and an instance holding the updated paint and change detector.
        /// </summary>
        public SetTextSize_HQIhACPRghoPRLMQ6s0ddX Update(VL.Skia.VaryingSKPaint Input_In, [SerializedDefaultValue("1", false)] float Value_In, out VL.Skia.VaryingSKPaint Output_Out)
        {
            // The second output is passed on to the paint node and the returned detector is kept,
            // so the value seen in this call is what the next call compares against.
            var changed = Changed_EnzLkHKTQeZP8ekfIxyc4S.Update(Value_In, out var valueChanged, out _);
            var paint = SkiaPaint_CGfsAwaPQUPNmxb44SvQu0;
            // Captures this call's Value_In; it sets the size on the SKPaint it receives and
            // returns that same SKPaint.
            Func<SkiaSharp.SKPaint, SkiaSharp.SKPaint> setTextSize = Arg_In =>
            {
                // Makes this node's context current while the delegate runs, because the paint
                // node may call it outside this Update; the using block releases it afterwards.
                using (var subscription = __GetContext__().MakeCurrent())
                {
                    var Value_Out = default(float);
                    // The value is in points and converted to pixels, so TextSize receives the
                    // converted number, not Value_In itself.
                    _VL_Skia_.Graphics.Skia.Converters.Internal._Operations_.FromPoints_Pixel(Value_In, out Value_Out);
                    Arg_In.TextSize = Value_Out;
                    return Arg_In;
                }
            };
            // Hands the paint node the input, the setter and the flag from the change detector;
            // what the flag makes the paint node do is decided inside that node.
            var output = paint.Update(Input_In, setTextSize, valueChanged);
            Output_Out = output;
            // The returned paint becomes both the node's output and its stored field.
            return __WITH__(output, changed);
        }

        /// <summary>
        /// Builds an instance under the current context from default children, without the
        /// sub-contexts that Create makes.
        /// </summary>
        [CreateDefault]
        public static SetTextSize_HQIhACPRghoPRLMQ6s0ddX CreateDefault()
        {
            var instance = new SetTextSize_HQIhACPRghoPRLMQ6s0ddX(VL.Core.NodeContext.Current, NewIdentity());
            return instance.__CreateDefault__();
        }

        public SetTextSize_HQIhACPRghoPRLMQ6s0ddX __CreateDefault__()
        {
            return __WITH__(_VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault(), _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single>.CreateDefault<__WITNESS__>());
        }

        /// <summary>
        /// Gives the change detector its default float through the generic primitive default for
        /// System.Single.
        /// </summary>
        struct __WITNESS__ : IAdaptiveCreateDefault<float>
        {
            public void CreateDefault(out float Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<System.Single>(out Output_Out);
            }
        }

        /// <summary>
        /// Releases both children in turn; the explicit interface version below first makes the
        /// node's context current.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose(SkiaPaint_CGfsAwaPQUPNmxb44SvQu0);
            CompilationHelper.SafeDispose(Changed_EnzLkHKTQeZP8ekfIxyc4S);
        }
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
