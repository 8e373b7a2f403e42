/*
 * Declares adaptive interfaces for adding to, multiplying, or resizing the width, height or size
 * of a rectangle-like value. Each takes the input, the anchor it is measured from, the anchor the
 * output is expressed at, and an amount, and writes the result to an out parameter. Types
 * implementing them can therefore be passed as type arguments for any value type T and amount type
 * T2.
 */
namespace _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Advanced.Adaptive
{
    using _CoreLibBasics_.Primitive;
    using VL.Lib.Mathematics;
    
    public interface IAdaptiveAddHeight<T, T2>
    {
        void AddHeight(T Input_In, VL.Lib.Mathematics.RectangleAnchor Input_Anchor_In, VL.Lib.Mathematics.RectangleAnchor Output_Anchor_In, T2 Height_In, out T Output_Out);
    }
    
    public interface IAdaptiveAddSize<T, T2>
    {
        void AddSize(T Input_In, VL.Lib.Mathematics.RectangleAnchor Input_Anchor_In, VL.Lib.Mathematics.RectangleAnchor Output_Anchor_In, T2 Size_In, out T Output_Out);
    }
    
    public interface IAdaptiveAddWidth<T, T2>
    {
        void AddWidth(T Input_In, VL.Lib.Mathematics.RectangleAnchor Input_Anchor_In, VL.Lib.Mathematics.RectangleAnchor Output_Anchor_In, T2 Width_In, out T Output_Out);
    }
    
    /// <summary>
    /// Multiply variants take a multiplier in place of an absolute amount.
    /// </summary>
    public interface IAdaptiveMultiplyHeight<T, T2>
    {
        void MultiplyHeight(T Input_In, VL.Lib.Mathematics.RectangleAnchor Input_Anchor_In, VL.Lib.Mathematics.RectangleAnchor Output_Anchor_In, T2 Multiplier_In, out T Output_Out);
    }
    
    public interface IAdaptiveMultiplySize<T, T2>
    {
        void MultiplySize(T Input_In, VL.Lib.Mathematics.RectangleAnchor Input_Anchor_In, VL.Lib.Mathematics.RectangleAnchor Output_Anchor_In, T2 Multiplier_In, out T Output_Out);
    }
    
    public interface IAdaptiveMultiplyWidth<T, T2>
    {
        void MultiplyWidth(T Input_In, VL.Lib.Mathematics.RectangleAnchor Input_Anchor_In, VL.Lib.Mathematics.RectangleAnchor Output_Anchor_In, T2 Multiplier_In, out T Output_Out);
    }
    
    /// <summary>
    /// Resize variants add a flexibility argument. Note the parameter order T, T3, T2: T3 types the
    /// target height or width and T2 types the flexibility.
    /// </summary>
    public interface IAdaptiveResizeHeight<T,T3, T2>
    {
        void ResizeHeight(T Input_In, VL.Lib.Mathematics.RectangleAnchor Input_Anchor_In, VL.Lib.Mathematics.RectangleAnchor Output_Anchor_In, T3 Height_In, T2 flexibility_In, out T Output_Out);
    }
    
    public interface IAdaptiveResizeWidth<T, T3, T2>
    {
        void ResizeWidth(T Input_In, VL.Lib.Mathematics.RectangleAnchor Input_Anchor_In, VL.Lib.Mathematics.RectangleAnchor Output_Anchor_In, T3 Width_In, T2 flexibility_In, out T Output_Out);
    }
}
