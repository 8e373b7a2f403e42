/*
 * Computes rectangles for layout work: converting points to and from a rectangle's normalized
 * space, moving and resizing rectangles around chosen anchor points, splitting a rectangle into
 * rows or columns, clamping sizes, keeping one rectangle inside another, and building alignment
 * lookups. The resize methods that take two anchors all follow one pattern: split the input at
 * Input_Anchor_In into an anchor point and a size, change the size, then join that point and the
 * new size at Output_Anchor_In, so passing the same anchor twice keeps that point fixed. The
 * methods keep no state and return results through out parameters. The Validate methods reuse
 * SetSize, SetWidth and SetHeight, and KeepRectangleInsideRectangle reuses GetMinMax. The private
 * __WITNESS__ struct supplies the Vector2 and float operators that the generic Map, Clamp, Min and
 * Max helpers are instantiated with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Mathematics;

namespace _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// Converts a position into coordinates relative to the rectangle: the corner built from
        /// the first and third rectangle outputs maps to the default vector, and the corner built
        /// from the second and fourth outputs maps to (1, 1).
        /// </summary>
        public static void PosToUV(global::Stride.Core.Mathematics.Vector2 Pos_In, RectangleF Rectangle_In, out global::Stride.Core.Mathematics.Vector2 UV_Coords_Out)
        {
            var RH_Right_Top = new global::Stride.Core.Mathematics.Vector2(1f, 1f);
            // The four outputs are paired by position, not by their names: the first and third
            // form one corner vector and the second and fourth form the other, the same pairing
            // GetMinMax uses for its min and max.
            VL.Lib.Mathematics.RectangleNodes.Rectangle(ref Rectangle_In, out var x, out var WIDTH, out var y, out var HEIGHT);
            var minXY = new global::Stride.Core.Mathematics.Vector2(x, y);
            var maxWH = new global::Stride.Core.Mathematics.Vector2(WIDTH, HEIGHT);
            var defaultRH = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            // Map receives the value, then the source range as a min/max pair, then the target
            // range as a min/max pair. __WITNESS__ supplies the Vector2 plus, minus, multiply and
            // divide that Map is instantiated with.
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<global::Stride.Core.Mathematics.Vector2, __WITNESS__>(Pos_In, minXY, maxWH, defaultRH, RH_Right_Top, out var res);
            UV_Coords_Out = res;
        }

        /// <summary>
        /// Reverse of PosToUV. It uses the same two ranges but swaps source and target, so a value
        /// of (1, 1) lands on the corner that PosToUV sends to (1, 1).
        /// </summary>
        public static void UVToPos(global::Stride.Core.Mathematics.Vector2 UV_Coords_In, RectangleF Rectangle_In, out global::Stride.Core.Mathematics.Vector2 Pos_Out)
        {
            var RH_Right_Top = new global::Stride.Core.Mathematics.Vector2(1f, 1f);
            VL.Lib.Mathematics.RectangleNodes.Rectangle(ref Rectangle_In, out var x, out var WIDTH, out var y, out var HEIGHT);
            var minXY = new global::Stride.Core.Mathematics.Vector2(x, y);
            var maxWH = new global::Stride.Core.Mathematics.Vector2(WIDTH, HEIGHT);
            var defaultRH = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            // Argument order is the only difference from PosToUV: the unit range comes first as
            // the source and the rectangle corners come second as the target.
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<global::Stride.Core.Mathematics.Vector2, __WITNESS__>(UV_Coords_In, defaultRH, RH_Right_Top, minXY, maxWH, out var res);
            Pos_Out = res;
        }

        /// <summary>
        /// Describes how rectangle A differs from rectangle B, giving a position difference, a
        /// per-axis size ratio and a size difference. Example: A at (10, 20) with size (100, 50)
        /// and B at (0, 0) with size (50, 50) give a delta of (10, 20), a ratio of (2, 1) and a
        /// size delta of (50, 0).
        /// </summary>
        public static void GetTransformationDelta(RectangleF Rectangle_A_In, RectangleF Rectangle_B_In, out global::Stride.Core.Mathematics.Vector2 Position_Delta_Out, out global::Stride.Core.Mathematics.Vector2 Size_Ratio_Out, out global::Stride.Core.Mathematics.Vector2 Size_Delta_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.RectanglePositionSize(ref Rectangle_A_In, out var pos_A, out var size_A);
            VL.Lib.Mathematics.RectangleNodes.RectanglePositionSize(ref Rectangle_B_In, out var pos_B, out var size_B);
            global::Stride.Core.Mathematics.Vector2.Subtract(ref pos_A, ref pos_B, out var position_delta);
            // Component-wise float division, with no guard. A zero width or height in B gives an
            // infinite ratio on that axis, or NaN when A's matching size is also zero.
            var size_ratio = size_A / size_B;
            global::Stride.Core.Mathematics.Vector2.Subtract(ref size_A, ref size_B, out var size_delta);
            Position_Delta_Out = position_delta;
            Size_Ratio_Out = size_ratio;
            Size_Delta_Out = size_delta;
        }

        /// <summary>
        /// Applies the position delta and size ratio from GetTransformationDelta. Applying the
        /// A-versus-B values to B gives back A: in that example, (0, 0) + (10, 20) = (10, 20) and
        /// (50, 50) * (2, 1) = (100, 50). The size delta output is not used here.
        /// </summary>
        public static void ApplyTransformationDelta(global::Stride.Core.Mathematics.RectangleF Rectangle_In, global::Stride.Core.Mathematics.Vector2 Position_Delta_In, global::Stride.Core.Mathematics.Vector2 Size_Ratio_In, out global::Stride.Core.Mathematics.RectangleF Result_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.RectanglePositionSize(ref Rectangle_In, out var pos, out var size);
            global::Stride.Core.Mathematics.Vector2.Add(ref pos, ref Position_Delta_In, out var pos_new);
            VL.Lib.Mathematics.Vector2Nodes.Multiply(ref size, ref Size_Ratio_In, out var size_new);
            var rect = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(ref pos_new, ref size_new);
            Result_Out = rect;
        }

        /// <summary>
        /// Replaces the rectangle's position and keeps its size. The same position/size split and
        /// rebuild is used, so Position_In lands on the point that RectanglePositionSize reports as
        /// the position.
        /// </summary>
        public static void SetPosition(RectangleF Input_In, global::Stride.Core.Mathematics.Vector2 Position_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.RectanglePositionSize(ref Input_In, out var pos, out var size);
            var result = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(ref Position_In, ref size);
            Output_Out = result;
        }

        /// <summary>
        /// Scales the size component-wise around an anchor point. Example: a rectangle 100 by 40
        /// with Center for both anchors and a multiplier of (2, 0.5) becomes 200 by 20, and its
        /// center does not move.
        /// </summary>
        public static void MultiplySize(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, global::Stride.Core.Mathematics.Vector2 Multiplier_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            VL.Lib.Mathematics.Vector2Nodes.Multiply(ref size, ref Multiplier_In, out var size_new);
            // Joining at Output_Anchor_In treats the split point as that anchor. If it differs
            // from Input_Anchor_In, the rectangle also moves, for example a TopLeft split followed
            // by a Center join puts the new center where the old top-left corner was.
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref size_new, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Moves the rectangle vertically to Y_Position_In and keeps its x position and its size.
        /// </summary>
        public static void SetPositionY(RectangleF Input_In, float Y_Position_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.RectanglePositionSize(ref Input_In, out var pos_vec2, out var size);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref pos_vec2, out var xpos, out var ypos);
            var newpos = new global::Stride.Core.Mathematics.Vector2(xpos, Y_Position_In);
            var result = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(ref newpos, ref size);
            Output_Out = result;
        }

        /// <summary>
        /// Horizontal counterpart of SetPositionY: replaces x and keeps y and the size.
        /// </summary>
        public static void SetPositionX(RectangleF Input_In, float X_Position_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.RectanglePositionSize(ref Input_In, out var pos_vec2, out var size);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref pos_vec2, out var xpos, out var ypos);
            var newpos = new global::Stride.Core.Mathematics.Vector2(X_Position_In, ypos);
            var result = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(ref newpos, ref size);
            Output_Out = result;
        }

        /// <summary>
        /// Multiplies only the width, because the y factor is fixed at 1 and the height passes
        /// through unchanged. The same anchor rules as MultiplySize apply.
        /// </summary>
        public static void MultiplyWidth(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, float Multiplier_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            float ymultiplier = 1f;
            var multiplier = new global::Stride.Core.Mathematics.Vector2(Multiplier_In, ymultiplier);
            VL.Lib.Mathematics.Vector2Nodes.Multiply(ref size, ref multiplier, out var sizenew);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref sizenew, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Multiplies only the height, with the x factor fixed at 1. The serialized default of 1
        /// leaves the size unchanged, so the result differs from the input only when the anchors
        /// differ.
        /// </summary>
        public static void MultiplyHeight(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] float Multiplier_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            float multiple_x = 1f;
            var multiplier = new global::Stride.Core.Mathematics.Vector2(multiple_x, Multiplier_In);
            VL.Lib.Mathematics.Vector2Nodes.Multiply(ref size, ref multiplier, out var sizenew);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref sizenew, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Replaces the width and keeps the height. The old width is split out but discarded; only
        /// the anchor point and the height carry over.
        /// </summary>
        public static void SetWidth(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, float Width_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref size, out var xsize, out var ysize);
            var newsize = new global::Stride.Core.Mathematics.Vector2(Width_In, ysize);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref newsize, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Replaces the height and keeps the width, with the same anchor behaviour as SetWidth.
        /// </summary>
        public static void SetHeight(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, float Height_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref size, out var xsize, out var ysize);
            var newsize = new global::Stride.Core.Mathematics.Vector2(xsize, Height_In);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref newsize, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Replaces the whole size. The split size is discarded, and the only thing kept from the
        /// input is its point at Input_Anchor_In.
        /// </summary>
        public static void SetSize(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, [VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)] global::Stride.Core.Mathematics.Vector2 Size_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref Size_In, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Returns two corners by pairing the first and third rectangle outputs as Min and the
        /// second and fourth as Max. KeepRectangleInsideRectangle relies on this pairing for both
        /// of its rectangles.
        /// </summary>
        public static void GetMinMax(RectangleF Rectangle_In, out global::Stride.Core.Mathematics.Vector2 Min_Out, out global::Stride.Core.Mathematics.Vector2 Max_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Rectangle(ref Rectangle_In, out var X, out var right, out var Y, out var bottom);
            var min = new global::Stride.Core.Mathematics.Vector2(X, Y);
            var max = new global::Stride.Core.Mathematics.Vector2(right, bottom);
            Min_Out = min;
            Max_Out = max;
        }

        /// <summary>
        /// Splits the rectangle into Count_In side-by-side cells of equal width, with Spacing_In
        /// between neighbours. Every cell keeps the input's top and height, and the first cell
        /// starts at the input's left edge.
        /// </summary>
        public static void SubdivideX(RectangleF Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] float Spacing_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Count_In, out VL.Lib.Collections.Spread<RectangleF> Output_Out)
        {
            var xpos = Input_In.Left;
            var Y_Pos = Input_In.Top;
            var yheight = Input_In.Height;
            {
                // TargetDimension works out the total width shared by the cells from the input
                // width, the count and the spacing. The per-cell width is that total divided
                // evenly by the count.
                _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.TargetDimension(Input_In.Width, Count_In, Spacing_In, out var dimension);
                var d = (float)Count_In;
                // With Count_In equal to 0 this float division gives an infinite or NaN width, but
                // the loop below then runs no iterations, so no cell uses it.
                float width = (float)(dimension / d);
                var incr = xpos;
                var spread = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<RectangleF>(default(VL.Lib.Collections.Spread<RectangleF>), 16);
                try
                {
                    // A count of zero or less skips the loop, and the output is an empty spread.
                    for (int i = 0; i < Count_In; i++)
                    {
                        // Each next cell starts one cell width plus one spacing further right.
                        // With a left edge of 0, a cell width of 30 and a spacing of 5, the cells
                        // start at 0, 35 and 70.
                        float xpos_next = (incr + width) + Spacing_In;
                        var position = new global::Stride.Core.Mathematics.Vector2(incr, Y_Pos);
                        var size = new global::Stride.Core.Mathematics.Vector2(width, yheight);
                        var rect = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(ref position, ref size);
                        spread.Add(rect);
                        incr = xpos_next;
                    }
                }
                finally
                {
                    // The builder is committed in finally, so Output_Out receives whatever cells
                    // were added before an exception in the loop propagates.
                    Output_Out = spread.Commit();
                }
            }
        }

        /// <summary>
        /// Vertical counterpart of SubdivideX: equal-height cells stacked from the input's top.
        /// Each cell keeps the input's left edge and width, and Spacing_In sits between neighbours.
        /// </summary>
        public static void SubdivideY(RectangleF Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] float Spacing_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Count_In, out VL.Lib.Collections.Spread<RectangleF> Output_Out)
        {
            float ypos = Input_In.Top;
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Collection.Advanced._Operations_.TargetDimension(Input_In.Height, Count_In, Spacing_In, out var dimension);
            var d = (float)Count_In;
            float height = (float)(dimension / d);
            var width = Input_In.Width;
            var xpos = Input_In.Left;
            var incr = ypos;
            var spread = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<RectangleF>(default(VL.Lib.Collections.Spread<RectangleF>), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    // The step is cell height plus spacing. A count of zero or less gives an empty
                    // spread, exactly as in SubdivideX.
                    float ypos_next = (incr + height) + Spacing_In;
                    var position = new global::Stride.Core.Mathematics.Vector2(xpos, incr);
                    var size = new global::Stride.Core.Mathematics.Vector2(width, height);
                    var rect = VL.Lib.Mathematics.RectangleNodes.FromPositionSize(ref position, ref size);
                    spread.Add(rect);
                    incr = ypos_next;
                }
            }
            finally
            {
                Output_Out = spread.Commit();
            }
        }

        /// <summary>
        /// Adds Width_In to the current width and keeps the height. A negative value shrinks the
        /// rectangle, and nothing stops the width from going below zero.
        /// </summary>
        public static void AddWidth(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, float Width_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref size, out var xsize, out var ysize);
            var xsizenew = xsize + Width_In;
            var newsize = new global::Stride.Core.Mathematics.Vector2(xsizenew, ysize);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref newsize, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Adds Height_In to the current height and keeps the width. As in AddWidth, a negative
        /// value shrinks it without a lower limit.
        /// </summary>
        public static void AddHeight(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, float Height_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref size, out var xsize, out var ysize);
            var ysizenew = ysize + Height_In;
            var newsize = new global::Stride.Core.Mathematics.Vector2(xsize, ysizenew);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref newsize, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Adds Size_In to the size component-wise. The anchors control which point stays in place.
        /// </summary>
        public static void AddSize(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, global::Stride.Core.Mathematics.Vector2 Size_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            global::Stride.Core.Mathematics.Vector2.Add(ref size, ref Size_In, out var size_new);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref size_new, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Clamps the size between Min_Size_In and Max_Size_In and rebuilds the rectangle through
        /// SetSize. If the size is already in range, the result equals the input.
        /// </summary>
        public static void ValidateSize(RectangleF Input_In, global::Stride.Core.Mathematics.Vector2 Min_Size_In, global::Stride.Core.Mathematics.Vector2 Max_Size_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Size(ref Input_In, out var Size);
            global::_CoreLibBasics_._2D.Vector2._Operations_.Clamp(Size, Min_Size_In, Max_Size_In, out var validatedSize);
            // Both anchors are the default, so the default anchor point of the input stays put
            // while the size changes.
            var inputAnchor = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            var outputAnchor = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            SetSize(Input_In, inputAnchor, outputAnchor, validatedSize, out var Result);
            Output_Out = Result;
        }

        /// <summary>
        /// Clamps only the width, using the generic Clamp with __WITNESS__ providing the float
        /// comparisons. The result then goes through SetWidth with default anchors, so the height
        /// and the default anchor point are kept.
        /// </summary>
        public static void ValidateWidth(RectangleF Input_In, Single Min_Width_In, Single Max_Width_In, out RectangleF Output_Out)
        {
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(Input_In.Width, Min_Width_In, Max_Width_In, out var wdth);
            var inputAnchor = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            var outputAnchor = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            SetWidth(Input_In, inputAnchor, outputAnchor, wdth, out var Result);
            Output_Out = Result;
        }

        /// <summary>
        /// Clamps only the height in the same way and applies it through SetHeight with default
        /// anchors.
        /// </summary>
        public static void ValidateHeight(RectangleF Input_In, Single Min_Height_In, Single Max_Height_In, out RectangleF Output_Out)
        {
            global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(Input_In.Height, Min_Height_In, Max_Height_In, out var ht);
            var inputAnchor = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            var outputAnchor = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            SetHeight(Input_In, inputAnchor, outputAnchor, ht, out var Result);
            Output_Out = Result;
        }

        /// <summary>
        /// Moves the width toward Width_In by flexibility_In using linear interpolation. Example: a
        /// width of 100, a target of 200 and a flexibility of 0.25 give 100 + (200 - 100) * 0.25 =
        /// 125. A flexibility of 0 keeps the width and 1 reaches the target.
        /// </summary>
        public static void ResizeWidth(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, float Width_In, float flexibility_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref size, out var xsize, out var ysize);
            var xsizenew = VL.Lib.Primitive.Float32Extensions.Lerp(xsize, Width_In, flexibility_In);
            var newsize = new global::Stride.Core.Mathematics.Vector2(xsizenew, ysize);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref newsize, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Moves the height toward Height_In by flexibility_In, with the same interpolation as
        /// ResizeWidth. The width is kept.
        /// </summary>
        public static void ResizeHeight(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, float Height_In, float flexibility_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref size, out var xsize, out var ysize);
            var ysizenew = VL.Lib.Primitive.Float32Extensions.Lerp(ysize, Height_In, flexibility_In);
            var newsize = new global::Stride.Core.Mathematics.Vector2(xsize, ysizenew);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref newsize, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Two-axis form of ResizeWidth and ResizeHeight. Each axis interpolates toward its own
        /// target with its own flexibility, so (1, 0) sets the width to the target and leaves the
        /// height alone.
        /// </summary>
        public static void Resize(RectangleF Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, global::Stride.Core.Mathematics.Vector2 Size_In, global::Stride.Core.Mathematics.Vector2 flexibility_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, Input_Anchor_In, out var rect_pos, out var size);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref size, out var xsize, out var ysize);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref Size_In, out var xtarget, out var ytarget);
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref flexibility_In, out var xflex, out var yflex);
            var xsizenew = VL.Lib.Primitive.Float32Extensions.Lerp(xsize, xtarget, xflex);
            var ysizenew = VL.Lib.Primitive.Float32Extensions.Lerp(ysize, ytarget, yflex);
            var newsize = new global::Stride.Core.Mathematics.Vector2(xsizenew, ysizenew);
            VL.Lib.Mathematics.RectangleNodes.Join(ref rect_pos, ref newsize, Output_Anchor_In, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Stateless operator provider that is passed as a type argument, so the generic Map,
        /// Clamp, Min and Max helpers can call Vector2 arithmetic and float comparisons through it.
        /// Adding a generic call with another operation or type needs a matching interface and
        /// member here.
        /// </summary>
        private struct __WITNESS__ :
            global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<global::Stride.Core.Mathematics.Vector2>,
            global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<global::Stride.Core.Mathematics.Vector2>,
            global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<global::Stride.Core.Mathematics.Vector2>,
            global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<global::Stride.Core.Mathematics.Vector2>,
            global::_CoreLibBasics_.Math.Adaptive.IAdaptiveMin<float>,
            global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>,
            global::_CoreLibBasics_.Math.Adaptive.IAdaptiveMax<float>,
            global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>
        {
            public void OperatorPlus(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
            {
                global::Stride.Core.Mathematics.Vector2.Add(ref Input_In, ref Input_2_In, out var result);
                Output_Out = result;
            }

            public void OperatorMulitply(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
            {
                VL.Lib.Mathematics.Vector2Nodes.Multiply(ref Input_In, ref Input_2_In, out var result);
                Output_Out = result;
            }

            /// <summary>
            /// Uses component-wise Vector2 division, so a zero component in the divisor gives an
            /// infinity or NaN in that component.
            /// </summary>
            public void OperatorDivide(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
            {
                var result = Input_In / Input_2_In;
                Output_Out = result;
            }

            public void OperatorMinus(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
            {
                global::Stride.Core.Mathematics.Vector2.Subtract(ref Input_In, ref Input_2_In, out var result);
                Output_Out = result;
            }

            /// <summary>
            /// Min and Max call back into the generic Min and Max helpers, passing this same
            /// witness type again.
            /// </summary>
            public void Min(Single Input_In, Single Input_2_In, out Single Output_Out)
            {
                global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(Input_In, Input_2_In, out var mn);
                Output_Out = mn;
            }

            /// <summary>
            /// Strict comparison: equal values return false, and so does any comparison involving
            /// NaN.
            /// </summary>
            public void OperatorLess(Single Input_In, Single Input_2_In, out Boolean Result_Out)
            {
                bool result = Input_In < Input_2_In;
                Result_Out = result;
            }

            public void Max(Single Input_In, Single Input_2_In, out Single Output_Out)
            {
                global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(Input_In, Input_2_In, out var mx);
                Output_Out = mx;
            }

            public void OperatorGreater(Single Input_In, Single Input_2_In, out Boolean Result_Out)
            {
                bool result = (Input_In > Input_2_In);
                Result_Out = result;
            }
        }

        /// <summary>
        /// Shifts the input rectangle by the smallest offset that brings its edges back inside the
        /// container, keeping its size. The applied shift is returned in Offset_Out.
        /// </summary>
        public static void KeepRectangleInsideRectangle(global::Stride.Core.Mathematics.RectangleF Input_In, global::Stride.Core.Mathematics.RectangleF Container_In, out global::Stride.Core.Mathematics.RectangleF Output_Out, out global::Stride.Core.Mathematics.Vector2 Offset_Out)
        {
            var inputanchor = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            // Splitting and joining with the same default anchor means adding the offset to the
            // split point translates the whole rectangle, whichever point that anchor names.
            VL.Lib.Mathematics.RectangleNodes.Split(ref Input_In, inputanchor, out var position, out var size);
            GetMinMax(Input_In, out var minI, out var maxI);
            GetMinMax(Container_In, out var minC, out var maxC);
            // difMin is positive on an axis where the input sticks out past the container's min
            // corner. difMax is negative on an axis where the input sticks out past the
            // container's max corner.
            global::Stride.Core.Mathematics.Vector2.Subtract(ref minC, ref minI, out var difMin);
            global::Stride.Core.Mathematics.Vector2.Subtract(ref maxC, ref maxI, out var difMax);
            var zeroS = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            // Only a negative difMax and a positive difMin count as corrections when the default
            // vector is zero. Example: a container from (0, 0) to (100, 100) and an input from
            // (-10, 20) to (40, 70) give difMin = (10, -20) and difMax = (60, 30), so the offset
            // is (10, 0).
            global::_CoreLibBasics_._2D.Vector2._Operations_.Min(difMax, zeroS, out var smaller);
            var zeroG = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            global::_CoreLibBasics_._2D.Vector2._Operations_.Max(difMin, zeroG, out var bigger);
            // The two corrections are summed. An input wider than the container on an axis gets
            // both a positive and a negative part on that axis, so it is not simply pushed to one
            // side.
            global::Stride.Core.Mathematics.Vector2.Add(ref bigger, ref smaller, out var offset);
            global::Stride.Core.Mathematics.Vector2.Add(ref position, ref offset, out var newPos);
            var outputanchor = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            VL.Lib.Mathematics.RectangleNodes.Join(ref newPos, ref size, outputanchor, out var Newrect);
            Output_Out = Newrect;
            Offset_Out = offset;
        }

        /// <summary>
        /// Changes the rectangle from a drag vector, with four flags choosing which parts follow
        /// the drag. Flags 0 and 1 apply the x drag, flags 2 and 3 apply the y drag, and missing
        /// slices read as false.
        /// </summary>
        public static void ResizeBounds(global::Stride.Core.Mathematics.RectangleF Input_In, global::Stride.Core.Mathematics.Vector2 Drag_Vector_Diff_In, [VL.Core.CompilerServices.SerializedDefaultValue("False, False, False, False", false)] VL.Lib.Collections.Spread<bool> Move_Handler_In,
         out global::Stride.Core.Mathematics.RectangleF Output_Out)
        {
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref Drag_Vector_Diff_In, out var x, out var y);
            {
                global::_VL_Collections_.Collections.Spread._Operations_.GetSlice<bool>(Move_Handler_In, false, 0, out var bool0);
                // Convert.ToSingle turns true into 1 and false into 0, so each flag acts as an
                // on/off factor on the drag component.
                var xPositionDrag = System.Convert.ToSingle(bool0);
                // The terms from flags 0 and 2 are negated before they reach Inflate, while the
                // terms from flags 1 and 3 are passed with the drag's own sign.
                var xPositionInvert = -VL.Lib.Primitive.Float32Extensions.Scale(x, xPositionDrag);
                {
                    global::_VL_Collections_.Collections.Spread._Operations_.GetSlice<bool>(Move_Handler_In, false, 1, out var bool1);
                    var xSizeDrag = System.Convert.ToSingle(bool1);
                    var xWidthScale = VL.Lib.Primitive.Float32Extensions.Scale(x, xSizeDrag);
                    {
                        global::_VL_Collections_.Collections.Spread._Operations_.GetSlice<bool>(Move_Handler_In, false, 2, out var bool2);
                        var yPositionDrag = System.Convert.ToSingle(bool2);
                        var yPositionInvert = -VL.Lib.Primitive.Float32Extensions.Scale(y, yPositionDrag);
                        {
                            global::_VL_Collections_.Collections.Spread._Operations_.GetSlice<bool>(Move_Handler_In, false, 3, out var bool3);
                            var ySizeDrag = System.Convert.ToSingle(bool3);
                            var yHeightScale = VL.Lib.Primitive.Float32Extensions.Scale(y, ySizeDrag);
                            // Inflate gets all four drag-derived amounts at once. When all flags
                            // are false every amount is zero, so the rectangle is rebuilt from
                            // zero changes.
                            VL.Lib.Mathematics.RectangleNodes.Inflate(ref Input_In, xPositionInvert, xWidthScale, yPositionInvert, yHeightScale, out var Result);
                            Output_Out = Result;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the four rectangle outputs of the second rectangle minus those of the first,
        /// with the first and third differences negated.
        /// </summary>
        public static void GetDelta_Rectangle(RectangleF Input_In, RectangleF Input_2_In, out global::Stride.Core.Mathematics.Vector4 Delta_Out)
        {
            var inverse = new global::Stride.Core.Mathematics.Vector4(-1, 1, -1, 1);
            // Unlike GetMinMax, the four outputs are packed in call order, so the Vector4
            // components follow the output order of RectangleNodes.Rectangle directly.
            VL.Lib.Mathematics.RectangleNodes.Rectangle(ref Input_In, out var x0, out var y0, out var x1, out var y1);
            var temp_out_0 = new global::Stride.Core.Mathematics.Vector4(x0, y0, x1, y1);
            VL.Lib.Mathematics.RectangleNodes.Rectangle(ref Input_2_In, out var x2, out var y2, out var x3, out var y3);
            var temp_out_1 = new global::Stride.Core.Mathematics.Vector4(x2, y2, x3, y3);
            global::Stride.Core.Mathematics.Vector4.Subtract(ref temp_out_1, ref temp_out_0, out var temp_0);
            // Multiplying by (-1, 1, -1, 1) flips the sign of the first and third components.
            // Example: outputs (0, 0, 100, 100) and (10, 5, 90, 100) differ by (10, 5, -10, 0),
            // which becomes (-10, 5, 10, 0).
            VL.Lib.Mathematics.Vector4Nodes.Multiply(ref temp_0, ref inverse, out var result);
            Delta_Out = result;
        }

        /// <summary>
        /// Moves the input so that its point at Anchor_In moves toward the same anchor point of
        /// Bounds_In, scaled per axis by Offset_Mult_In. The size is not changed.
        /// </summary>
        public static void AlignRectangle(RectangleF Input_In, RectangleAnchor Anchor_In, RectangleF Bounds_In, global::Stride.Core.Mathematics.Vector2 Offset_Mult_In, out RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes.SplitComponentwise(ref Bounds_In, Anchor_In, out var OutsideX, out var OutsideY, out var WIDTH, out var HEIGHT);
            VL.Lib.Mathematics.RectangleNodes.SplitComponentwise(ref Input_In, Anchor_In, out var InsideX, out var InsideY, out var W, out var H);
            // Only the anchor point coordinates are used here. The widths and heights from both
            // splits are ignored.
            float x = OutsideX - InsideX;
            float y = OutsideY - InsideY;
            var offset = new global::Stride.Core.Mathematics.Vector2(x, y);
            // The multiplier works per axis. Example: a bounds anchor x of 100, an input anchor x
            // of 40 and a multiplier of (1, 0) give an offset of (60, 0), aligning only
            // horizontally; 0.5 would move it halfway.
            VL.Lib.Mathematics.Vector2Nodes.Multiply(ref offset, ref Offset_Mult_In, out var Offset);
            global::_CoreLibBasics_._2D.Rectangle._Operations_.Offset(Input_In, Offset, out var result);
            Output_Out = result;
        }

        /// <summary>
        /// Builds a lookup from six alignment values to functions that place a rectangle at a given
        /// coordinate. Bottom, Middle and Top set y through the anchored SetPositionY of the base
        /// library, not the two-argument one in this class. Right, Center and Left set x through
        /// its anchored SetPositionX.
        /// </summary>
        public static void RectangleAlignmentFunctions(out global::System.Collections.Immutable.ImmutableDictionary<global::Elementa.RectangleAlign, global::System.Func<RectangleF, Single, RectangleF>> Rectangle_Alignment_Functions_Out)
        {
            global::Elementa.RectangleAlign Bottom = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.RectangleAlign>("Bottom");
            global::Elementa.RectangleAlign Middle = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.RectangleAlign>("Middle");
            global::Elementa.RectangleAlign Top = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.RectangleAlign>("Top");
            global::Elementa.RectangleAlign Right = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.RectangleAlign>("Right");
            global::Elementa.RectangleAlign Center = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.RectangleAlign>("Center");
            global::Elementa.RectangleAlign Left = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.RectangleAlign>("Left");
            // Bottom alignment sets y through the BottomLeft anchor, so the float is treated as
            // that anchor's y coordinate and the height is kept.
            Func<RectangleF, float, RectangleF> setPosFloat1 = (Arg_1_In_8, Arg_2_In_9) =>
            {
                RectangleAnchor __Anchor9 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Mathematics.RectangleAnchor>("BottomLeft");
                global::_CoreLibBasics_._2D.Rectangle._Operations_.SetPositionY(Arg_1_In_8, Arg_2_In_9, __Anchor9, out var methodResult);
                return methodResult;
            };
            // Immutable SetItem returns a new dictionary each time, so every step chains from the
            // previous result. Setting a key that is already present would replace its function.
            global::System.Collections.Immutable.ImmutableDictionary<global::Elementa.RectangleAlign, Func<RectangleF, float, RectangleF>> Lookup_4_Port_zs = global::_VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<global::Elementa.RectangleAlign, Func<RectangleF, float, RectangleF>>().SetItem(Bottom, setPosFloat1);
            Func<RectangleF, float, RectangleF> setPosFloat1_2 = (Arg_1_In_16, Arg_2_In_17) =>
            {
                // Middle alignment uses the MiddleLeft anchor, so the float is treated as the
                // vertical middle of the rectangle.
                RectangleAnchor __Anchor10_2 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Mathematics.RectangleAnchor>("MiddleLeft");
                global::_CoreLibBasics_._2D.Rectangle._Operations_.SetPositionY(Arg_1_In_16, Arg_2_In_17, __Anchor10_2, out var methodResult);
                return methodResult;
            };
            global::System.Collections.Immutable.ImmutableDictionary<global::Elementa.RectangleAlign, Func<RectangleF, float, RectangleF>> Lookup_5_Port_zs = Lookup_4_Port_zs.SetItem(Middle, setPosFloat1_2);
            Func<RectangleF, float, RectangleF> setPosFloat1_3 = (Arg_1_In_23, Arg_2_In_24) =>
            {
                // Top alignment uses the default anchor. The anchor is created inside the lambda,
                // so it is rebuilt on every call instead of once when the dictionary is built.
                var defaultRectAnchor = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                global::_CoreLibBasics_._2D.Rectangle._Operations_.SetPositionY(Arg_1_In_23, Arg_2_In_24, defaultRectAnchor, out var methodResult);
                return methodResult;
            };
            global::System.Collections.Immutable.ImmutableDictionary<global::Elementa.RectangleAlign, Func<RectangleF, float, RectangleF>> Lookup_6_Port_zs = Lookup_5_Port_zs.SetItem(Top, setPosFloat1_3);
            Func<RectangleF, float, RectangleF> setPosFloat1_4 = (Arg_1_In_30, Arg_2_In_31) =>
            {
                // Right alignment sets x through the TopRight anchor, so the float is treated as
                // the right edge's x coordinate.
                RectangleAnchor __Anchor11 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Mathematics.RectangleAnchor>("TopRight");
                global::_CoreLibBasics_._2D.Rectangle._Operations_.SetPositionX(Arg_1_In_30, Arg_2_In_31, __Anchor11, out var methodResult);
                return methodResult;
            };
            global::System.Collections.Immutable.ImmutableDictionary<global::Elementa.RectangleAlign, Func<RectangleF, float, RectangleF>> Lookup_7_Port_zs = Lookup_6_Port_zs.SetItem(Right, setPosFloat1_4);
            Func<RectangleF, float, RectangleF> setPosFloat1_5 = (Arg_1_In_37, Arg_2_In_38) =>
            {
                // Center alignment sets x through TopCenter, so the float is treated as the
                // horizontal center.
                RectangleAnchor __Anchor12 = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Mathematics.RectangleAnchor>("TopCenter");
                global::_CoreLibBasics_._2D.Rectangle._Operations_.SetPositionX(Arg_1_In_37, Arg_2_In_38, __Anchor12, out var methodResult);
                return methodResult;

            };
            global::System.Collections.Immutable.ImmutableDictionary<global::Elementa.RectangleAlign, Func<RectangleF, float, RectangleF>> Lookup_8_Port_zs = Lookup_7_Port_zs.SetItem(Center, setPosFloat1_5);
            Func<RectangleF, float, RectangleF> setPosFloat1_6 = (Arg_1_In_44, Arg_2_In_45) =>
            {
                // Left alignment sets x through the default anchor, the horizontal counterpart of
                // Top.
                var defaultRectAnchor = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
                global::_CoreLibBasics_._2D.Rectangle._Operations_.SetPositionX(Arg_1_In_44, Arg_2_In_45, defaultRectAnchor, out var methodResult);
                return methodResult;
            };
            global::System.Collections.Immutable.ImmutableDictionary<global::Elementa.RectangleAlign, Func<RectangleF, float, RectangleF>> Lookup_9_Port_zs = Lookup_8_Port_zs.SetItem(Left, setPosFloat1_6);
            // The finished lookup has exactly the six entries added above. A RectangleAlign value
            // outside them is not a key.
            Rectangle_Alignment_Functions_Out = Lookup_9_Port_zs;
        }

        /// <summary>
        /// Gets an AlignRectangleToValue_C through SingleInstance with sharing turned off. The
        /// factory lambda runs inside the node context that was current when this method was
        /// called.
        /// </summary>
        public static void RectangleAligner(out AlignRectangleToValue_C AlignRectangleToValue_Out)
        {
            bool shared = false;
            VL.Lib.Experimental.SingleInstanceBehaviorOnStop onStop = default(global::VL.Lib.Experimental.SingleInstanceBehaviorOnStop);
            // The current node context is captured now, because the factory lambda may run after
            // this call returns, when a different context could be current.
            var __nodeContext___2 = VL.Core.NodeContext.Current;
            global::_VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance<AlignRectangleToValue_C>(shared, () =>
             {
                 // MakeCurrent restores the captured context for the duration of the creation, and
                 // disposing the subscription at the end of the using block ends it. The new
                 // instance gets a sub-context created under that captured context.
                 using (VL.Core.NodeContext.CurrentSubscription __nodeSubscriptionForDelegates___0__ = __nodeContext___2.MakeCurrent())
                 {
                     return AlignRectangleToValue_C.Create(VL.Core.NodeContext.Current.CreateSubContext("RMTR8CMlYASLcOSoOqZ9td", "NG02UZWoSVJXOfqOrUTGrV", 240970u, typeof(__WITNESS__)));
                 }
             }, onStop, out var methodResult);
            AlignRectangleToValue_Out = methodResult;
        }
    }
}
