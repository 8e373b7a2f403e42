/*
 * Grid layout helpers that work on flat lists of cells. EvaluateRowColumnCountFromChildren fixes
 * one dimension and derives the other from the number of children. IndexToCoord and CoordToIndex
 * convert between flat indices and two-dimensional cell coordinates, while SwapDim and SwapCoord
 * transpose a whole list or a single coordinate. NormalizeDimensionSpread sizes Count_In rows or
 * columns by scaling their weights with the factor from NormalizeWithMargin, and ClearAllCells
 * empties every cell. The private __WITNESS__ struct supplies float addition and a default value
 * for the generic Sum call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace _VL_Elementa_Layout_Grid_.Elementa.Layout.GridManager
{
    [VL.Core.ElementAttribute(TracingId = 313734u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI")]
    public static class _Operations_
    {
        /// <summary>
        /// With RowDColumn_First_In set, the row count stays at Row_Count_In and the column count
        /// becomes DivCount(children, Row_Count_In); otherwise the column count stays at
        /// Column_Count_In and the rows are derived. For example, 5 children with Row_Count_In 2
        /// and the flag set give 2 rows and (5-1)/2+1 = 3 columns.
        /// </summary>
        public static void EvaluateRowColumnCountFromChildren<T>(VL.Lib.Collections.Spread<T> Children_In, [VL.Core.CompilerServices.SerializedDefaultValue("2", false)] int Row_Count_In, [VL.Core.CompilerServices.SerializedDefaultValue("2", false)] int Column_Count_In, bool RowDColumn_First_In, out int Row_Count_Out, out int Column_Count_Out)
        {
            // Not
            var __1__ = !RowDColumn_First_In;
            
            // Count
            _VL_Collections_.Collections.Spread._Operations_.Count(
                Children_In,
                out var __5__);
            
            // IF
            int __11__;
            int __12__;
            // Column-fixed case: the rows are derived from Column_Count_In.
            if (__1__)
            {
                // EvaluateRowColumnCountFromChildren (Internal)
                _VL_Elementa_Layout_Grid_.Elementa.Layout.GridManager.EvaluateRowColumnCountFromChildren.Internal._Operations_.DivCount(
                    __5__,
                    Column_Count_In,
                    out var __10__);
                
                __11__ = __10__;
                __12__ = Column_Count_In;
            }
            else
            {
                __11__ = (int)(0);
                __12__ = __11__;
            }
            
            //  Branches
            int __3__;
            int __4__;
            // When the flag is set, the row-fixed result is written here; otherwise the outputs
            // come from the first branch.
            if (RowDColumn_First_In)
            {
                // EvaluateRowColumnCountFromChildren (Internal)
                _VL_Elementa_Layout_Grid_.Elementa.Layout.GridManager.EvaluateRowColumnCountFromChildren.Internal._Operations_.DivCount(
                    __5__,
                    Row_Count_In,
                    out var __9__);
                
                __4__ = __9__;
                __3__ = Row_Count_In;
            }
            else
            {
                __3__ = __11__;
                __4__ = __12__;
            }
            
            Row_Count_Out = __3__;
            Column_Count_Out = __4__;
        }

        /// <summary>
        /// Transposes a row-major list of Input_Row_Count_In rows by Input_Column_Count_In columns
        /// into column-major order. It walks the columns in the outer loop and the rows in the
        /// inner loop, reading index column + row * columns. For example, 2 rows by 3 columns
        /// a0..a5 become a0, a3, a1, a4, a2, a5. For positive counts the output has rows times
        /// columns entries, whatever the input length.
        /// </summary>
        public static void SwapDim<T, TWitness>(VL.Lib.Collections.Spread<T> Input_In, int Input_Row_Count_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Input_Column_Count_In, out VL.Lib.Collections.Spread<T> Result_Out) where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Nop
            var __0__ = default(TWitness);
            
            // CreateBuilder
            var __1__ = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<T>();
            
            for (int __3__ = 0; __3__ < Input_Column_Count_In; __3__ += 1)
            {
                var __6__ = __3__;
                var __2__ = __1__;
            
                for (int __5__ = 0; __5__ < Input_Row_Count_In; __5__ += 1)
                {
                    // Mul
                    var __16__ = __5__ * Input_Column_Count_In;
                    
                    // Add
                    var __15__ = __6__ + __16__;
                    
                    // CreateDefault
                    __0__.CreateDefault(
                        out var __17__);
                    
                    // GetSlice (Spread)
                    _VL_Collections_.Collections.Spread._Operations_.GetSlice(
                        Input_In,
                        __17__,
                        __15__,
                        out var __11__);
                    
                    // Add
                    _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add(
                        __2__,
                        __11__,
                        out var __18__);
                    
                    // The builder value is threaded through each Add and copied back into __1__
                    // after the inner loop, so every column appends to the same builder.
                    __2__ = __18__;
                }
                
                __1__ = __2__;
            }
            
            // ToSpread
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread(
                __1__,
                out var __4__,
                out var __8__);
            
            Result_Out = __8__;
        }

        /// <summary>
        /// Calls Clear on each element through a span over the spread and returns the input spread
        /// itself rather than building a new one.
        /// </summary>
        public static void ClearAllCells(VL.Lib.Collections.Spread<GridCell_C> Input_In, out VL.Lib.Collections.Spread<GridCell_C> Output_Out)
        {
            // Nop
            var __0__ = (int)(0);
            
            var __2__ = VL.Core.CompilerServices.CollectionExtensions.AsSpan(Input_In);
            
            for (int __3__ = 0; __3__ < __2__.Length; __3__ += 1)
            {
                __2__[__3__].Clear();
            
                __0__ += 1;
            }
            
            Output_Out = Input_In;
        }

        /// <summary>
        /// Divides the index by the column or row count, chosen by RowDColumn_First_In, and puts
        /// the remainder in x and the quotient in y. For example, index 7 with divisor 3 gives (1,
        /// 2). A divisor of 0 throws DivideByZeroException.
        /// </summary>
        public static void IndexToCoord(int Index_In, int Row_Count_In, int Column_Count_In, bool RowDColumn_First_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // Switch (Boolean)
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean(
                RowDColumn_First_In,
                Column_Count_In,
                Row_Count_In,
                out var __2__);
            
            // DivRem
            var __4__ = System.Math.DivRem(
                Index_In,
                __2__,
                out var __6__);
            
            // Convert (Int32 to Single)
            var __7__ = (float)(__6__);
            
            // Vector2<Single> (Vector2)
            var __5__ = new Stride.Core.Mathematics.Vector2(
                x: __7__,
                y: __4__);
            
            Output_Out = __5__;
        }

        /// <summary>
        /// Rounds both components and computes x + y * Column_Count_In, which inverts IndexToCoord
        /// when its divisor is the column count: (1, 2) with 3 columns gives 7. Coordinates outside
        /// the grid are not clamped.
        /// </summary>
        public static void CoordToIndex(Stride.Core.Mathematics.Vector2 Coord_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Column_Count_In, out int Index_Out)
        {
            // Vector (Vector2)
            VL.Lib.Mathematics.Vector2Nodes.Vector(
                ref Coord_In,
                out var __7__,
                out var __8__);
            
            // Round
            var __21__ = (int)(VL.Lib.Primitive.Float32Extensions.Round(__7__));
            
            // Round
            var __22__ = (int)(VL.Lib.Primitive.Float32Extensions.Round(__8__));
            
            // *
            var __2__ = __22__ * Column_Count_In;
            
            // +
            var __13__ = __21__ + __2__;
            
            // ToInt32
            var __14__ = VL.Lib.Primitive.IntegerConversions.ToInt32(__13__);
            
            Index_Out = __14__;
        }

        /// <summary>
        /// Exchanges x and y, mirroring a coordinate across the diagonal as SwapDim does for whole
        /// lists.
        /// </summary>
        public static void SwapCoord(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // Vector (Vector2)
            VL.Lib.Mathematics.Vector2Nodes.Vector(
                ref Input_In,
                out var __2__,
                out var __3__);
            
            // Vector2<Single> (Vector2)
            var __11__ = new Stride.Core.Mathematics.Vector2(
                x: __3__,
                y: __2__);
            
            Output_Out = __11__;
        }

        /// <summary>
        /// Returns the factor that makes the values, plus the count-1 margins between them, fill
        /// Target_Size_In: (Target - Margin * (count - 1)) / sum. For example, [1, 1, 2] with
        /// target 10 and margin 1 gives (10 - 2) / 4 = 2, so the sizes 2, 2 and 4 plus two margins
        /// make 10. A zero sum yields infinity or NaN from float division rather than an exception.
        /// </summary>
        public static void NormalizeWithMargin(VL.Lib.Collections.Spread<float> Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] float Target_Size_In, [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] float Margin_In, out float Scale_Factor_Out)
        {
            // Count
            _VL_Collections_.Collections.Spread._Operations_.Count(
                Input_In,
                out var __3__);
            
            // Sum
            _VL_Collections_.Collections.Sequence._Operations_.Sum<VL.Lib.Collections.Spread<float>, float, global::_VL_Elementa_Layout_Grid_.Elementa.Layout.GridManager._Operations_.__WITNESS__>(
                Input_In,
                out var __23__);
            
            // Dec
            var __6__ = (float)(VL.Lib.Primitive.Integer32Extensions.Dec(__3__));
            
            // *
            var __5__ = Margin_In * __6__;
            
            // -
            var __16__ = Target_Size_In - __5__;
            
            // /
            var __9__ = __16__ / __23__;
            
            Scale_Factor_Out = __9__;
        }

        /// <summary>
        /// Reads Count_In entries from Input_In by index, then multiplies each by the factor from
        /// NormalizeWithMargin, so the output sums to about Target_Size_In minus the margins.
        /// </summary>
        public static void NormalizeDimensionSpread([VL.Core.CompilerServices.SerializedDefaultValue("1", false)] VL.Lib.Collections.Spread<float> Input_In, int Count_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] float Target_Size_In, [VL.Core.CompilerServices.SerializedDefaultValue("0", false)] float Margin_In, out VL.Lib.Collections.Spread<float> Output_Out)
        {
            // SpreadBuilder
            var __3__ = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<float>(default(VL.Lib.Collections.Spread<float>), 0x10);
            
            VL.Lib.Collections.Spread<float> __2__;
            try
            {
                for (int __5__ = 0; __5__ < Count_In; __5__ += 1)
                {
                    // Nop
                    var __9__ = __5__;
            
                    // Nop
                    var __12__ = (float)(0);
            
                    // GetSlice (Spread)
                    _VL_Collections_.Collections.Spread._Operations_.GetSlice(
                        Input_In,
                        __12__,
                        __9__,
                        out var __17__);
            
                    // Add
                    __3__.Add(__17__);
                }
            }
            finally
            {
                // Commit runs in finally, so the builder is finished even when a GetSlice call
                // throws.
                __2__ = __3__.Commit();
            }
            
            // NormalizeWithMargin
            global::_VL_Elementa_Layout_Grid_.Elementa.Layout.GridManager._Operations_.NormalizeWithMargin(
                __2__,
                Target_Size_In,
                Margin_In,
                out var __18__);
            
            // CreateBuilder
            var __19__ = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<float>(default(VL.Lib.Collections.Spread<float>), 0x10);
            
            VL.Lib.Collections.Spread<float> __22__;
            try
            {
                // Nop
                var __25__ = (int)(0);
            
                var __31__ = VL.Core.CompilerServices.CollectionExtensions.AsSpan(__2__);
            
                // Scales every collected entry by the same factor; for example, an entry of 1 with
                // a factor of 2 becomes 2.
                for (int __32__ = 0; __32__ < __31__.Length; __32__ += 1)
                {
                    // Nop
                    var __28__ = __32__;
            
                    // Mul
                    var __30__ = __31__[__28__] * __18__;
            
                    // Add
                    __19__.Add(__30__);
            
                    __25__ += 1;
                }
            }
            finally
            {
                __22__ = __19__.Commit();
            }
            
            Output_Out = __22__;
        }

        /// <summary>
        /// Supplies float addition and a default float so that the generic Sum in
        /// NormalizeWithMargin can run on Spread&lt;float&gt;.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>
        {
            public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
            {
                // +
                var __0__ = Input_In + Input_2_In;
                
                Output_Out = __0__;
            }

            public void CreateDefault(out float Output_Out)
            {
                // CreateDefault_Generic
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic(
                    out float __1__);
                
                Output_Out = __1__;
            }
        }
    }
}
