/*
 * Wraps comparison, bitwise and default-value operations for Skia-related types as static void
 * methods that return their result through an out parameter, with one overload per concrete type.
 * Callers pick an overload by argument types; CreateDefault takes no inputs, so the declared type
 * of the out variable alone selects it. Each equality, inequality and bitwise method applies the
 * C# operator of its type unchanged, so behaviour follows that type's own operator. Default
 * creation either delegates to the shared CreateDefault_Generic routine or assigns from a
 * type-specific CreateDefault method or Default member. No state is shared between calls and no
 * call order is required.
 */
using System;
using System.Buffers;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Runtime;
using VL.Lib.Collections;
using VL.Lib.Collections.Dataflow;
using VL.Lib.Reactive;
using VL.Skia;

namespace _VL_Skia_
{
    /// <summary>
    /// The class declares no fields, so nothing carries over between calls. Every overload may be
    /// called at any time and in any order. Each overload depends only on its arguments or on the
    /// default provider it names.
    /// </summary>
    public static class __AdaptiveNodeLookup__M1XXME8bUtmNxzMxVHhNaw
    {
        /// <summary>
        /// Equality overloads cover eighteen types: CallerInfo, PointShape, SKFontMetrics,
        /// SKMatrix, VerticalTextAlignment, EncodedSkiaImageFormat and twelve SkiaSharp enums.
        /// CallerInfo, SKFontMetrics and SKMatrix get equality and inequality but no bitwise
        /// overloads further down.
        /// </summary>
        public static void OperatorEquals(VL.Skia.CallerInfo Input, VL.Skia.CallerInfo Input_2, out bool Result)
        {
            // The answer is whatever CallerInfo's == yields. If CallerInfo is a reference type
            // without its own operator, that means reference identity, and two separately built
            // instances with identical contents would compare false.
            Result = Input == Input_2;
        }
        
        /// <summary>
        /// PointShape also has bitwise overloads below, so a value combined with OperatorBitwiseOr
        /// can be compared here against another combination. For example, the combination of 1 and
        /// 2 equals a value of 3.
        /// </summary>
        public static void OperatorEquals(VL.Skia.PointShape Input, VL.Skia.PointShape Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        /// <summary>
        /// A struct only supports == if it declares the operator itself, so this line relies on
        /// SKFontMetrics supplying one. No tolerance is added here, so metrics differing by any
        /// float amount follow that operator exactly.
        /// </summary>
        public static void OperatorEquals(SkiaSharp.SKFontMetrics Input, SkiaSharp.SKFontMetrics Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        /// <summary>
        /// For enums, == compares the underlying integers. Two differently named members that share
        /// a value compare equal, and a cast value with no name still compares normally.
        /// </summary>
        public static void OperatorEquals(SkiaSharp.SKAlphaType Input, SkiaSharp.SKAlphaType Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKBlurStyle Input, SkiaSharp.SKBlurStyle Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKRegionOperation Input, SkiaSharp.SKRegionOperation Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKStrokeCap Input, SkiaSharp.SKStrokeCap Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKStrokeJoin Input, SkiaSharp.SKStrokeJoin Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKTextAlign Input, SkiaSharp.SKTextAlign Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKTypefaceStyle Input, SkiaSharp.SKTypefaceStyle Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKPointMode Input, SkiaSharp.SKPointMode Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKBlendMode Input, SkiaSharp.SKBlendMode Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKVertexMode Input, SkiaSharp.SKVertexMode Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKClipOperation Input, SkiaSharp.SKClipOperation Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        /// <summary>
        /// VerticalTextAlignment is compared with its own == just like the SkiaSharp enums. The
        /// output is true exactly when both inputs hold the same underlying value.
        /// </summary>
        public static void OperatorEquals(VL.Skia.VerticalTextAlignment Input, VL.Skia.VerticalTextAlignment Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        public static void OperatorEquals(SkiaSharp.SKPaintStyle Input, SkiaSharp.SKPaintStyle Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        /// <summary>
        /// No epsilon is applied here. If SKMatrix's == compares its float fields exactly, matrices
        /// built by different but mathematically equal transform chains can come out false through
        /// rounding.
        /// </summary>
        public static void OperatorEquals(SkiaSharp.SKMatrix Input, SkiaSharp.SKMatrix Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        /// <summary>
        /// EncodedSkiaImageFormat values compare by their operator. Comparing a value obtained from
        /// CreateDefault with a chosen format tells a caller whether the default is still in use.
        /// </summary>
        public static void OperatorEquals(VL.Skia.EncodedSkiaImageFormat Input, VL.Skia.EncodedSkiaImageFormat Input_2, out bool Result)
        {
            Result = Input == Input_2;
        }
        
        /// <summary>
        /// Inequality uses each type's own != rather than negating OperatorEquals. For enums the
        /// two operators are exact opposites. For the struct and class types they agree only as far
        /// as those types keep == and != consistent.
        /// </summary>
        public static void NE(VL.Skia.CallerInfo Input, VL.Skia.CallerInfo Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(VL.Skia.PointShape Input, VL.Skia.PointShape Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        /// <summary>
        /// SKFontMetrics inequality has the same dependency as its equality overload above. The
        /// result comes directly from the struct's declared != with no rounding step.
        /// </summary>
        public static void NE(SkiaSharp.SKFontMetrics Input, SkiaSharp.SKFontMetrics Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKAlphaType Input, SkiaSharp.SKAlphaType Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKBlurStyle Input, SkiaSharp.SKBlurStyle Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKRegionOperation Input, SkiaSharp.SKRegionOperation Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKStrokeCap Input, SkiaSharp.SKStrokeCap Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKStrokeJoin Input, SkiaSharp.SKStrokeJoin Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKTextAlign Input, SkiaSharp.SKTextAlign Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKTypefaceStyle Input, SkiaSharp.SKTypefaceStyle Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKPointMode Input, SkiaSharp.SKPointMode Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKBlendMode Input, SkiaSharp.SKBlendMode Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKVertexMode Input, SkiaSharp.SKVertexMode Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKClipOperation Input, SkiaSharp.SKClipOperation Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(VL.Skia.VerticalTextAlignment Input, VL.Skia.VerticalTextAlignment Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(SkiaSharp.SKPaintStyle Input, SkiaSharp.SKPaintStyle Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        /// <summary>
        /// Because OperatorEquals and NE for SKMatrix each call the matrix's own operator, a
        /// maintainer adding a tolerance must change both overloads. Otherwise the two can
        /// disagree.
        /// </summary>
        public static void NE(SkiaSharp.SKMatrix Input, SkiaSharp.SKMatrix Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        public static void NE(VL.Skia.EncodedSkiaImageFormat Input, VL.Skia.EncodedSkiaImageFormat Input_2, out bool Result)
        {
            Result = Input != Input_2;
        }
        
        /// <summary>
        /// Bitwise overloads exist for fifteen types: every equality type except CallerInfo,
        /// SKFontMetrics and SKMatrix. For enums, | works on the underlying integers and casts back
        /// unchecked, so the result need not be a named member. Values 1 and 2 give 3 even if no
        /// member has value 3.
        /// </summary>
        public static void OperatorBitwiseOr(VL.Skia.PointShape Input, VL.Skia.PointShape Input_2, out VL.Skia.PointShape Output)
        {
            Output = Input | Input_2;
        }
        
        /// <summary>
        /// OR of a value with itself returns it unchanged, and OR with the zero value returns the
        /// other input. For example, 2 | 0 gives 2 and 2 | 2 gives 2.
        /// </summary>
        public static void OperatorBitwiseOr(SkiaSharp.SKAlphaType Input, SkiaSharp.SKAlphaType Input_2, out SkiaSharp.SKAlphaType Output)
        {
            Output = Input | Input_2;
        }
        
        public static void OperatorBitwiseOr(SkiaSharp.SKBlurStyle Input, SkiaSharp.SKBlurStyle Input_2, out SkiaSharp.SKBlurStyle Output)
        {
            Output = Input | Input_2;
        }
        
        public static void OperatorBitwiseOr(SkiaSharp.SKRegionOperation Input, SkiaSharp.SKRegionOperation Input_2, out SkiaSharp.SKRegionOperation Output)
        {
            Output = Input | Input_2;
        }
        
        public static void OperatorBitwiseOr(SkiaSharp.SKStrokeCap Input, SkiaSharp.SKStrokeCap Input_2, out SkiaSharp.SKStrokeCap Output)
        {
            Output = Input | Input_2;
        }
        
        public static void OperatorBitwiseOr(SkiaSharp.SKStrokeJoin Input, SkiaSharp.SKStrokeJoin Input_2, out SkiaSharp.SKStrokeJoin Output)
        {
            Output = Input | Input_2;
        }
        
        public static void OperatorBitwiseOr(SkiaSharp.SKTextAlign Input, SkiaSharp.SKTextAlign Input_2, out SkiaSharp.SKTextAlign Output)
        {
            Output = Input | Input_2;
        }
        
        public static void OperatorBitwiseOr(SkiaSharp.SKTypefaceStyle Input, SkiaSharp.SKTypefaceStyle Input_2, out SkiaSharp.SKTypefaceStyle Output)
        {
            Output = Input | Input_2;
        }
        
        public static void OperatorBitwiseOr(SkiaSharp.SKPointMode Input, SkiaSharp.SKPointMode Input_2, out SkiaSharp.SKPointMode Output)
        {
            Output = Input | Input_2;
        }
        
        /// <summary>
        /// SKBlendMode goes through the same unchecked integer OR as the other enums. Combining two
        /// modes with values 4 and 8 produces 12, whatever member, if any, has that value.
        /// </summary>
        public static void OperatorBitwiseOr(SkiaSharp.SKBlendMode Input, SkiaSharp.SKBlendMode Input_2, out SkiaSharp.SKBlendMode Output)
        {
            Output = Input | Input_2;
        }
        
        public static void OperatorBitwiseOr(SkiaSharp.SKVertexMode Input, SkiaSharp.SKVertexMode Input_2, out SkiaSharp.SKVertexMode Output)
        {
            Output = Input | Input_2;
        }
        
        public static void OperatorBitwiseOr(SkiaSharp.SKClipOperation Input, SkiaSharp.SKClipOperation Input_2, out SkiaSharp.SKClipOperation Output)
        {
            Output = Input | Input_2;
        }
        
        /// <summary>
        /// VerticalTextAlignment follows the same rule. The output may be a value outside its named
        /// members, and it compares by number in OperatorEquals.
        /// </summary>
        public static void OperatorBitwiseOr(VL.Skia.VerticalTextAlignment Input, VL.Skia.VerticalTextAlignment Input_2, out VL.Skia.VerticalTextAlignment Output)
        {
            Output = Input | Input_2;
        }
        
        public static void OperatorBitwiseOr(SkiaSharp.SKPaintStyle Input, SkiaSharp.SKPaintStyle Input_2, out SkiaSharp.SKPaintStyle Output)
        {
            Output = Input | Input_2;
        }
        
        /// <summary>
        /// The OR result for EncodedSkiaImageFormat is not validated here. Code that later switches
        /// on the format must handle numbers that match no case.
        /// </summary>
        public static void OperatorBitwiseOr(VL.Skia.EncodedSkiaImageFormat Input, VL.Skia.EncodedSkiaImageFormat Input_2, out VL.Skia.EncodedSkiaImageFormat Output)
        {
            Output = Input | Input_2;
        }
        
        /// <summary>
        /// AND keeps only the bits set in both inputs: 6 &amp; 3 gives 2, and anything AND the zero
        /// value gives the zero value. Feeding this result and a flag into OperatorEquals tests
        /// whether that flag is present: (5 &amp; 4) == 4 is true.
        /// </summary>
        public static void OperatorBitwiseAnd(VL.Skia.PointShape Input, VL.Skia.PointShape Input_2, out VL.Skia.PointShape Output)
        {
            Output = Input & Input_2;
        }
        
        /// <summary>
        /// The AND result is cast back to SKAlphaType without a range check, so inputs 3 and 1
        /// yield 1 whether or not that matches the intended member.
        /// </summary>
        public static void OperatorBitwiseAnd(SkiaSharp.SKAlphaType Input, SkiaSharp.SKAlphaType Input_2, out SkiaSharp.SKAlphaType Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKBlurStyle Input, SkiaSharp.SKBlurStyle Input_2, out SkiaSharp.SKBlurStyle Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKRegionOperation Input, SkiaSharp.SKRegionOperation Input_2, out SkiaSharp.SKRegionOperation Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKStrokeCap Input, SkiaSharp.SKStrokeCap Input_2, out SkiaSharp.SKStrokeCap Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKStrokeJoin Input, SkiaSharp.SKStrokeJoin Input_2, out SkiaSharp.SKStrokeJoin Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKTextAlign Input, SkiaSharp.SKTextAlign Input_2, out SkiaSharp.SKTextAlign Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKTypefaceStyle Input, SkiaSharp.SKTypefaceStyle Input_2, out SkiaSharp.SKTypefaceStyle Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKPointMode Input, SkiaSharp.SKPointMode Input_2, out SkiaSharp.SKPointMode Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKBlendMode Input, SkiaSharp.SKBlendMode Input_2, out SkiaSharp.SKBlendMode Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKVertexMode Input, SkiaSharp.SKVertexMode Input_2, out SkiaSharp.SKVertexMode Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKClipOperation Input, SkiaSharp.SKClipOperation Input_2, out SkiaSharp.SKClipOperation Output)
        {
            Output = Input & Input_2;
        }
        
        /// <summary>
        /// AND on VerticalTextAlignment behaves as for the other enums. Two values sharing no bits,
        /// such as 1 and 2, produce 0.
        /// </summary>
        public static void OperatorBitwiseAnd(VL.Skia.VerticalTextAlignment Input, VL.Skia.VerticalTextAlignment Input_2, out VL.Skia.VerticalTextAlignment Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(SkiaSharp.SKPaintStyle Input, SkiaSharp.SKPaintStyle Input_2, out SkiaSharp.SKPaintStyle Output)
        {
            Output = Input & Input_2;
        }
        
        public static void OperatorBitwiseAnd(VL.Skia.EncodedSkiaImageFormat Input, VL.Skia.EncodedSkiaImageFormat Input_2, out VL.Skia.EncodedSkiaImageFormat Output)
        {
            Output = Input & Input_2;
        }
        
        /// <summary>
        /// XOR flips the bits of Input that are set in Input_2. For example, 5 ^ 1 gives 4, and
        /// applying the same Input_2 again restores 5. Any value XOR itself gives the zero value,
        /// so XOR of two equal inputs is the zero value.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(VL.Skia.PointShape Input, VL.Skia.PointShape Input_2, out VL.Skia.PointShape Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKAlphaType Input, SkiaSharp.SKAlphaType Input_2, out SkiaSharp.SKAlphaType Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKBlurStyle Input, SkiaSharp.SKBlurStyle Input_2, out SkiaSharp.SKBlurStyle Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKRegionOperation Input, SkiaSharp.SKRegionOperation Input_2, out SkiaSharp.SKRegionOperation Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKStrokeCap Input, SkiaSharp.SKStrokeCap Input_2, out SkiaSharp.SKStrokeCap Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKStrokeJoin Input, SkiaSharp.SKStrokeJoin Input_2, out SkiaSharp.SKStrokeJoin Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKTextAlign Input, SkiaSharp.SKTextAlign Input_2, out SkiaSharp.SKTextAlign Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKTypefaceStyle Input, SkiaSharp.SKTypefaceStyle Input_2, out SkiaSharp.SKTypefaceStyle Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKPointMode Input, SkiaSharp.SKPointMode Input_2, out SkiaSharp.SKPointMode Output)
        {
            Output = Input ^ Input_2;
        }
        
        /// <summary>
        /// XOR on SKBlendMode yields the integer difference pattern of the two modes. For example,
        /// 3 ^ 5 gives 6, again without checking that 6 names a mode.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKBlendMode Input, SkiaSharp.SKBlendMode Input_2, out SkiaSharp.SKBlendMode Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKVertexMode Input, SkiaSharp.SKVertexMode Input_2, out SkiaSharp.SKVertexMode Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKClipOperation Input, SkiaSharp.SKClipOperation Input_2, out SkiaSharp.SKClipOperation Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(VL.Skia.VerticalTextAlignment Input, VL.Skia.VerticalTextAlignment Input_2, out VL.Skia.VerticalTextAlignment Output)
        {
            Output = Input ^ Input_2;
        }
        
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKPaintStyle Input, SkiaSharp.SKPaintStyle Input_2, out SkiaSharp.SKPaintStyle Output)
        {
            Output = Input ^ Input_2;
        }
        
        /// <summary>
        /// This is the last bitwise overload. Every one of the fifteen types with OR also has AND
        /// and XOR, so the three groups stay in step.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(VL.Skia.EncodedSkiaImageFormat Input, VL.Skia.EncodedSkiaImageFormat Input_2, out VL.Skia.EncodedSkiaImageFormat Output)
        {
            Output = Input ^ Input_2;
        }
        
        /// <summary>
        /// The text comes from CallerInfo's own ToString override or, without one, from object's
        /// default, which yields the type name. If CallerInfo is a reference type, a null Input
        /// throws here instead of producing a result.
        /// </summary>
        public static void ToString(VL.Skia.CallerInfo Input, out string Result)
        {
            Result = Input.ToString();
        }
        
        /// <summary>
        /// CreateDefault overloads differ only in their out parameter type, so a call such as
        /// CreateDefault(out RenderInfo r) is resolved by the compiler from r's type. Results come
        /// from three sources: a static Default member, a type's own CreateDefault method, or
        /// CreateDefault_Generic.
        /// </summary>
        public static void CreateDefault(out VL.Skia.RenderInfo Output)
        {
            // global:: starts the name lookup at the root namespace, so a nested namespace named
            // VL inside _VL_Skia_ could not capture this reference.
            Output = global::VL.Skia.RenderInfo.Default;
        }
        
        public static void CreateDefault(out VL.Skia.CallerInfo Output)
        {
            // CallerInfo, like RenderInfo above, takes a ready-made Default member. Its default is
            // therefore whatever instance or value that member holds, not one built here.
            Output = global::VL.Skia.CallerInfo.Default;
        }
        
        public static void CreateDefault(out SkiaSharp.GRContext Output)
        {
            // GRContext and every other type routed through CreateDefault_Generic receive whatever
            // that shared routine assigns for the type. No type-specific logic is added here, so a
            // different default requires a dedicated provider, as used for SKTypeface or SKPath.
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.DefaultBehavior_C Output)
        {
            // Classes whose names end in _C or _R build their default through their own static
            // CreateDefault. Any setup they need lives in that method, not in this lookup.
            Output = _VL_Skia_.Graphics.Skia.DefaultBehavior_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.DefaultRendering_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.DefaultRendering_C.CreateDefault();
        }
        
        public static void CreateDefault(out VL.Skia.InViewportUpstream Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.ViewportDispatcher_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.ViewportDispatcher_C.CreateDefault();
        }
        
        public static void CreateDefault(out VL.Skia.SetNotify Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out VL.Skia.SetRender Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out VL.Skia.PointShape Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKPaint Output)
        {
            // SKPaint takes the generic route, while SKTypeface on the next overload uses a
            // dedicated provider under Text.Paint.Typeface. Those two defaults therefore come from
            // different places.
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKTypeface Output)
        {
            // The typeface default is produced by its own _Operations_.CreateDefault. Changing
            // which typeface callers start with means changing that method, not this line.
            Output = _VL_Skia_.Graphics.Skia.Text.Paint.Typeface._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.RenderingNode_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.RenderingNode_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.SkiaPaintFavorites_R Output)
        {
            Output = _VL_Skia_.Graphics.Skia.SkiaPaintFavorites_R.CreateDefault();
        }
        
        public static void CreateDefault(out VL.Skia.VerticalTextAlignment Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.SkiaPaintLessFrequentlyUsed_R Output)
        {
            Output = _VL_Skia_.Graphics.Skia.SkiaPaintLessFrequentlyUsed_R.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.FinePrint_R Output)
        {
            Output = _VL_Skia_.Graphics.Skia.FinePrint_R.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.PaintSyncer_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.PaintSyncer_C.CreateDefault();
        }
        
        /// <summary>
        /// TextLayer_C sits in the Layers.Text.Text_Baseline namespace. The nested namespace path
        /// must be kept in full because other layer types share the Layers prefix.
        /// </summary>
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.Text.Text_Baseline.TextLayer_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.Text.Text_Baseline.TextLayer_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.PathLayer_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.PathLayer_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.Rectangle_Bounds_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.Rectangle_Bounds_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.RoundRectangle_Bounds_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.RoundRectangle_Bounds_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.Circle_Bounds_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.Circle_Bounds_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.ClientBounds_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.ClientBounds_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.PictureLayer_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.PictureLayer_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.ImageLayer_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.ImageLayer_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.Line_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.Line_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.ReplayPicture_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.ReplayPicture_C.CreateDefault();
        }
        
        public static void CreateDefault(out SkiaSharp.SKFontMetrics Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        /// <summary>
        /// SetSpaceUpstream and SetSpaceUpstream2 are separate types with separate overloads. Both
        /// are filled by CreateDefault_Generic, each for its own type.
        /// </summary>
        public static void CreateDefault(out VL.Skia.SetSpaceUpstream Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out VL.Skia.SetSpaceUpstream2 Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Transform.Camera.CameraControls_R Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Transform.Camera.CameraControls_R.CreateDefault();
        }
        
        /// <summary>
        /// The only generic overload: TState is unconstrained, and TPaint must be a reference type.
        /// A caller names both type arguments through the out variable's type, for example
        /// HackRendering&lt;int, SKPaint&gt;.
        /// </summary>
        public static void CreateDefault<TState, TPaint>(out VL.Skia.HackRendering<TState, TPaint> Output) 
            where TPaint : class
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Behaviors.ButtonBehavior_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Behaviors.ButtonBehavior_C.CreateDefault();
        }
        
        public static void CreateDefault(out VL.Skia.SetBehavior Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Behaviors.Experimental.LatestPosition_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Behaviors.Experimental.LatestPosition_C.CreateDefault();
        }
        
        /// <summary>
        /// An interface cannot be instantiated directly, so IBehavior, IRendering and ILayer each
        /// take their default from a dedicated _Operations_.CreateDefault. That method decides the
        /// value returned for the interface type.
        /// </summary>
        public static void CreateDefault(out VL.Skia.IBehavior Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Behaviors.IBehavior.Experimental._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out VL.Skia.TweakCallerInfo Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out VL.Skia.SetRendering Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out VL.Skia.IRendering Output)
        {
            // IRendering's provider lives under Renderings.IRendering.Experimental, mirroring
            // IBehavior's layout above. Both interface defaults can be traced through these paths.
            Output = _VL_Skia_.Graphics.Skia.Renderings.IRendering.Experimental._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Renderings.Experimental.FormBoundsNotification_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Renderings.Experimental.FormBoundsNotification_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.IO.ImageReader_Async.ImageLoadTask_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.IO.ImageReader_Async.ImageLoadTask_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Video.LottiePlayer_Skia_C Output)
        {
            Output = _VL_Skia_.Video.LottiePlayer_Skia_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Video.LottiePlayer_FrameBased_Skia_C Output)
        {
            Output = _VL_Skia_.Video.LottiePlayer_FrameBased_Skia_C.CreateDefault();
        }
        
        /// <summary>
        /// SKAlphaType and SKPointMode get their defaults from dedicated providers under
        /// Unwrapped.Enums. The other SkiaSharp enums here use CreateDefault_Generic, so those two
        /// defaults may differ from what the generic route would give.
        /// </summary>
        public static void CreateDefault(out SkiaSharp.SKAlphaType Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKAlphaType._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out SkiaSharp.SKBlurStyle Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKRegionOperation Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKStrokeCap Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKStrokeJoin Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKTextAlign Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKTypefaceStyle Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKPointMode Output)
        {
            // Like SKAlphaType, SKPointMode bypasses the generic route. Switching this line to
            // CreateDefault_Generic would hand the choice of default to the shared routine.
            Output = _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKPointMode._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out SkiaSharp.SKBlendMode Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKVertexMode Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKClipOperation Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKPaintStyle Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKMatrix Output)
        {
            // The matrix default comes from Unwrapped.SKMatrix._Operations_.CreateDefault. That
            // default is the value OperatorEquals for SKMatrix compares against when callers test
            // for an untouched matrix.
            Output = _VL_Skia_.Graphics.Skia.Unwrapped.SKMatrix._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out SkiaSharp.SKPathEffect Output)
        {
            // SKPathEffect, SKColorFilter, SKImage and SKPicture each have a dedicated provider
            // under Unwrapped. SKShader between them uses CreateDefault_Generic, so shader
            // defaults follow the shared routine instead.
            Output = _VL_Skia_.Graphics.Skia.Unwrapped.SKPathEffect._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out SkiaSharp.SKColorFilter Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out SkiaSharp.SKShader Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out SkiaSharp.SKImage Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Unwrapped.SKImage._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out SkiaSharp.SKPicture Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Unwrapped.SKPicture._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out VL.Skia.EncodedSkiaImageFormat Output)
        {
            // The format default comes from Imaging.EncodedSkiaImageFormat._Operations_. Its
            // result can be compared with OperatorEquals or combined with the bitwise overloads
            // above.
            Output = _VL_Skia_.Graphics.Skia.Imaging.EncodedSkiaImageFormat._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out VL.Skia.SkiaRenderer Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Layers.AdaptiveLayer_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Layers.AdaptiveLayer_C.CreateDefault();
        }
        
        public static void CreateDefault(out VL.Skia.ILayer Output)
        {
            // ILayer's provider sits at Graphics.Skia.Layer rather than under Layers, where the
            // concrete layer classes are.
            Output = _VL_Skia_.Graphics.Skia.Layer._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out SkiaSharp.SKPath Output)
        {
            // SKPath's provider lives directly under Graphics.Skia, not under Unwrapped like
            // SKBitmap on the next overload. The two come from separate _Operations_ classes.
            Output = _VL_Skia_.Graphics.Skia.SKPath._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out SkiaSharp.SKBitmap Output)
        {
            Output = _VL_Skia_.Graphics.Skia.Unwrapped.SKBitmap._Operations_.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.Imaging.Resize__1_C Output)
        {
            // Resize__1_C is built through its own CreateDefault like the other _C classes. Its
            // name is used exactly as declared.
            Output = _VL_Skia_.Graphics.Skia.Imaging.Resize__1_C.CreateDefault();
        }
        
        public static void CreateDefault(out VL.Skia.Console Output)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(out Output);
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.IO.Gif_C Output)
        {
            Output = _VL_Skia_.Graphics.Skia.IO.Gif_C.CreateDefault();
        }
        
        public static void CreateDefault(out _VL_Skia_.Graphics.Skia.SkiaPaint_R Output)
        {
            // SkiaPaint_R completes the set. It takes its default from its own CreateDefault,
            // while the related favourites and less-frequently-used paint records get theirs
            // through the overloads above.
            Output = _VL_Skia_.Graphics.Skia.SkiaPaint_R.CreateDefault();
        }
    }
}
