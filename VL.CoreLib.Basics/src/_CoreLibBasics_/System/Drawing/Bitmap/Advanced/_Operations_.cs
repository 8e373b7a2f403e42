/*
 * Wraps System.Drawing.Bitmap operations as node methods: conversion to and from the library's
 * IImage type, resizing, pixel-format conversion, saving, copying and reading metadata. Most work
 * is delegated to helpers in VL.Lib.BitmapNodes or to extension methods, and these wrappers only
 * forward arguments and write the helper's result to an out parameter. The resize, convert, save
 * and copy wrappers each forward a Dispose_Input_Bitmap_In flag, declared with a node default of
 * False, so what happens to the input bitmap is decided through that flag by the caller.
 */
namespace _CoreLibBasics_.System.Drawing.Bitmap.Advanced
{
using VL.Core;
using VL.Lib.Basics.Imaging;
public static class _Operations_
{
    /// <summary>
    /// The three flags are forwarded unchanged to the ToImage extension. Is_Volatile defaults to
    /// True and Can_Write to False on the node, while Take_Ownership has no declared default.
    /// </summary>
    public static void ToImage(global::System.Drawing.Bitmap Input_In, bool Take_Ownership_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Is_Volatile_In, [VL.Core.CompilerServices.SerializedDefaultValue("False", false)] bool Can_Write_In, out BitmapImage Result_Out)
    {
        var result = Input_In.ToImage(Take_Ownership_In, Is_Volatile_In, Can_Write_In);
        Result_Out = result;
    }
    
    /// <summary>
    /// Returns VL.Lib.BitmapNodes.DefaultBitmap directly, so callers get that value itself, not a
    /// bitmap built in this method.
    /// </summary>
    [VL.Core.CompilerServices.CreateDefault]
    public static global::System.Drawing.Bitmap CreateDefault()
    {
        return VL.Lib.BitmapNodes.DefaultBitmap;
    }
    
    /// <summary>
    /// Node defaults are a 32×32 target, HighQualityBicubic interpolation and Format32bppArgb. All
    /// six arguments go to the helper in one call, and its return value becomes the output.
    /// </summary>
    public static void ResizeAndConvert(global::System.Drawing.Bitmap Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("32", false)] int Width_In, [VL.Core.CompilerServices.SerializedDefaultValue("32", false)] int Height_In, [VL.Core.CompilerServices.SerializedDefaultValue("HighQualityBicubic", false)] global::System.Drawing.Drawing2D.InterpolationMode Interpolation_Mode_In, [VL.Core.CompilerServices.SerializedDefaultValue("Format32bppArgb", false)] global::System.Drawing.Imaging.PixelFormat Pixel_Format_In, [VL.Core.CompilerServices.SerializedDefaultValue("False", false)] bool Dispose_Input_Bitmap_In, out global::System.Drawing.Bitmap Output_Out)
    {
        var result = VL.Lib.BitmapNodes.ResizeAndConvert(Input_In, Width_In, Height_In, Interpolation_Mode_In, Pixel_Format_In, Dispose_Input_Bitmap_In);
        Output_Out = result;
    }
    
    public static void Resize(global::System.Drawing.Bitmap Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("32", false)] int Width_In, [VL.Core.CompilerServices.SerializedDefaultValue("32", false)] int Height_In, [VL.Core.CompilerServices.SerializedDefaultValue("HighQualityBicubic", false)] global::System.Drawing.Drawing2D.InterpolationMode Interpolation_Mode_In, [VL.Core.CompilerServices.SerializedDefaultValue("False", false)] bool Dispose_Input_Bitmap_In, out global::System.Drawing.Bitmap Output_Out)
    {
        var result = VL.Lib.BitmapNodes.Resize(Input_In, Width_In, Height_In, Interpolation_Mode_In, Dispose_Input_Bitmap_In);
        Output_Out = result;
    }
    
    public static void Convert(global::System.Drawing.Bitmap Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("Format32bppArgb", false)] global::System.Drawing.Imaging.PixelFormat Pixel_Format_In, [VL.Core.CompilerServices.SerializedDefaultValue("False", false)] bool Dispose_Input_Bitmap_In, out global::System.Drawing.Bitmap Output_Out)
    {
        var result = VL.Lib.BitmapNodes.Convert(Input_In, Pixel_Format_In, Dispose_Input_Bitmap_In);
        Output_Out = result;
    }
    
    /// <summary>
    /// Takes the library's BitmapFileFormat enum. Save_In is forwarded so the helper decides
    /// whether a write happens, and the helper's returned bitmap is the output so saves can sit
    /// inside a processing chain.
    /// </summary>
    public static void Save(global::System.Drawing.Bitmap Input_In, string Filename_In, VL.Lib.BitmapFileFormat Format_In, bool Save_In, [VL.Core.CompilerServices.SerializedDefaultValue("False", false)] bool Dispose_Input_Bitmap_In, out global::System.Drawing.Bitmap Output_Out)
    {
        var result = VL.Lib.BitmapNodes.Save(Input_In, Filename_In, Format_In, Save_In, Dispose_Input_Bitmap_In);
        Output_Out = result;
    }
    
    /// <summary>
    /// Same as Save but takes a GDI+ ImageFormat and calls SaveCustom instead.
    /// </summary>
    public static void Save_CustomFormat(global::System.Drawing.Bitmap Input_In, string Filename_In, global::System.Drawing.Imaging.ImageFormat Format_In, bool Save_In, [VL.Core.CompilerServices.SerializedDefaultValue("False", false)] bool Dispose_Input_Bitmap_In, out global::System.Drawing.Bitmap Output_Out)
    {
        var result = VL.Lib.BitmapNodes.SaveCustom(Input_In, Filename_In, Format_In, Save_In, Dispose_Input_Bitmap_In);
        Output_Out = result;
    }
    
    public static void Copy(global::System.Drawing.Bitmap Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("False", false)] bool Dispose_Input_Bitmap_In, out global::System.Drawing.Bitmap Output_Out)
    {
        var result = VL.Lib.BitmapNodes.Copy(Input_In, Dispose_Input_Bitmap_In);
        Output_Out = result;
    }
    
    /// <summary>
    /// Reads size, pixel format, the format the image was decoded from, and horizontal and vertical
    /// resolution in dots per inch. Output_Out is the input passed through HardCast to Bitmap, so
    /// the node can be chained after reading.
    /// </summary>
    public static void Info(global::System.Drawing.Bitmap Input_In, out global::System.Drawing.Bitmap Output_Out, out int Width_Out, out int Height_Out, out global::System.Drawing.Imaging.PixelFormat Pixel_Format_Out, out float Horizontal_Resolution_Out, out float Vertical_Resolution_Out, out global::System.Drawing.Imaging.ImageFormat Image_Format_Out)
    {
        var width = Input_In.Width;
        var height = Input_In.Height;
        var pixelFormat = Input_In.PixelFormat;
        var format = Input_In.RawFormat;
        var horizontalResolution = Input_In.HorizontalResolution;
        var verticalResolution = Input_In.VerticalResolution;
        global::System.Drawing.Bitmap result_2;
        _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast<global::System.Drawing.Bitmap>(Input_In, out result_2);
        Output_Out = result_2;
        Width_Out = width;
        Height_Out = height;
        Pixel_Format_Out = pixelFormat;
        Horizontal_Resolution_Out = horizontalResolution;
        Vertical_Resolution_Out = verticalResolution;
        Image_Format_Out = format;
    }
    
    /// <summary>
    /// The Copy flag is forwarded unchanged to the FromImage extension on IImage.
    /// </summary>
    public static void FromImage(VL.Lib.Basics.Imaging.IImage Input_In, bool Copy_In, out global::System.Drawing.Bitmap Result_Out)
    {
        var result = Input_In.FromImage(Copy_In);
        Result_Out = result;
    }
}
}
