/*
 * Builds nodes that each set some properties of a VaryingSKPaint and put out the result. Set
 * compares the values a node passes this call with those of its last call and stores the new ones.
 * It then asks the node's own VaryingSKPaint to update from the input, running the setter lambda
 * with a flag that tells whether those values changed. The setter runs while the node's context is
 * current. Fill, SetColorFilter and SetBlendMode each pass their own inputs as these values, so a
 * change in any one of them counts.
 */
using System;
using SkiaSharp;
using VL.Core;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Paint
{
    /// <summary>
    /// Base of the paint setters over VaryingSKPaint (as SetColor and Stroke): the setter keeps its
    /// own paint and refills it from the input when the input or one of the set values changes.
    /// </summary>
    [Serializable]
    public abstract class PaintSetter_C<TSelf> : VLObject, IDisposable
        where TSelf : PaintSetter_C<TSelf>
    {
        /// <summary>
        /// One paint per node, reused on every Update. Its Update produces the output.
        /// </summary>
        readonly VaryingSKPaint FPaint = new VaryingSKPaint();
        /// <summary>
        /// The values from the previous call. They stay null until the first call, which therefore
        /// always counts as changed.
        /// </summary>
        object[] FValues;

        protected PaintSetter_C(NodeContext context, uint identity) : base(context, identity) { }

        protected TSelf Set(VaryingSKPaint input, Func<SKPaint, SKPaint> setter, out VaryingSKPaint output, params object[] values)
        {
            var changed = FValues == null;
            // Uses object.Equals. Boxed structs such as a Color4 compare by value, and shaders or
            // filters compare as their types define equality. Each subclass passes the same number
            // of values on every call, so the indexes line up with the stored array.
            for (int i = 0; !changed && i < values.Length; i++)
                changed = !Equals(values[i], FValues[i]);
            // Stored even when nothing changed, so the next call compares against the latest
            // values.
            FValues = values;
            // The flag only says whether the set values differ. VaryingSKPaint.Update decides when
            // to run the setter.
            output = FPaint.Update(input, p =>
            {
                // The context is current only while the setter runs and is restored when the using
                // block ends.
                using (__GetContext__().MakeCurrent())
                    return setter(p);
            }, changed);
            return (TSelf)this;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Sets the paint to fill, with the color or, where one is given, the shader.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "UsNlhFP5Z8VOaaHSrZXiyC")]
    public sealed class Fill_UsNlhFP5Z8VOaaHSrZXiyC : PaintSetter_C<Fill_UsNlhFP5Z8VOaaHSrZXiyC>
    {
        Fill_UsNlhFP5Z8VOaaHSrZXiyC(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Fill_UsNlhFP5Z8VOaaHSrZXiyC Create(NodeContext Node_Context) => new Fill_UsNlhFP5Z8VOaaHSrZXiyC(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Fill_UsNlhFP5Z8VOaaHSrZXiyC CreateDefault() => new Fill_UsNlhFP5Z8VOaaHSrZXiyC(NodeContext.Current, NewIdentity());

        public Fill_UsNlhFP5Z8VOaaHSrZXiyC Update(VaryingSKPaint Input_In, Stride.Core.Mathematics.Color4 Color_In, SKShader Shader_In, out VaryingSKPaint Output_Out)
            => Set(Input_In, p =>
            {
                // The style, color and shader are all written every time, so a null shader clears
                // any shader the input paint had.
                p.Style = SKPaintStyle.Fill;
                p.Color = Conversions.ToSKColor(ref Color_In);
                p.Shader = Shader_In;
                return p;
            }, out Output_Out, Color_In, Shader_In);
    }

    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Sy5AIchAMWtM8XD0BHYUVd")]
    public sealed class SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd : PaintSetter_C<SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd>
    {
        SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd Create(NodeContext Node_Context) => new SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd CreateDefault() => new SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd(NodeContext.Current, NewIdentity());

        public SetColorFilter_Sy5AIchAMWtM8XD0BHYUVd Update(VaryingSKPaint Input_In, SKColorFilter Value_In, out VaryingSKPaint Output_Out)
            => Set(Input_In, p =>
            {
                // A null filter removes any color filter the input paint had.
                p.ColorFilter = Value_In;
                return p;
            }, out Output_Out, Value_In);
    }

    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "LJKa0rW707FLA7SbthLEaQ")]
    public sealed class SetBlendMode_LJKa0rW707FLA7SbthLEaQ : PaintSetter_C<SetBlendMode_LJKa0rW707FLA7SbthLEaQ>
    {
        SetBlendMode_LJKa0rW707FLA7SbthLEaQ(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static SetBlendMode_LJKa0rW707FLA7SbthLEaQ Create(NodeContext Node_Context) => new SetBlendMode_LJKa0rW707FLA7SbthLEaQ(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static SetBlendMode_LJKa0rW707FLA7SbthLEaQ CreateDefault() => new SetBlendMode_LJKa0rW707FLA7SbthLEaQ(NodeContext.Current, NewIdentity());

        public SetBlendMode_LJKa0rW707FLA7SbthLEaQ Update(VaryingSKPaint Input_In, SKBlendMode Value_In, out VaryingSKPaint Output_Out)
            => Set(Input_In, p =>
            {
                p.BlendMode = Value_In;
                return p;
            }, out Output_Out, Value_In);
    }
}
