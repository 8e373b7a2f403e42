/*
 * Builds and holds the settings for a guide-drawing processor: a flag for whether guides are
 * shown, and a Skia paint that strokes them as a dashed line. Create makes an instance in a
 * mutable context and runs __Create__, which chains three paint nodes in order: Dash turns a
 * two-value interval spread into a path effect, SetPathEffect applies that effect to a fresh
 * paint, and Stroke sets colour, width, join and cap on the result. The nodes stay in fields so
 * that Dispose can release them later. CreateDefault skips that chain and leaves a plain default
 * paint. __WITH__ either copies or mutates, depending on whether the context is immutable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Elementa_Component_Guides_.Elementa.Component.Processor
{
    /// <summary>
    /// Public fields hold the settings and the node instances that __Create__ builds. The static
    /// slots supply the dash lengths, colour and processor name that every later __Create__ call
    /// reads.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(PersistentId = "VVSRiWgT5LYMRr1wJyNfMi", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", TracingId = 274312U)]

    public class GuidesProcessorSettings_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I, VL.Core.IVLObject, System.IDisposable
    {
        /// <summary>
        /// Empty marker type, passed to each CreateSubContext call so that the child node contexts
        /// are tied to this class.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// Only stores the given values; the paint chain is not built here. Create or CreateDefault
        /// must fill the fields afterwards.
        /// </summary>
        public GuidesProcessorSettings_C(NodeContext __context__, uint __identity__,
            bool Show_Guides = default(bool),
            VL.Skia.VaryingSKPaint Guides_Paint = default(VL.Skia.VaryingSKPaint),
            VL.Lib.Collections.Spread<float> __pin_group_Input_QEk6J4llp2nQdCWCSgsczT = default(VL.Lib.Collections.Spread<float>),
            _VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 Stroke_NTtLLN2x6xNPBcwFkvlEZX = default(_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9),
            _VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ = default(_VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv),
            _VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2 Dash_RZxQuiw7gR7O2VB3yx5cqf = default(_VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2)) : base(__context__, __identity__)
        {
            this.Show_Guides = Show_Guides;
            this.Guides_Paint = Guides_Paint;
            this.__pin_group_Input_QEk6J4llp2nQdCWCSgsczT = __pin_group_Input_QEk6J4llp2nQdCWCSgsczT;
            this.Stroke_NTtLLN2x6xNPBcwFkvlEZX = Stroke_NTtLLN2x6xNPBcwFkvlEZX;
            this.SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ = SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ;
            this.Dash_RZxQuiw7gR7O2VB3yx5cqf = Dash_RZxQuiw7gR7O2VB3yx5cqf;
        }

        /// <summary>
        /// Each key found in the dictionary replaces its field's value, and any missing key keeps
        /// the current field. The merged set then goes through __WITH__, so the same copy-or-mutate
        /// rule applies.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "Show_Guides", ref Show_Guides), CompilationHelper.GetValueOrExisting(values, "Guides_Paint", ref Guides_Paint), CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_QEk6J4llp2nQdCWCSgsczT", ref __pin_group_Input_QEk6J4llp2nQdCWCSgsczT), CompilationHelper.GetValueOrExisting(values, "Stroke_NToYWX2s1sUDLvpNdzeSRA", ref Stroke_NTtLLN2x6xNPBcwFkvlEZX), CompilationHelper.GetValueOrExisting(values, "SetPathEffect_NwR2Ygb2bWBSqcNOzyehFC", ref SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ), CompilationHelper.GetValueOrExisting(values, "Dash_RZjArtp8cQ2E2AS8ur9kmt", ref Dash_RZxQuiw7gR7O2VB3yx5cqf));
        }

        /// <summary>
        /// Returns the updated settings object, either as a new instance or as this instance
        /// changed in place.
        /// </summary>
        internal GuidesProcessorSettings_C __WITH__(bool Show_Guides, VL.Skia.VaryingSKPaint Guides_Paint, VL.Lib.Collections.Spread<float> __pin_group_Input_QEk6J4llp2nQdCWCSgsczT, _VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 Stroke_NTtLLN2x6xNPBcwFkvlEZX, _VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ, _VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2 Dash_RZxQuiw7gR7O2VB3yx5cqf)
        {
            // In an immutable context, existing instances are never written to; a change yields a
            // new object that keeps the same context and identity.
            if (__GetContext__().IsImmutable)
            {
                // The bool is compared by value and the other fields by reference. A paint that is
                // equal but is a different instance still counts as a change.
                if (Show_Guides == this.Show_Guides && (object)  Guides_Paint == (object) this.Guides_Paint && (object)  __pin_group_Input_QEk6J4llp2nQdCWCSgsczT == (object) this.__pin_group_Input_QEk6J4llp2nQdCWCSgsczT && (object)  Stroke_NTtLLN2x6xNPBcwFkvlEZX == (object) this.Stroke_NTtLLN2x6xNPBcwFkvlEZX && (object)  SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ == (object) this.SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ && (object)  Dash_RZxQuiw7gR7O2VB3yx5cqf == (object) this.Dash_RZxQuiw7gR7O2VB3yx5cqf)
                {
                    return this;
                }
                return new GuidesProcessorSettings_C(__GetContext__(), __GetIdentity__(), Show_Guides, Guides_Paint, __pin_group_Input_QEk6J4llp2nQdCWCSgsczT, Stroke_NTtLLN2x6xNPBcwFkvlEZX, SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ, Dash_RZxQuiw7gR7O2VB3yx5cqf);
            }
            else
            {
                // In a mutable context, all six fields are overwritten in place and the same
                // instance is returned.
                this.Show_Guides = Show_Guides;
                this.Guides_Paint = Guides_Paint;
                this.__pin_group_Input_QEk6J4llp2nQdCWCSgsczT = __pin_group_Input_QEk6J4llp2nQdCWCSgsczT;
                this.Stroke_NTtLLN2x6xNPBcwFkvlEZX = Stroke_NTtLLN2x6xNPBcwFkvlEZX;
                this.SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ = SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ;
                this.Dash_RZxQuiw7gR7O2VB3yx5cqf = Dash_RZxQuiw7gR7O2VB3yx5cqf;
                return this;
            }
        }

        /// <summary>
        /// The entry point that builds the full dashed, stroked paint. The constructor gets default
        /// values that __Create__ then overwrites.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static GuidesProcessorSettings_C Create(VL.Core.NodeContext Node_Context)
        {
            // Forces the context to mutable, so later __WITH__ calls on this object change it in
            // place instead of copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var @this = new GuidesProcessorSettings_C(Node_Context, VL.Core.VLObject.NewIdentity(), default(bool), default(VL.Skia.VaryingSKPaint), default(VL.Lib.Collections.Spread<float>), default(_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9), default(_VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv), default(_VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2));
            return @this.__Create__(Node_Context);
        }

        public GuidesProcessorSettings_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack if
            // creation is nested too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each field first gets a default value; most are replaced further down by the created
            // nodes and their outputs.
            Show_Guides = false;
            Guides_Paint = _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault();
            __pin_group_Input_QEk6J4llp2nQdCWCSgsczT = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Single>();
            Stroke_NTtLLN2x6xNPBcwFkvlEZX = _VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9.CreateDefault();
            SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ = _VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv.CreateDefault();
            Dash_RZxQuiw7gR7O2VB3yx5cqf = _VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2.CreateDefault();
            // X, Y and color are read from the public static slots at call time, so changing a
            // slot affects only instances created after the change.
            var X = __slot_PIFiy6eNErTMsbAD8JtSHK;
            var Y = __slot_Si9gz48RtPAO1bfWvRJjKy;
            var color = __slot_DjRs9jbZqcXO1PnWmxqpJU;
            // The builder gets the current spread and an expected count of 2. X then Y are added,
            // giving the interval spread [0.02, 0.02].
            var builder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<System.Single>(__pin_group_Input_QEk6J4llp2nQdCWCSgsczT, 2);
            builder.Add(X);
            builder.Add(Y);
            var reducedList = builder.Commit();
            // The committed spread is stored back into the pin-group field, where the next build
            // can start from it.
            __pin_group_Input_QEk6J4llp2nQdCWCSgsczT = reducedList;
            global::VL.Lib.Collections.Spread<float> dotnetFormatList;
            _VL_Collections_.Collections.Spread._Operations_.Cons<float>(reducedList, out dotnetFormatList);
            System.Collections.Generic.IEnumerable<float> intervals = dotnetFormatList;
            // The Dash node gets its own sub-context, built from this class's document id, the
            // node's persistent id and its tracing id.
            _VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2 Create = _VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2.Create(Node_Context.CreateSubContext("GXUFAAtZM4AOk2CInLEzvy", "RZjArtp8cQ2E2AS8ur9kmt", 274689U, typeof (GuidesProcessorSettings_C.__WITNESS__)));
            Dash_RZxQuiw7gR7O2VB3yx5cqf = Create;
            var phase = ((System.Single) 0.0F);
            global::_VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2 dash;
            SkiaSharp.SKPathEffect effect;
            // Skia dash intervals alternate on and off lengths, so [0.02, 0.02] with phase 0 draws
            // 0.02 of line, then a 0.02 gap, starting with a drawn segment. The node returned by
            // Update replaces the stored instance.
            dash = Create.Update(intervals, phase, out effect);
            Dash_RZxQuiw7gR7O2VB3yx5cqf = dash;
            // SetPathEffect needs the effect made by Dash, so it must run after that step.
            _VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv Create1 = _VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv.Create(Node_Context.CreateSubContext("GXUFAAtZM4AOk2CInLEzvy", "NwR2Ygb2bWBSqcNOzyehFC", 274631U, typeof (GuidesProcessorSettings_C.__WITNESS__)));
            SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ = Create1;
            // The effect is applied to a new default paint, not to the Guides_Paint value set
            // above.
            var paint = _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault();
            _VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv setPathEffect;
            global::VL.Skia.VaryingSKPaint outPaint;
            setPathEffect = Create1.Update(paint, effect, out outPaint);
            SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ = setPathEffect;
            // Stroke consumes outPaint from SetPathEffect, so it must come last in the chain.
            _VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 Create2 = _VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9.Create(Node_Context.CreateSubContext("GXUFAAtZM4AOk2CInLEzvy", "NToYWX2s1sUDLvpNdzeSRA", 274576U, typeof (GuidesProcessorSettings_C.__WITNESS__)));
            Stroke_NTtLLN2x6xNPBcwFkvlEZX = Create2;
            // Stroke width 0.01, miter join, butt cap and a miter limit of 0 are fixed here and
            // cannot be changed through any pin.
            var width = 0.01F;
            var cap = __Cap11;
            var join = __Join10;
            var miter = ((System.Single) 0.0F);
            global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 stroke;
            global::VL.Skia.VaryingSKPaint strokedPaint;
            stroke = Create2.Update(outPaint, color, width, join, cap, miter, out strokedPaint);
            Stroke_NTtLLN2x6xNPBcwFkvlEZX = stroke;
            // Only the fully stroked paint is published as Guides_Paint. Show_Guides stays false
            // until SetShowGuides is called.
            Guides_Paint = strokedPaint;
            return this;
        }

        /// <summary>
        /// Reads both public settings at once without changing anything.
        /// </summary>
        public GuidesProcessorSettings_C Split(out bool Show_Guides_Out, out VL.Skia.VaryingSKPaint Guides_Paint_Out)
        {
            var Show_Guides = this.Show_Guides;
            var Guides_Paint = this.Guides_Paint;
            Show_Guides_Out = Show_Guides;
            Guides_Paint_Out = Guides_Paint;
            return this;
        }

        /// <summary>
        /// Replaces the whole paint and ignores the node chain. The old Stroke, SetPathEffect and
        /// Dash nodes stay stored, and Dispose still releases them.
        /// </summary>
        public GuidesProcessorSettings_C SetGuidesPaint(VL.Skia.VaryingSKPaint Guides_Paint_In)
        {
            Guides_Paint = Guides_Paint_In;
            return this;
        }

        /// <summary>
        /// Always reports the value of the static name slot, so a processor can be looked up by
        /// that string.
        /// </summary>
        public GuidesProcessorSettings_C GetRequiredProcessor_(out string Required_Processor_Out)
        {
            var Required_Processor = __slot_CJOYyja8DeQO2p5UiZHwkt;
            Required_Processor_Out = Required_Processor;
            return this;
        }

        public GuidesProcessorSettings_C SetShowGuides([VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Show_Guides_In)
        {
            Show_Guides = Show_Guides_In;
            return this;
        }

        /// <summary>
        /// Stroke colour for the guides, read from a comma-separated component string into a
        /// Color4.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "DjRs9jbZqcXO1PnWmxqpJU", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", TracingId = 274557U)]
        public static global::Stride.Core.Mathematics.Color4 __slot_DjRs9jbZqcXO1PnWmxqpJU = global::VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.4144003, 0.5446404, 0.7400002, 1");

        /// <summary>
        /// First dash interval, used as the drawn length in __Create__.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "PIFiy6eNErTMsbAD8JtSHK", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", TracingId = 274763U)]
        public static System.Single __slot_PIFiy6eNErTMsbAD8JtSHK = 0.02F;

        /// <summary>
        /// Second dash interval, used as the gap length in __Create__.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "Si9gz48RtPAO1bfWvRJjKy", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", TracingId = 274773U)]
        public static System.Single __slot_Si9gz48RtPAO1bfWvRJjKy = 0.02F;

        /// <summary>
        /// Name returned by GetRequiredProcessor_ and by the interface method GetRequiredProcessor.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "CJOYyja8DeQO2p5UiZHwkt", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", TracingId = 274791U)]
        public static System.String __slot_CJOYyja8DeQO2p5UiZHwkt = "GuidesComponentProcessor";

        [VL.Core.ElementAttribute(PersistentId = "HRNHrkJLl4oQKvhRGt3wVL", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", Name = "Show Guides", TracingId = 274327U)]
        public bool Show_Guides;

        [VL.Core.ElementAttribute(PersistentId = "HsMMAp5xrwbOEM6uoygVX9", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", Name = "Guides Paint", TracingId = 274547U)]
        public VL.Skia.VaryingSKPaint Guides_Paint;

        /// <summary>
        /// Holds the interval spread that __Create__ builds from the X and Y slots.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "QEk6J4llp2nQdCWCSgsczTJ9qu1J1ylgZMXXpMPuzMfK", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", TracingId = 979872317U, IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<float> __pin_group_Input_QEk6J4llp2nQdCWCSgsczT;

        /// <summary>
        /// Node instances for Stroke, SetPathEffect and Dash. They are replaced during __Create__,
        /// and Dispose releases them.
        /// </summary>
        [VL.Core.ElementAttribute(PersistentId = "NToYWX2s1sUDLvpNdzeSRA", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", IsManaged = true, TracingId = 274576U, IsAutoGenerated = true)]
        public _VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 Stroke_NTtLLN2x6xNPBcwFkvlEZX;

        [VL.Core.ElementAttribute(PersistentId = "NwR2Ygb2bWBSqcNOzyehFC", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", IsManaged = true, TracingId = 274631U, IsAutoGenerated = true)]
        public _VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ;

        [VL.Core.ElementAttribute(PersistentId = "RZjArtp8cQ2E2AS8ur9kmt", DocumentId = "GXUFAAtZM4AOk2CInLEzvy", IsManaged = true, TracingId = 274689U, IsAutoGenerated = true)]
        public _VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2 Dash_RZxQuiw7gR7O2VB3yx5cqf;

        /// <summary>
        /// Join and cap are deserialized once per type from their enum names and passed to Stroke
        /// in __Create__.
        /// </summary>
        static SkiaSharp.SKStrokeJoin __Join10 = global::VL.Core.CompilationHelper.DeserializeString<SkiaSharp.SKStrokeJoin>("Miter");

        static SkiaSharp.SKStrokeCap __Cap11 = global::VL.Core.CompilationHelper.DeserializeString<SkiaSharp.SKStrokeCap>("Butt");

        /// <summary>
        /// Uses NodeContext.Current rather than a given context. No sub-nodes are created, so
        /// Guides_Paint has neither dash nor stroke settings.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static GuidesProcessorSettings_C CreateDefault()
        {
            var Node_Context = VL.Core.NodeContext.Current.WithIsImmutable(false);
            var @this = new GuidesProcessorSettings_C(Node_Context, VL.Core.VLObject.NewIdentity(), default(bool), default(VL.Skia.VaryingSKPaint), default(VL.Lib.Collections.Spread<float>), default(_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9), default(_VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv), default(_VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2));
            return @this.__CreateDefault__();
        }

        /// <summary>
        /// Default values only: the guides are hidden, the paint is a default one, and the spread
        /// and node fields hold their own defaults.
        /// </summary>
        public GuidesProcessorSettings_C __CreateDefault__()
        {
            Show_Guides = false;
            Guides_Paint = _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault();
            __pin_group_Input_QEk6J4llp2nQdCWCSgsczT = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Single>();
            Stroke_NTtLLN2x6xNPBcwFkvlEZX = _VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9.CreateDefault();
            SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ = _VL_Skia_.Graphics.Skia.Paint.Advanced.SetPathEffect_HWBvwGcGA1bOuOoib2v9Rv.CreateDefault();
            Dash_RZxQuiw7gR7O2VB3yx5cqf = _VL_Skia_.Graphics.Skia.Paint.PathEffects.Advanced.Dash_Tbb74q3oVnWNQnA8Ia99B2.CreateDefault();
            return this;
        }

        /// <summary>
        /// Releases the three node fields through SafeDispose. Guides_Paint and the interval spread
        /// are not disposed here.
        /// </summary>
        public void Dispose()
        {
            global::VL.Core.CompilationHelper.SafeDispose(Stroke_NTtLLN2x6xNPBcwFkvlEZX);
            global::VL.Core.CompilationHelper.SafeDispose(SetPathEffect_NwA8Kaz8vQVLlxYPhmtyUJ);
            global::VL.Core.CompilationHelper.SafeDispose(Dash_RZxQuiw7gR7O2VB3yx5cqf);
        }

        /// <summary>
        /// Makes this object's context current and returns this instance; the Context_In argument
        /// is not stored.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I.SetContext(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        /// <summary>
        /// Makes this object's context current before passing the call on to GetRequiredProcessor_.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I.GetRequiredProcessor(out System.String Required_Processor_Out)
        {
            __GetContext__().MakeCurrent();
            return GetRequiredProcessor_(out Required_Processor_Out);
        }

        /// <summary>
        /// Sets this object's context as current, then runs the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

    }

}
