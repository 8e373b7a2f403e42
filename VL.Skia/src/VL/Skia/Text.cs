/*
 * Two Skia text nodes. GetBaseline turns the paint's horizontal alignment into two points on a
 * horizontal line through a given position. It caches the offset pair so the pair is recomputed
 * only when the alignment changes. Text_Lines first places lines inside a rectangle, then draws
 * them at the resulting baseline positions. When the paint asks for helpers it adds an outline of
 * the bounds, and it groups the helper and text layers into one layer. Each class keeps its child
 * nodes or cache in fields and returns itself from Update through __WITH__, so Create or
 * CreateDefault must fill those fields before Update runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using SkiaSharp;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Primitive.CacheRegion;
using VL.Skia;
using Stride.Core.Mathematics;
using VL.Lib.Primitive;
using VL.Lib.Mathematics;
using Text_Baseline = _VL_Skia_.Graphics.Skia.Layers.Text.Text_Baseline_IXvEnwPDaZ0NcPQgN8GMZQ;
using Group = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy;
using AlignTextWithinBounds = _VL_Skia_.Graphics.Skia.Layers.Text.AlignTextWithinBounds_P;
using Rectangle_Bounds = _VL_Skia_.Graphics.Skia.Layers.Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb;
using DebugStroke = _VL_Skia_.Graphics.Skia.Paint.DebugStroke_Uc68tvlpW3yLEuETdsXJm0;
using LayerOperations = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_;

namespace VL.Skia
{
    /// <summary>
    /// Node whose only state is the cache that maps an alignment to a pair of horizontal offsets.
    /// </summary>
    [Serializable]
    public class GetBaseline : VLObject, IDisposable
    {
        /// <summary>
        /// Keyed by a one-item tuple holding the alignment; the output tuple holds (end offset,
        /// start offset) in that order.
        /// </summary>
        public Manager<ValueTuple<SKTextAlign>, ValueTuple<float, float>> BaselineCache;

        public GetBaseline(NodeContext __context__, uint __identity__, Manager<ValueTuple<SKTextAlign>, ValueTuple<float, float>> BaselineCache = null)
            : base(__context__, __identity__)
        {
            this.BaselineCache = BaselineCache;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<Manager<ValueTuple<SKTextAlign>, ValueTuple<float, float>>>(values, "BaselineCache", ref BaselineCache));
        }

        internal GetBaseline __WITH__(Manager<ValueTuple<SKTextAlign>, ValueTuple<float, float>> BaselineCache)
        {
            // In an immutable context any field that differs by reference yields a new instance
            // with the same identity, while identical references return this unchanged. In a
            // mutable context the field is overwritten in place and this is returned.
            if (__GetContext__().IsImmutable)
            {
                if ((object)BaselineCache == (object)this.BaselineCache)
                    return this;
                return new GetBaseline(__GetContext__(), __GetIdentity__(), BaselineCache);
            }
            this.BaselineCache = BaselineCache;
            return this;
        }

        [CreateNew]
        public static GetBaseline Create(NodeContext Node_Context)
        {
            var node = new GetBaseline(Node_Context, NewIdentity(), null);
            return node.__Create__(Node_Context);
        }

        public GetBaseline __Create__(NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The witness tells the cache manager how to build its default output pair of floats,
            // used before any alignment has been seen.
            return __WITH__(_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<SKTextAlign>, ValueTuple<float, float>, __WITNESS__>());
        }

        public GetBaseline Update([SerializedDefaultValue("0, 0", false)] Vector2 Position_In, VaryingSKPaint Paint_In, out Vector2 Point_A_Out, out Vector2 Point_B_Out)
        {
            SKTextAlign align = Paint_In.HorizontalAlignment;
            var cache = BaselineCache;
            var inputs = ValueTuple.Create(align);
            var outputs = cache.Outputs;
            // Offsets are recomputed only when the alignment differs from the one the cache last
            // saw.
            if (cache.InputsChanged(inputs))
            {
                // Keeps the cache's existing state object, or creates a fresh placeholder the
                // first time.
                object state = cache.State ?? new object();
                // Right gives end 0 and start -1, Center gives 0.5 and -0.5, and any other
                // alignment gives 1 and 0, so the span between the two offsets is always exactly
                // 1.
                float end = align == SKTextAlign.Right ? 0f : (align == SKTextAlign.Center ? 0.5f : 1f);
                float start = align == SKTextAlign.Right ? -1f : (align == SKTextAlign.Center ? -0.5f : 0f);
                outputs = new ValueTuple<float, float>(end, start);
                // The updated cache replaces the local one so the new inputs and outputs are
                // stored by __WITH__ below.
                cache = cache.Update(inputs, __GetContext__().IsImmutable, false, state, outputs);
            }
            else
            {
                // With unchanged inputs the cache is told about this frame's call, and the
                // previously stored outputs are used.
                cache.Update(inputs, __GetContext__().IsImmutable, false);
            }
            // Point A takes the start offset and point B the end offset, neither of them scaled.
            // Example: position (10, 5) with Center alignment gives A = (9.5, 5) and B = (10.5,
            // 5).
            Point_A_Out = new Vector2(outputs.Item2 + Position_In.X, Position_In.Y);
            Point_B_Out = new Vector2(outputs.Item1 + Position_In.X, Position_In.Y);
            return __WITH__(cache);
        }

        [CreateDefault]
        public static GetBaseline CreateDefault()
        {
            var node = new GetBaseline(NodeContext.Current, NewIdentity(), null);
            return node.__CreateDefault__();
        }

        public GetBaseline __CreateDefault__()
        {
            return __WITH__(_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<SKTextAlign>, ValueTuple<float, float>, __WITNESS__>());
        }

        public void Dispose()
        {
            // Releases the cache manager along with the node.
            CompilationHelper.SafeDispose((object)BaselineCache);
        }

        void IDisposable.Dispose()
        {
            // The node's context is made current before disposing, so the cleanup runs in the
            // context that created the node.
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Supplies default values for the cache's output pair and for its float items when the
        /// cache manager asks for them.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ValueTuple<float, float>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>
        {
            public void CreateDefault(out ValueTuple<float, float> Output_Out)
            {
                Output_Out = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<float, float, __WITNESS__>();
            }

            public void CreateDefault(out float Output_Out)
            {
                float value;
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out value);
                Output_Out = value;
            }
        }
    }

    [Serializable]
    public partial class Text_Lines : VLObject, IDisposable
    {
        /// <summary>
        /// Holds the layer spread committed on the previous Update, handed to the collection
        /// builder so it can be reused when the contents match.
        /// </summary>
        public Spread<ILayer> GroupInput;
        public Text_Baseline TextBaselineNode;
        public Group GroupNode;
        public AlignTextWithinBounds AlignNode;
        /// <summary>
        /// Stays null until helpers are first requested; it is created on demand in Update.
        /// </summary>
        public If_1 IfNode;

        public Text_Lines(NodeContext __context__, uint __identity__, Spread<ILayer> GroupInput = null, Text_Baseline TextBaselineNode = null, Group GroupNode = null, AlignTextWithinBounds AlignNode = null, If_1 IfNode = null)
            : base(__context__, __identity__)
        {
            this.GroupInput = GroupInput;
            this.TextBaselineNode = TextBaselineNode;
            this.GroupNode = GroupNode;
            this.AlignNode = AlignNode;
            this.IfNode = IfNode;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<Spread<ILayer>>(values, "GroupInput", ref GroupInput),
                CompilationHelper.GetValueOrExisting<Text_Baseline>(values, "TextBaselineNode", ref TextBaselineNode),
                CompilationHelper.GetValueOrExisting<Group>(values, "GroupNode", ref GroupNode),
                CompilationHelper.GetValueOrExisting<AlignTextWithinBounds>(values, "AlignNode", ref AlignNode),
                CompilationHelper.GetValueOrExisting<If_1>(values, "IfNode", ref IfNode));
        }

        internal Text_Lines __WITH__(Spread<ILayer> GroupInput, Text_Baseline TextBaselineNode, Group GroupNode, AlignTextWithinBounds AlignNode, If_1 IfNode)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((object)GroupInput == (object)this.GroupInput && (object)TextBaselineNode == (object)this.TextBaselineNode && (object)GroupNode == (object)this.GroupNode && (object)AlignNode == (object)this.AlignNode && (object)IfNode == (object)this.IfNode)
                    return this;
                return new Text_Lines(__GetContext__(), __GetIdentity__(), GroupInput, TextBaselineNode, GroupNode, AlignNode, IfNode);
            }
            this.GroupInput = GroupInput;
            this.TextBaselineNode = TextBaselineNode;
            this.GroupNode = GroupNode;
            this.AlignNode = AlignNode;
            this.IfNode = IfNode;
            return this;
        }

        [CreateNew]
        public static Text_Lines Create(NodeContext Node_Context)
        {
            var node = new Text_Lines(Node_Context, NewIdentity(), null, null, null, null, null);
            return node.__Create__(Node_Context);
        }

        public Text_Lines __Create__(NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each child node gets its own sub-context under this node's context. The helper group
            // is not created here.
            var textBaseline = Text_Baseline.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "NWtDNg765dnFFTfnsU35Ob", 61191u, typeof(__WITNESS__)));
            var group = Group.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "MWlT36GCFX7UQXAKaUPwmg", 61284u, typeof(__WITNESS__)));
            var align = AlignTextWithinBounds.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "J5v7N4XqARpQg0KoE8nOS3", 61317u, typeof(__WITNESS__)));
            return __WITH__(Spread<ILayer>.Empty, textBaseline, group, align, null);
        }

        public Text_Lines Update(RectangleF Bounds_In, Spread<string> Lines_In, VaryingSKPaint Paint_In, [SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out, out Spread<Vector2> Baseline_Position_Out)
        {
            Spread<Vector2> baselinePositions;
            // Alignment runs first because the baseline positions it computes are the input to the
            // text drawing node below.
            var align = AlignNode.Update(Bounds_In, Paint_In, Lines_In, out baselinePositions);

            ILayer textLayer;
            var textBaseline = TextBaselineNode.Update(Lines_In, Paint_In, Enabled_In, baselinePositions, out textLayer);

            bool showHelpers = Paint_In.ShowHelpers;
            // Restores the helper group from the previous frame, possibly null if helpers were
            // never shown.
            var ifNode = CompilationHelper.Restore<If_1>((object)IfNode, __GetContext__(), typeof(__WITNESS__));
            ILayer helperLayer;
            if (showHelpers)
            {
                // The first frame with helpers enabled builds the rectangle and debug stroke
                // nodes.
                if ((object)ifNode == null)
                {
                    var rectangleBounds = Rectangle_Bounds.Create(__GetContext__().CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "K50ySYDvaGCH8BLrDPpCyV", 62608u, typeof(__WITNESS__)));
                    var debugStroke = DebugStroke.Create(__GetContext__().CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "I6DOsBrfkDEUQUUxF4drBw", 62709u, typeof(__WITNESS__)));
                    ifNode = new If_1(__GetContext__(), NewIdentity(), rectangleBounds, debugStroke);
                }
                VaryingSKPaint debugPaint;
                // The debug stroke is updated first because the paint it produces is the one used
                // to draw the bounds rectangle.
                var updatedDebugStroke = ifNode.DebugStrokeNode.Update(out debugPaint);
                var updatedRectangleBounds = ifNode.RectangleBoundsNode.Update(Bounds_In, debugPaint, true, out helperLayer);
                // The helper group is stored again even when it was only updated, and it is kept
                // on later frames with helpers off until Dispose.
                ifNode = ifNode.__WITH__(updatedRectangleBounds, updatedDebugStroke);
            }
            else
            {
                // With helpers off an empty default layer takes the helper slot, so the group
                // always receives two layers.
                helperLayer = LayerOperations.CreateDefault();
            }

            // The builder starts from the previous spread with capacity 2. The helper layer is
            // placed first and the text layer second.
            var builder = CollectionBuilders.GetBuilder<ILayer>(GroupInput, 2);
            builder.Add(helperLayer);
            builder.Add(textLayer);
            var layers = builder.Commit();

            ILayer output;
            // Combines the two layers into the single output layer.
            var group = GroupNode.Update(layers, true, out output);

            Output_Out = output;
            Baseline_Position_Out = baselinePositions;
            // Stores every child node returned by this frame's updates so the next frame continues
            // from them.
            return __WITH__(layers, textBaseline, group, align, ifNode);
        }

        [CreateDefault]
        public static Text_Lines CreateDefault()
        {
            var node = new Text_Lines(NodeContext.Current, NewIdentity(), null, null, null, null, null);
            return node.__CreateDefault__();
        }

        public Text_Lines __CreateDefault__()
        {
            // Same layout as __Create__, but the children are built through their own
            // CreateDefault instead of with sub-contexts.
            return __WITH__(Spread<ILayer>.Empty, Text_Baseline.CreateDefault(), Group.CreateDefault(), AlignTextWithinBounds.CreateDefault(), null);
        }

        public void Dispose()
        {
            CompilationHelper.SafeDispose((object)TextBaselineNode);
            CompilationHelper.SafeDispose((object)GroupNode);
            CompilationHelper.SafeDispose((object)AlignNode);
            // Disposes the helper group together with the other children, whether or not helpers
            // are showing at the moment.
            CompilationHelper.SafeDispose((object)IfNode);
        }

        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Holds the two nodes that draw the bounds outline with a debug paint while the paint's
        /// helper flag is set.
        /// </summary>
        [Serializable]
        public class If_1 : VLObject, IDisposable
        {
            public Rectangle_Bounds RectangleBoundsNode;
            public DebugStroke DebugStrokeNode;

            public If_1(NodeContext __context__, uint __identity__, Rectangle_Bounds RectangleBoundsNode = null, DebugStroke DebugStrokeNode = null)
                : base(__context__, __identity__)
            {
                this.RectangleBoundsNode = RectangleBoundsNode;
                this.DebugStrokeNode = DebugStrokeNode;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                    CompilationHelper.GetValueOrExisting<Rectangle_Bounds>(values, "RectangleBoundsNode", ref RectangleBoundsNode),
                    CompilationHelper.GetValueOrExisting<DebugStroke>(values, "DebugStrokeNode", ref DebugStrokeNode));
            }

            internal If_1 __WITH__(Rectangle_Bounds RectangleBoundsNode, DebugStroke DebugStrokeNode)
            {
                if (__GetContext__().IsImmutable)
                {
                    if ((object)RectangleBoundsNode == (object)this.RectangleBoundsNode && (object)DebugStrokeNode == (object)this.DebugStrokeNode)
                        return this;
                    return new If_1(__GetContext__(), __GetIdentity__(), RectangleBoundsNode, DebugStrokeNode);
                }
                this.RectangleBoundsNode = RectangleBoundsNode;
                this.DebugStrokeNode = DebugStrokeNode;
                return this;
            }

            public void Dispose()
            {
                CompilationHelper.SafeDispose((object)RectangleBoundsNode);
                CompilationHelper.SafeDispose((object)DebugStrokeNode);
            }

            void IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }
        }
        /// <summary>
        /// Empty marker type passed to CreateSubContext and Restore as the owning type for the
        /// child contexts.
        /// </summary>
        private struct __WITNESS__
        {
        }
    }
}
