/*
 * Splits a rectangle into three areas: a main area on the left and two tabs stacked along its
 * right edge. Each tab is one eighth of the bounds' height wide and half the height tall, so
 * together the two tabs fill a strip on the right. The main rectangle is built first. The tabs are
 * then appended by zipping a spread of anchors with a spread of the bounds' right corners, so the
 * output order is main area, upper tab, lower tab. The anchors come from static fields that the
 * static constructor sets once.
 */
namespace _VL_Elementa_Widget_IntegerPolarUpDown_.Elementa.Widget.IntegerPolarUpDown_Spectral.Advanced
{
    #region Runtime
    [global::VL.Core.ElementAttribute(TracingId = 322720, DocumentId = "Me1LFHZOv77N4mD1NeUnPL")]
    public static class _Operations_
    {
        public static void CalculateIntegerWheelRectangles(global::Stride.Core.Mathematics.RectangleF Bounds_In, out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.RectangleF> Rectangles_Out)
        {
            // The height is divided by this to get the tab width; a height of 40 gives a tab 5
            // wide.
            float sizeFactor = 8F;
            var tabHeight = Bounds_In.Height;
            var boundsTopLeft = Bounds_In.TopLeft;
            var boundsWidth = Bounds_In.Width;
            var tabWidth = (((float)(tabHeight)) / sizeFactor);
            // The main area keeps the full height but gives up the tab strip's width, so bounds of
            // 100×40 yield 95×40; nothing clamps this, so a width below height/8 goes negative.
            var toTopRight = (boundsWidth - tabWidth);
            var toBottomRight = new global::Stride.Core.Mathematics.Vector2(toTopRight, tabHeight);
            var join = __Anchor0;
            // Anchoring the size at the bounds' top-left keeps the main area flush with the left
            // edge.
            global::VL.Lib.Mathematics.RectangleNodes.Join(ref boundsTopLeft, ref toBottomRight, join, out var newBounds);
            var tabCenterFactor = 2F;
            var toTabCenter = (((float)(tabHeight)) / tabCenterFactor);
            // Each tab spans the strip width and half the height, for example 5×20 when the bounds
            // are 40 high.
            var tabDimensions = new global::Stride.Core.Mathematics.Vector2(tabWidth, toTabCenter);
            var input = __Input1;
            var input_2 = __Input_22;
            // Anchors and corners are paired by position: TopRight goes with the top-right corner
            // and BottomRight with the bottom-right corner.
            var anchors = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Lib.Mathematics.RectangleAnchor>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::VL.Lib.Mathematics.RectangleAnchor>(), 2);
            anchors.Add(input);
            anchors.Add(input_2);
            global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::VL.Lib.Mathematics.RectangleAnchor>(anchors.Commit(), out var anchors_2);
            var input_3 = Bounds_In.TopRight;
            var input_4 = Bounds_In.BottomRight;
            var boundsCorners = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::Stride.Core.Mathematics.Vector2>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector2>(), 2);
            boundsCorners.Add(input_3);
            boundsCorners.Add(input_4);
            global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::Stride.Core.Mathematics.Vector2>(boundsCorners.Commit(), out var boundsCorners_2);
            var newBoundRectangle = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::Stride.Core.Mathematics.RectangleF>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.RectangleF>(), 1);
            newBoundRectangle.Add(newBounds);
            global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::Stride.Core.Mathematics.RectangleF>(newBoundRectangle.Commit(), out var newBoundRectangle_2);
            // The result starts as a one-element spread holding the main area, and the tabs are
            // added after it.
            var __result__ = newBoundRectangle_2;
            var e_j_VL_Lib_Mathematics_RectangleAnchor = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::VL.Lib.Mathematics.RectangleAnchor>(anchors_2).GetEnumerator();
            var e_j_Stride_Core_Mathematics_Vector2 = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::Stride.Core.Mathematics.Vector2>(boundsCorners_2).GetEnumerator();
            var iterationIndex = ((int)(0));
            // The loop runs only while both enumerators advance, so here it runs twice; spreads of
            // unequal length would stop it at the shorter one.
            for (;e_j_VL_Lib_Mathematics_RectangleAnchor.MoveNext() && e_j_Stride_Core_Mathematics_Vector2.MoveNext();)
            {
                var topRightCorner = e_j_Stride_Core_Mathematics_Vector2.Current;
                var anchor = e_j_VL_Lib_Mathematics_RectangleAnchor.Current;
                // The tab's matching corner is placed on the bounds' corner: for bounds 0,0,100,40
                // the upper tab covers x 95..100, y 0..20 and the lower tab covers y 20..40.
                global::VL.Lib.Mathematics.RectangleNodes.Join(ref topRightCorner, ref tabDimensions, anchor, out var tabBounds);
                // Add hands back the extended spread through its out parameter, so the accumulator
                // is reassigned on each pass.
                global::_VL_Collections_.Collections.Spread._Operations_.Add<global::Stride.Core.Mathematics.RectangleF>(__result__, tabBounds, out var __result___2);
                __result__ = __result___2;
                iterationIndex = unchecked((int)(iterationIndex + 1));
            }
            Rectangles_Out = __result__;
            return;
        }
        private static global::VL.Lib.Mathematics.RectangleAnchor __Anchor0;
        private static global::VL.Lib.Mathematics.RectangleAnchor __Input1;
        private static global::VL.Lib.Mathematics.RectangleAnchor __Input_22;
        /// <summary>
        /// Runs once before the method's first use and parses the anchor names into the enum values
        /// the method reads.
        /// </summary>
        static _Operations_()
        {
            {
                __Anchor0 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Mathematics.RectangleAnchor>("TopLeft");
                __Input1 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Mathematics.RectangleAnchor>("TopRight");
                __Input_22 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Mathematics.RectangleAnchor>("BottomRight");
            }
        }
    }
    #endregion Runtime
}
