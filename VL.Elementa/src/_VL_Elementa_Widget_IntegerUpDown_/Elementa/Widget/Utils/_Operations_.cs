/*
 * Computes the same layout but returns the display area and the two buttons as separate outputs.
 * The button side is half the bounds height, and the display area fills the remaining width at
 * full height from the top left corner. The button loop pairs a spread of anchors with a spread of
 * bounds corners by position and collects the results in a builder.
 */
namespace _VL_Elementa_Widget_IntegerUpDown_.Elementa.Widget.Utils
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
        /// These are parsed once per type load: TopLeft places the display area, and TopRight and
        /// BottomRight place the two buttons at those corners of the bounds.
        /// </summary>
        static RectangleAnchor __Anchor0 = VL.Core.CompilationHelper.DeserializeString<RectangleAnchor>("TopLeft");
        static RectangleAnchor __Input1 = VL.Core.CompilationHelper.DeserializeString<RectangleAnchor>("TopRight");
        static RectangleAnchor __Input_22 = VL.Core.CompilationHelper.DeserializeString<RectangleAnchor>("BottomRight");
        /// <summary>
        /// Buttons_Out lists the top right button before the bottom right one, following the anchor
        /// order below.
        /// </summary>
        public static void CalculateIntegerUpDownRectangles(RectangleF Bounds_In, out RectangleF Display_Rectangle_Out, out global::VL.Lib.Collections.Spread<RectangleF> Buttons_Out)
        {
            float _udSquare = Bounds_In.Height;
            Vector2 _mainContent = Bounds_In.TopLeft;
            float _udArea = Bounds_In.Width;
            float _udNum = 2f;
            float _udSize = (float)_udSquare / _udNum;
            // Example: bounds 100 wide and 20 high give a button side of 10 and a display width of
            // 90. This leaves exactly one button width at the right for the stacked buttons.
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
            // The corner points must stay in the same order as the anchors, since the loop matches
            // them by index.
            Vector2 _origin = Bounds_In.TopRight;
            Vector2 _origin_2 = Bounds_In.BottomRight;
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<Vector2> _Builder_sprd_2 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Vector2>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<Vector2>(), 2);
            _Builder_sprd_2.Add(_origin);
            _Builder_sprd_2.Add(_origin_2);
            global::VL.Lib.Collections.Spread<Vector2> _originsAll = _Builder_sprd_2.Commit();
            global::VL.Lib.Collections.Spread<Vector2> _origins;
            global::_VL_Collections_.Collections.Spread._Operations_.Cons<Vector2>(_originsAll, out _origins);
            global::VL.Lib.Collections.Spread<RectangleF> _Buttons_Out;
            {
                System.ReadOnlySpan<RectangleAnchor>.Enumerator __ro_anchors = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<RectangleAnchor>(_anchors).GetEnumerator();
                System.ReadOnlySpan<Vector2>.Enumerator __ro_origins = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<Vector2>(_origins).GetEnumerator();
                // The builder is given a capacity of 16, more than the two rectangles added here.
                var _Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<RectangleF>(default(VL.Lib.Collections.Spread<RectangleF>), 16);
                try
                {
                    int _LoopIndex = 0;
                    // The loop runs while both spreads still have items, which is twice here.
                    while (__ro_anchors.MoveNext() && __ro_origins.MoveNext())
                    {
                        RectangleAnchor _anchor_3 = __ro_anchors.Current;
                        Vector2 _origin_3 = __ro_origins.Current;
                        RectangleF _buttonRectangle;
                        // Each button is a square of the shared size anchored at its bounds
                        // corner. For the example, both span x 90 to 100, one at y 0 to 10 and one
                        // at y 10 to 20.
                        RectangleNodes.Join(ref _origin_3, ref _produceScale, _anchor_3, out _buttonRectangle);
                        _Builder.Add(_buttonRectangle);
                        _LoopIndex++;
                    }
                }
                finally
                {
                    // Committing in finally turns whatever was added into the output spread even
                    // if the loop throws.
                    _Buttons_Out = _Builder.Commit();
                }
            }
            Display_Rectangle_Out = _displayRectangle;
            Buttons_Out = _Buttons_Out;
        }
    }
}
