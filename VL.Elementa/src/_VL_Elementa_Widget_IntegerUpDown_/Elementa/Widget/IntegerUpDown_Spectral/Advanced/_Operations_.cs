/*
 * Splits a bounding rectangle into a display area and two square buttons stacked along its right
 * edge, and returns all three in one spread. The button side is half the bounds height, so the two
 * buttons together fill the full height, and the display area takes the remaining width. Button
 * placement walks a spread of anchors and a spread of bounds corners in step, pairing each anchor
 * with the corner of the same name.
 */
namespace _VL_Elementa_Widget_IntegerUpDown_.Elementa.Widget.IntegerUpDown_Spectral.Advanced
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Threading;
    using global::Stride.Core.Mathematics;
    using global::VL.Core;
    using global::VL.Lib.Basics.Resources;
    using global::VL.Lang;
    using global::VL.Lib.Basics.Imaging;
    using global::VL.Lib.Collections;
    using global::VL.Lib.Mathematics;
    using global::VL.Skia;
    using global::SkiaSharp;
    
    public static class _Operations_
    {
        /// <summary>
        /// Anchors are parsed once from their names: TopLeft pins the display area to the bounds
        /// origin, and TopRight and BottomRight pin the two buttons to the matching corners of the
        /// bounds.
        /// </summary>
        static RectangleAnchor __Anchor0 = VL.Core.CompilationHelper.DeserializeString<RectangleAnchor>("TopLeft");
        static RectangleAnchor __Input1 = VL.Core.CompilationHelper.DeserializeString<RectangleAnchor>("TopRight");
        static RectangleAnchor __Input_22 = VL.Core.CompilationHelper.DeserializeString<RectangleAnchor>("BottomRight");
        /// <summary>
        /// The result holds the display rectangle first, then the top right button, then the bottom
        /// right button.
        /// </summary>
        public static void CalculateIntegerUpDownRectangles(RectangleF Bounds_In, out global::VL.Lib.Collections.Spread<RectangleF> Rectangles_Out)
        {
            float _udSquare = Bounds_In.Height;
            Vector2 _mainContent = Bounds_In.TopLeft;
            float _udArea = Bounds_In.Width;
            float _udNum = 2f;
            // Example: bounds at (0,0) sized 100x20 give a button side of 10 and a display width
            // of 90. A width under half the height makes the display width negative.
            float _udSize = (float)_udSquare / _udNum;
            float _mainWidth = _udArea - _udSize;
            Vector2 _displayRectangleSize = new Vector2(_mainWidth, _udSquare);
            RectangleAnchor _displayRectangleAnchor = __Anchor0;
            RectangleF _displayRectangle;
            RectangleNodes.Join(ref _mainContent, ref _displayRectangleSize, _displayRectangleAnchor, out _displayRectangle);
            Vector2 _produceScale = new Vector2(_udSize, _udSize);
            RectangleAnchor _anchor = __Input1;
            RectangleAnchor _anchor2 = __Input_22;
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<RectangleAnchor> _Builder_sprd = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<RectangleAnchor>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<RectangleAnchor>(), 2);
            _Builder_sprd.Add(_anchor);
            _Builder_sprd.Add(_anchor2);
            global::VL.Lib.Collections.Spread<RectangleAnchor> _anchorsAll = _Builder_sprd.Commit();
            global::VL.Lib.Collections.Spread<RectangleAnchor> _anchors;
            global::_VL_Collections_.Collections.Spread._Operations_.Cons<RectangleAnchor>(_anchorsAll, out _anchors);
            // Origins are listed in the same order as the anchors, because the loop pairs them by
            // position. Reordering one spread without the other would put a button at the wrong
            // corner.
            Vector2 _origin = Bounds_In.TopRight;
            Vector2 _origin_2 = Bounds_In.BottomRight;
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<Vector2> _Builder_sprd_2 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Vector2>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<Vector2>(), 2);
            _Builder_sprd_2.Add(_origin);
            _Builder_sprd_2.Add(_origin_2);
            global::VL.Lib.Collections.Spread<Vector2> _originsAll = _Builder_sprd_2.Commit();
            global::VL.Lib.Collections.Spread<Vector2> _origins;
            global::_VL_Collections_.Collections.Spread._Operations_.Cons<Vector2>(_originsAll, out _origins);
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<RectangleF> _Builder_sprd_3 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<RectangleF>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<RectangleF>(), 1);
            _Builder_sprd_3.Add(_displayRectangle);
            global::VL.Lib.Collections.Spread<RectangleF> _sprd_4 = _Builder_sprd_3.Commit();
            global::VL.Lib.Collections.Spread<RectangleF> _spread_After_1;
            global::_VL_Collections_.Collections.Spread._Operations_.Cons<RectangleF>(_sprd_4, out _spread_After_1);
            // The result starts with the display rectangle so that it stays at index 0 before the
            // buttons are appended.
            global::VL.Lib.Collections.Spread<RectangleF> _Rectangles_Out = _spread_After_1;
            System.ReadOnlySpan<RectangleAnchor>.Enumerator __ro_anchors = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<RectangleAnchor>(_anchors).GetEnumerator();
            System.ReadOnlySpan<Vector2>.Enumerator __ro_origins = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<Vector2>(_origins).GetEnumerator();
            int _LoopIndex = 0;
            // The loop stops when either spread runs out; both hold two items, so it runs twice.
            while (__ro_anchors.MoveNext() && __ro_origins.MoveNext())
            {
                RectangleAnchor _anchor_3 = __ro_anchors.Current;
                Vector2 _origin_3 = __ro_origins.Current;
                RectangleF _buttonRectangle;
                // For the example bounds, TopRight at (100,0) gives a 10x10 button spanning x 90
                // to 100 and y 0 to 10. BottomRight at (100,20) gives one spanning y 10 to 20.
                // Both sit flush against the display area's right edge.
                RectangleNodes.Join(ref _origin_3, ref _produceScale, _anchor_3, out _buttonRectangle);
                global::VL.Lib.Collections.Spread<RectangleF> _spread_Rect_Out_2;
                // Each pass appends to a new spread and replaces the running result, so the final
                // spread holds three rectangles.
                global::_VL_Collections_.Collections.Spread._Operations_.Add<RectangleF>(_Rectangles_Out, _buttonRectangle, out _spread_Rect_Out_2);
                _Rectangles_Out = _spread_Rect_Out_2;
                _LoopIndex++;
            }
            Rectangles_Out = _Rectangles_Out;
        }
    }
}
