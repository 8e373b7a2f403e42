/*
 * Converts between primitive values and byte spreads, and generates spreads of integers, floats
 * and 2D, 3D and 4D points laid out as circles, spirals, stars, rectangles, rounded rectangles,
 * random clouds and linear sequences. Most generators follow one pattern: get a collection
 * builder, add one element per loop step inside try, and call Commit in finally to produce the
 * output spread. The byte conversions pass their inputs to SpreadBuilder and BinaryUtils helpers.
 * CreateRoundRectSpread reuses CreateRectangleSpread and CreateCircleSpread, and
 * CreateLinearSpread builds a float range and hands it to CreateLinearSpread_Range. The private
 * __WITNESS__ struct supplies the vector and float arithmetic that the generic range and lerp
 * operations take as a type argument, and If_28_1 is a small VLObject whose field seeds the
 * builder for the rounded-rectangle arcs.
 */
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Lib.Mathematics;
using VL.Lib.Collections;
using VL.Lib.Primitive;

namespace _VL_Collections_.Collections.Spread.Advanced
{
    /// <summary>
    /// Contains operations from the category *Spread.Advanced*.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        // Category: Spread.Advanced

        /// <summary>
        /// Operation *FromBoolean*
        /// </summary>
        public static void FromBoolean(System.Boolean Value_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // True becomes the byte 1 and false the byte 0, so the output always holds exactly one
            // element: FromBoolean(true) yields [1] and FromBoolean(false) yields [0].
            var value = Value_In ? (System.Byte)1 : (System.Byte)0;
            // The builder starts from the default byte spread that CreateDefault returns, with a
            // capacity of 1 because exactly one byte is added before Commit.
            var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<System.Byte>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Byte>(), 1);
            // This single Add is the whole content of the result; nothing else is appended between
            // here and Commit.
            builder.Add(value);
            // Commit finishes the builder, and Cons turns the committed collection into the spread
            // that is returned.
            _VL_Collections_.Collections.Spread._Operations_.Cons<System.Byte>(builder.Commit(), out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *FromChar*
        /// </summary>
        public static void FromChar(System.Char Value_In, System.Boolean As_Big_Endian_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // The SpreadBuilder variant of FromChar fills a byte builder in the order chosen by
            // As_Big_Endian_In, and ToSpread turns that builder into the output spread. ToSpread
            // also hands back the builder, which is not kept. This wrapper passes the character
            // and the flag through unchanged and adds no logic of its own.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.FromChar(Value_In, As_Big_Endian_In, out var bytes); _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<System.Byte>(bytes, out var builder, out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *FromFloat32*
        /// </summary>
        public static void FromFloat32(System.Single Value_In, System.Boolean As_Big_Endian_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // Same two-step delegation as FromChar: the SpreadBuilder FromFloat32 writes the
            // float's bytes in the requested order, then ToSpread commits them into the returned
            // spread.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.FromFloat32(Value_In, As_Big_Endian_In, out var bytes); _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<System.Byte>(bytes, out var builder, out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *FromFloat64*
        /// </summary>
        public static void FromFloat64(System.Double Value_In, System.Boolean As_Big_Endian_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // The double goes to the SpreadBuilder FromFloat64 with the endianness flag, and
            // ToSpread commits the resulting byte builder; only the spread is returned.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.FromFloat64(Value_In, As_Big_Endian_In, out var bytes); _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<System.Byte>(bytes, out var builder, out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *FromInt16*
        /// </summary>
        public static void FromInt16(System.Int16 Value_In, System.Boolean As_Big_Endian_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // The 16-bit signed value takes the same route: bytes are produced by the
            // SpreadBuilder helper in the order As_Big_Endian_In selects, then committed by
            // ToSpread.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.FromInt16(Value_In, As_Big_Endian_In, out var bytes); _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<System.Byte>(bytes, out var builder, out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *FromInt32*
        /// </summary>
        public static void FromInt32(System.Int32 Value_In, System.Boolean As_Big_Endian_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // The 32-bit integer is turned into bytes by the SpreadBuilder FromInt32 and committed
            // by ToSpread. Because the flag is passed straight through, the byte order of the
            // output depends only on As_Big_Endian_In.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.FromInt32(Value_In, As_Big_Endian_In, out var bytes); _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<System.Byte>(bytes, out var builder, out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *FromInt64*
        /// </summary>
        public static void FromInt64(System.Int64 Value_In, System.Boolean As_Big_Endian_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // The 64-bit integer follows the same helper-then-ToSpread path as the other
            // multi-byte conversions.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.FromInt64(Value_In, As_Big_Endian_In, out var bytes); _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<System.Byte>(bytes, out var builder, out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *FromInt8*
        /// </summary>
        public static void FromInt8(System.SByte Value_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // Unlike the multi-byte conversions, the signed byte becomes a single unsigned byte
            // through IntegerConversions.ToByte, and no endianness flag is taken because one byte
            // has no order.
            var value = VL.Lib.Primitive.IntegerConversions.ToByte(Value_In);
            // Same single-element builder setup as FromBoolean, with capacity 1 for the one
            // converted byte.
            var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<System.Byte>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Byte>(), 1);
            builder.Add(value);
            // Commit and Cons produce a one-element spread that holds the converted byte.
            _VL_Collections_.Collections.Spread._Operations_.Cons<System.Byte>(builder.Commit(), out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *FromUInt16*
        /// </summary>
        public static void FromUInt16(System.UInt16 Value_In, System.Boolean As_Big_Endian_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // The unsigned 16-bit value is turned into bytes by the SpreadBuilder helper in the
            // requested order and committed by ToSpread.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.FromUInt16(Value_In, As_Big_Endian_In, out var bytes); _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<System.Byte>(bytes, out var builder, out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *FromUInt32*
        /// </summary>
        public static void FromUInt32(System.UInt32 Value_In, System.Boolean As_Big_Endian_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // The unsigned 32-bit value takes the same helper-then-ToSpread path, and the returned
            // builder is discarded.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.FromUInt32(Value_In, As_Big_Endian_In, out var bytes); _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<System.Byte>(bytes, out var builder, out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *FromUInt64*
        /// </summary>
        public static void FromUInt64(System.UInt64 Value_In, System.Boolean As_Big_Endian_In, out VL.Lib.Collections.Spread<System.Byte> Output_Out)
        {
            // The unsigned 64-bit value is written by the SpreadBuilder FromUInt64 and committed
            // into the output spread.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.FromUInt64(Value_In, As_Big_Endian_In, out var bytes); _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<System.Byte>(bytes, out var builder, out var spread); Output_Out = spread;
        }

        /// <summary>
        /// Operation *ToBoolean*
        /// </summary>
        public static void ToBoolean(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Index_In, 
            out System.Boolean Result_Out)
        {
            // BinaryUtils.ToBoolean reads the byte at Index_In. The serialized default input "0"
            // is a single byte, so an unconnected input decodes from one zero byte.
            var result = VL.Lib.Primitive.BinaryUtils.ToBoolean(Input_In, Index_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *ToChar*
        /// </summary>
        public static void ToChar(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0, 0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Start_Index_In, 
            System.Boolean Input_Is_Big_Endian_In, 
            out System.Char Result_Out)
        {
            // The serialized default "0, 0" holds two bytes, the width of a char.
            // BinaryUtils.ToChar reads from Start_Index_In in the byte order given by
            // Input_Is_Big_Endian_In.
            var result = VL.Lib.Primitive.BinaryUtils.ToChar(Input_In, Start_Index_In, Input_Is_Big_Endian_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *ToFloat32*
        /// </summary>
        public static void ToFloat32(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Start_Index_In, 
            System.Boolean Input_Is_Big_Endian_In, 
            out System.Single Result_Out)
        {
            // Four default bytes match the width of a 32-bit float; Start_Index_In and the
            // endianness flag tell BinaryUtils where to read and in which order.
            var result = VL.Lib.Primitive.BinaryUtils.ToFloat32(Input_In, Start_Index_In, Input_Is_Big_Endian_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *ToFloat64*
        /// </summary>
        public static void ToFloat64(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0, 0, 0, 0, 0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Start_Index_In, 
            System.Boolean Input_Is_Big_Endian_In, 
            out System.Double Result_Out)
        {
            // Eight default bytes match the width of a double, so the default input alone is
            // enough for a read at index 0.
            var result = VL.Lib.Primitive.BinaryUtils.ToFloat64(Input_In, Start_Index_In, Input_Is_Big_Endian_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *ToInt16*
        /// </summary>
        public static void ToInt16(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0, 0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Start_Index_In, 
            System.Boolean Input_Is_Big_Endian_In, 
            out System.Int16 Result_Out)
        {
            // Two default bytes match a 16-bit integer. The result comes straight from
            // BinaryUtils.ToInt16 with the same index and order arguments.
            var result = VL.Lib.Primitive.BinaryUtils.ToInt16(Input_In, Start_Index_In, Input_Is_Big_Endian_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *ToInt32*
        /// </summary>
        public static void ToInt32(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Start_Index_In, 
            System.Boolean Input_Is_Big_Endian_In, 
            out System.Int32 Result_Out)
        {
            // Four default bytes match a 32-bit integer; decoding is done by BinaryUtils.ToInt32
            // from Start_Index_In.
            var result = VL.Lib.Primitive.BinaryUtils.ToInt32(Input_In, Start_Index_In, Input_Is_Big_Endian_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *ToInt64*
        /// </summary>
        public static void ToInt64(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0, 0, 0, 0, 0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Start_Index_In, 
            System.Boolean Input_Is_Big_Endian_In, 
            out System.Int64 Result_Out)
        {
            // Eight default bytes match a 64-bit integer. Endianness follows
            // Input_Is_Big_Endian_In, as in the other multi-byte reads.
            var result = VL.Lib.Primitive.BinaryUtils.ToInt64(Input_In, Start_Index_In, Input_Is_Big_Endian_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *ToInt8*
        /// </summary>
        public static void ToInt8(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Index_In, 
            out System.SByte Result_Out)
        {
            // A single byte at Index_In is read as a signed byte; as with ToBoolean, no byte-order
            // flag is needed.
            var result = VL.Lib.Primitive.BinaryUtils.ToInt8(Input_In, Index_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *ToUInt16*
        /// </summary>
        public static void ToUInt16(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0, 0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Start_Index_In, 
            System.Boolean Input_Is_Big_Endian_In, 
            out System.UInt16 Result_Out)
        {
            // Two default bytes match the unsigned 16-bit width read by BinaryUtils.ToUInt16.
            var result = VL.Lib.Primitive.BinaryUtils.ToUInt16(Input_In, Start_Index_In, Input_Is_Big_Endian_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *ToUInt32*
        /// </summary>
        public static void ToUInt32(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Start_Index_In, 
            System.Boolean Input_Is_Big_Endian_In, 
            out System.UInt32 Result_Out)
        {
            // Four default bytes match the unsigned 32-bit width read by BinaryUtils.ToUInt32.
            var result = VL.Lib.Primitive.BinaryUtils.ToUInt32(Input_In, Start_Index_In, Input_Is_Big_Endian_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *ToUInt64*
        /// </summary>
        public static void ToUInt64(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0, 0, 0, 0, 0", false)]
            VL.Lib.Collections.Spread<System.Byte> Input_In, 
            System.Int32 Start_Index_In, 
            System.Boolean Input_Is_Big_Endian_In, 
            out System.UInt64 Result_Out)
        {
            // Eight default bytes match the unsigned 64-bit width read by BinaryUtils.ToUInt64.
            var result = VL.Lib.Primitive.BinaryUtils.ToUInt64(Input_In, Start_Index_In, Input_Is_Big_Endian_In); Result_Out = result;
        }

        /// <summary>
        /// Operation *CreateCircleSpread*
        /// </summary>
        public static void CreateCircleSpread(
            Stride.Core.Mathematics.Vector2 Center_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)]
            Stride.Core.Mathematics.Vector2 Size_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Single Factor_In, 
            System.Single Phase_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Int32 Count_In, 
            out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Output_Out)
        {
            {
                // Count_In as a float is the divisor of the index, so consecutive points advance
                // by Factor_In / Count_In. With Count_In 4, Factor_In 1 and Phase_In 0, the angles
                // passed to FromPolar are 0, 0.25, 0.5 and 0.75.
                var scale = (float)Count_In;
                // The builder starts from null, and 16 is only the initial capacity passed to
                // GetBuilder; Count_In alone decides how many points are added.
                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Vector2>((VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>)null, 16);
                // Points are added inside try so that Commit in finally runs on every exit. If a
                // step throws, the builder is still committed but the exception propagates to the
                // caller.
                try
                {
                    // A Count_In of zero or less skips the loop, so the result is an empty spread;
                    // the division by a zero scale is then never reached.
                    for (int i = 0; i < Count_In; i++)
                    {
                        // The index is divided before scaling, so the loop stops one step short of
                        // Factor_In + Phase_In: with Count_In 4 and Factor_In 1 the last t is
                        // 0.75, not 1.
                        var t = (float)i / scale * Factor_In + Phase_In;
                        // FromPolar receives radius 1, so the distance from the center is decided
                        // only by the size scaling that follows.
                        _CoreLibBasics_._2D._Operations_.FromPolar(t, 1f, out var Cos_Sin_Out);
                        // Size_In is scaled by 0.49999994, the same value on every iteration: a
                        // Size_In of (2, 1) gives a scale vector of about (1, 0.5).
                        VL.Lib.Mathematics.Vector2Nodes.Scale(ref Size_In, out var scaleVector, 0.49999994f);
                        // Multiplying component by component scales X and Y independently, so a
                        // Size_In with unequal axes stretches the figure unevenly.
                        VL.Lib.Mathematics.Vector2Nodes.Multiply(ref Cos_Sin_Out, ref scaleVector, out var ofspringPos);
                        // Adding Center_In moves the offset, computed around the origin, to the
                        // requested center.
                        Stride.Core.Mathematics.Vector2.Add(ref ofspringPos, ref Center_In, out var pos);
                        builder.Add(pos);
                    }
                }
                finally
                {
                    // Commit in finally assigns Output_Out on every normal exit, including the
                    // empty case.
                    Output_Out = builder.Commit();
                }
            }
        }

        /// <summary>
        /// Operation *CreateISpread*
        /// </summary>
        public static void CreateISpread(
            System.Int32 Start_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Int32 Count_In, 
            out VL.Lib.Collections.Spread<System.Int32> Output_Out)
        {
            {
                // Same null-based builder with an initial capacity of 16 as the other generators;
                // the loop count sets the final length.
                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<System.Int32>((VL.Lib.Collections.Spread<System.Int32>)null, 16);
                try
                {
                    // A Count_In of zero or less yields an empty spread.
                    for (int i = 0; i < Count_In; i++)
                    {
                        // Values rise by one from Start_In: a Start_In of 5 and a Count_In of 3
                        // give 5, 6 and 7, and a negative Start_In works the same way.
                        var number = i + Start_In;
                        builder.Add(number);
                    }
                }
                finally
                {
                    // Committing in finally gives the output even when the loop adds nothing.
                    Output_Out = builder.Commit();
                }
            }
        }

        /// <summary>
        /// Operation *CreateRandomSpread (2D)*
        /// </summary>
        public static void CreateRandomSpread__2D(
            Stride.Core.Mathematics.Vector2 Center_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)]
            Stride.Core.Mathematics.Vector2 Size_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0", false)]
            System.Int32 Seed_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Int32 Count_In, 
            out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Output_Out)
        {
            {
                // Two floats are drawn for each output vector, so Count_In points need Count_In *
                // 2 random values.
                var spreadCount = Count_In * 2;
                // The random values get center 0.5 and width 1, in the argument order center,
                // width, seed, count that CreateRandomSpread also passes; Seed_In picks the
                // sequence.
                var randomSpread = VL.Lib.Collections.Spread.SpreadGenerators.RandomSpread(0.5f, 1f, Seed_In, spreadCount);
                // ValuesToVectors2D groups the flat float sequence into 2D vectors; the cast
                // passes the spread to it as an IEnumerable<float>.
                var vectors = VL.Lib.Collections.Spread.ValuesToVectorsNodes.ValuesToVectors2D((System.Collections.Generic.IEnumerable<float>)randomSpread);
                // unitRange is the source range for the mapping below, built through the Vector2
                // arithmetic of __WITNESS__.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.UnitRange<Stride.Core.Mathematics.Vector2, _Operations_.__WITNESS__>(out var unitRange);
                // rangeArea is joined from Center_In and Size_In as center and width, and it is
                // the target range each random vector is mapped into.
                _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join_Center_Width<Stride.Core.Mathematics.Vector2, _Operations_.__WITNESS__>(Center_In, Size_In, out var rangeArea);
                // Builder for the mapped points, starting from null with an initial capacity of
                // 16.
                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Vector2>((VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>)null, 16);
                try
                {
                    // One output point is produced for each vector that ValuesToVectors2D yields,
                    // so the output length follows the vector count, not Count_In directly.
                    foreach (var i in vectors)
                    {
                        // Map_Range carries each vector from unitRange into rangeArea, so where a
                        // vector sits inside unitRange decides where the point lands in the area
                        // set by Center_In and Size_In.
                        _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map_Range<Stride.Core.Mathematics.Vector2, _Operations_.__WITNESS__>(i, unitRange, rangeArea, out var Output_2);
                        builder.Add(Output_2);
                    }
                }
                finally
                {
                    // Committing in finally gives the output on every normal exit, and an empty
                    // spread when no vectors were produced.
                    Output_Out = builder.Commit();
                }
            }
        }

        /// <summary>
        /// Operation *CreateRandomSpread (3D)*
        /// </summary>
        public static void CreateRandomSpread__3D(
            Stride.Core.Mathematics.Vector3 Center_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1, 1, 1", false)]
            Stride.Core.Mathematics.Vector3 Size_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0", false)]
            System.Int32 Seed_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Int32 Count_In, 
            out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Output_Out)
        {
            {
                // Three floats are drawn for each Vector3, so Count_In points need Count_In * 3
                // random values.
                var spreadCount = Count_In * 3;
                // Same generator settings as the 2D variant: center 0.5, width 1, with Seed_In
                // choosing the sequence.
                var randomSpread = VL.Lib.Collections.Spread.SpreadGenerators.RandomSpread(0.5f, 1f, Seed_In, spreadCount);
                // ValuesToVectors3D groups the floats into 3D vectors, fed from the spread cast to
                // IEnumerable<float>.
                var vectors = VL.Lib.Collections.Spread.ValuesToVectorsNodes.ValuesToVectors3D((System.Collections.Generic.IEnumerable<float>)randomSpread);
                // The unit source range for Vector3 comes from the witness, which implements the
                // Vector3 zero, one and operator interfaces.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.UnitRange<Stride.Core.Mathematics.Vector3, _Operations_.__WITNESS__>(out var unitRange);
                // Center_In and Size_In form the target box as center and width on all three axes.
                _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join_Center_Width<Stride.Core.Mathematics.Vector3, _Operations_.__WITNESS__>(Center_In, Size_In, out var rangeArea);
                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Vector3>((VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>)null, 16);
                try
                {
                    // Each 3D vector is mapped once; the output has as many points as the vector
                    // sequence.
                    foreach (var i in vectors)
                    {
                        // Map_Range moves the vector from unitRange into rangeArea, the same step
                        // as in the 2D version with Vector3 arithmetic.
                        _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map_Range<Stride.Core.Mathematics.Vector3, _Operations_.__WITNESS__>(i, unitRange, rangeArea, out var Output_2);
                        builder.Add(Output_2);
                    }
                }
                finally
                {
                    // Committing in finally produces the point spread, empty if no vectors came
                    // through.
                    Output_Out = builder.Commit();
                }
            }
        }

        /// <summary>
        /// Operation *CreateRectangleSpread*
        /// </summary>
        public static void CreateRectangleSpread(
            Stride.Core.Mathematics.Vector2 Center_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)]
            Stride.Core.Mathematics.Vector2 Size_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Int32 Subdivision_Count_In, 
            out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Output_Out)
        {
            {
                // The rectangle is built from center and size, the same construction
                // CreateRoundRectSpread uses for its outer corners.
                var Rectangle = VL.Lib.Mathematics.RectangleNodes.FromCenterSize(ref Center_In, ref Size_In);
                // The outline is walked in the order in which Corners returns the four corners.
                _CoreLibBasics_._2D.Rectangle._Operations_.Corners(Rectangle, out var corner1, out var corner2, out var corner3, out var corner4);
                var cornerBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Vector2>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector2>(), 5);
                // corner1 is added again at the end so that the five points close the outline;
                // pairing consecutive points then gives four edges, the last one ending back at
                // corner1.
                cornerBuilder.Add(corner1); cornerBuilder.Add(corner2); cornerBuilder.Add(corner3); cornerBuilder.Add(corner4); cornerBuilder.Add(corner1);
                // Cons turns the five committed corners into the spread that Pairwise walks.
                _VL_Collections_.Collections.Spread._Operations_.Cons<Stride.Core.Mathematics.Vector2>(cornerBuilder.Commit(), out var Output_2);
                // The current NodeContext is captured before the call because the delegate runs
                // inside Pairwise; each call makes this context current for its body through the
                // using block.
                var nodeContext = VL.Core.NodeContext.Current;
                // Pairwise hands each consecutive pair of points to the delegate as Input_1 and
                // Input_2 and gathers the returned spreads into Reduce, one spread per edge.
                _VL_Collections_.Collections.Spread._Operations_.Pairwise<Stride.Core.Mathematics.Vector2, VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>>(Output_2, 
                    delegate(Stride.Core.Mathematics.Vector2 Input_1, Stride.Core.Mathematics.Vector2 Input_2) 
                    { 
                        using (nodeContext.MakeCurrent())
                        {
                            // Each edge gives Subdivision_Count_In + 1 points. A
                            // Subdivision_Count_In of 1 gives 2 points per edge and 8 in total, 0
                            // gives only the four corners, and -1 makes every edge empty.
                            var Count = Subdivision_Count_In + 1;
                            // The point count as a float is the divisor for t.
                            var scale = (float)Count;
                            var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Vector2>((VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>)null, 16);
                            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Output;
                            try
                            {
                                // One point per step along the edge, starting at Input_1.
                                for (int i = 0; i < Count; i++)
                                {
                                    // Because t = i / Count stays below 1, an edge's end point is
                                    // never emitted here; it appears as the first point of the
                                    // next edge instead, so the repeated corner1 shows up only
                                    // once. With Count 2, t is 0 and 0.5, giving a corner and the
                                    // edge's midpoint.
                                    var t = (float)i / scale;
                                    // The point is the linear interpolation between the two edge
                                    // ends at t.
                                    var Output_21 = VL.Lib.Mathematics.Vector2Nodes.Lerp(ref Input_1, ref Input_2, t);
                                    builder.Add(Output_21);
                                }
                            }
                            finally
                            {
                                // Each edge's points are committed separately, and the delegate
                                // returns them as its own spread.
                                Output = builder.Commit();
                            }
                            return Output;
                        }
                    }, out var Reduce);
                // Flatten joins the per-edge spreads in edge order, which turns the nested result
                // into one flat outline of points.
                _VL_Collections_.Collections.Spread._Operations_.Flatten<VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>>, Stride.Core.Mathematics.Vector2>(Reduce, out var Output_3);
                Output_Out = Output_3;
            }
        }

        /// <summary>
        /// Operation *CreateRoundRectSpread*
        /// </summary>
        public static void CreateRoundRectSpread(
            Stride.Core.Mathematics.Vector2 Center_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)]
            Stride.Core.Mathematics.Vector2 Size_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Single Corner_Radius_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Int32 Corner_Resolution_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Int32 Subdivision_Count_In, 
            out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Output_Out)
        {
            {
                // Arcs are drawn only when Corner_Radius_In is non-zero and Corner_Resolution_In
                // is above 1; in every other case the plain rectangle path is taken. The & without
                // short-circuit evaluates both comparisons, which has no side effects here.
                var hasCorners = (Corner_Radius_In != 0f) & (Corner_Resolution_In > 1);
                // Run holds the rectangle outline that is returned when no arcs are drawn.
                VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Run;
                // Only the no-arc path calls CreateRectangleSpread, and Subdivision_Count_In is
                // used nowhere else in this method, so it has no effect once arcs are drawn.
                if (!hasCorners)
                    CreateRectangleSpread(Center_In, Size_In, Subdivision_Count_In, out Run);
                else
                    Run = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector2>();
                // The resolution as a float feeds the step arithmetic for the arc sweep below.
                var Circle_Resolution = (float)Corner_Resolution_In;
                if (hasCorners)
                {
                    // region is an If_28_1 whose field starts as the default spread of point
                    // sequences; that field becomes the starting collection of the arcs builder
                    // below.
                    var region = new _Operations_.If_28_1(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Collections.Generic.IEnumerable<Stride.Core.Mathematics.Vector2>>());
                    // The outer rectangle and its corners are built exactly as in
                    // CreateRectangleSpread, so corner1 to corner4 come in the same order.
                    var Rectangle = VL.Lib.Mathematics.RectangleNodes.FromCenterSize(ref Center_In, ref Size_In);
                    _CoreLibBasics_._2D.Rectangle._Operations_.Corners(Rectangle, out var corner1, out var corner2, out var corner3, out var corner4);
                    // Circle_Scale is Size_In times Corner_Radius_In, so corner size follows the
                    // rectangle size: a Size_In of (2, 1) with a radius of 0.25 gives (0.5, 0.25).
                    // The same vector is also passed to CreateCircleSpread as the size of each
                    // arc.
                    VL.Lib.Mathematics.Vector2Nodes.Scale(ref Size_In, out var Circle_Scale, Corner_Radius_In);
                    // A rectangle of Circle_Scale around the default Vector2 gives per-corner
                    // offsets that match the outer corners in order.
                    var Circle_Center = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                    var Circle_Rectangle = VL.Lib.Mathematics.RectangleNodes.FromCenterSize(ref Circle_Center, ref Circle_Scale);
                    // circleCorner1 to circleCorner4 come back in the same order as corner1 to
                    // corner4, so equal indexes belong to the same corner.
                    _CoreLibBasics_._2D.Rectangle._Operations_.Corners(Circle_Rectangle, out var circleCorner1, out var circleCorner2, out var circleCorner3, out var circleCorner4);
                    // Subtracting the matching circle-rectangle corner from an outer corner gives
                    // that corner's arc center; the same subtraction is repeated for corners 4, 3
                    // and 2 below.
                    Stride.Core.Mathematics.Vector2.Subtract(ref corner1, ref circleCorner1, out var arcCenter1);
                    Stride.Core.Mathematics.Vector2.Subtract(ref corner4, ref circleCorner4, out var arcCenter4);
                    // Steps is Corner_Resolution_In - 1, at least 1 here because hasCorners
                    // requires a resolution above 1, so the divisions below never divide by zero.
                    var Steps = Circle_Resolution - 1f;
                    // Factor shrinks the 0.25 sweep by 0.125 / Steps, and Phase_Offset moves the
                    // start by the same amount. With Corner_Resolution_In 5, Steps is 4, Factor is
                    // 0.21875 and Phase_Offset is 0.03125.
                    var Factor = 0.25f - 1f / Steps * 0.125f;
                    var Phase_Offset = 1f / Steps * 0.125f;
                    // Traced with resolution 5: CreateCircleSpread steps by 0.21875 / 5 = 0.04375,
                    // so arc4 uses angles from 0.28125 to 0.45625 over five points. Every arc gets
                    // Corner_Resolution_In points.
                    CreateCircleSpread(arcCenter4, Circle_Scale, Factor, 0.25f + Phase_Offset, Corner_Resolution_In, out var arc4);
                    Stride.Core.Mathematics.Vector2.Subtract(ref corner3, ref circleCorner3, out var arcCenter3);
                    // arc3 starts at Phase_Offset alone, a quarter below arc4's start, with the
                    // same Factor and resolution.
                    CreateCircleSpread(arcCenter3, Circle_Scale, Factor, Phase_Offset, Corner_Resolution_In, out var arc3);
                    // arc1 starts at 0.50000006 plus the offset, a quarter above arc4.
                    CreateCircleSpread(arcCenter1, Circle_Scale, Factor, 0.50000006f + Phase_Offset, Corner_Resolution_In, out var arc1);
                    Stride.Core.Mathematics.Vector2.Subtract(ref corner2, ref circleCorner2, out var arcCenter2);
                    // arc2 starts at 0.7499997 plus the offset, so the four starting phases are 0,
                    // 0.25, 0.5 and 0.75 apart for arc3, arc4, arc1 and arc2.
                    CreateCircleSpread(arcCenter2, Circle_Scale, Factor, 0.7499997f + Phase_Offset, Corner_Resolution_In, out var arc2);
                    // The arcs builder starts from region's field with a capacity of 4, one slot
                    // per arc.
                    var arcs = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<System.Collections.Generic.IEnumerable<Stride.Core.Mathematics.Vector2>>(region.__pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ, 4);
                    // Arcs are added in the order arc1, arc2, arc3, arc4, and this order, not the
                    // order they were computed in, sets the order of points in the output.
                    arcs.Add(arc1);
                    arcs.Add(arc2);
                    arcs.Add(arc3);
                    arcs.Add(arc4);
                    // Concat joins the four arcs into one point spread of 4 * Corner_Resolution_In
                    // points; a resolution of 5 gives 20.
                    _VL_Collections_.Collections.Spread._Operations_.Concat<Stride.Core.Mathematics.Vector2>(arcs.Commit(), out var Output_3);
                    Output_Out = Output_3;
                }
                else
                {
                    // No arcs were requested, so the rectangle outline computed earlier is
                    // returned.
                    Output_Out = Run;
                }
            }
        }

        /// <summary>
        /// Operation *CreateSpiralSpread*
        /// </summary>
        public static void CreateSpiralSpread(
            Stride.Core.Mathematics.Vector2 Center_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)]
            Stride.Core.Mathematics.Vector2 Size_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Single Factor_In, 
            System.Single Phase_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Int32 Count_In, 
            out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Output_Out)
        {
            {
                // As in CreateCircleSpread, Count_In divides the index, so the radius and angle
                // term t advances by Factor_In / Count_In per point.
                var scale = (float)Count_In;
                // The builder starts from null with an initial capacity of 16; Count_In alone
                // decides the final length.
                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Vector2>((VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>)null, 16);
                try
                {
                    // A Count_In of zero or less leaves the loop empty and the output empty.
                    for (int i = 0; i < Count_In; i++)
                    {
                        // The same 0.49999994 factor that CreateCircleSpread applies to Size_In.
                        var size = 0.49999994f;
                        // t serves both as the radius and as the base of the angle. With Factor_In
                        // 1 and Count_In 4 the radius takes 0, 0.25, 0.5 and 0.75, so the first
                        // point always gets radius 0.
                        var t = ((float)i / scale * Factor_In);
                        // The angle is t moved by Phase_In, so the phase rotates the whole spiral
                        // without changing the radii.
                        var angle = t + Phase_In;
                        // Unlike the circle, FromPolar gets t as the radius instead of 1, which is
                        // what makes later points lie further out.
                        _CoreLibBasics_._2D._Operations_.FromPolar(angle, t, out var Cos_Sin_Out);
                        VL.Lib.Mathematics.Vector2Nodes.Scale(ref Size_In, out var scaleVector, size);
                        // Component-wise scaling by the size vector stretches X and Y
                        // independently, as in the circle.
                        VL.Lib.Mathematics.Vector2Nodes.Multiply(ref Cos_Sin_Out, ref scaleVector, out var ofspringPos);
                        // The offset is moved to Center_In.
                        Stride.Core.Mathematics.Vector2.Add(ref ofspringPos, ref Center_In, out var pos);
                        builder.Add(pos);
                    }
                }
                finally
                {
                    // Committing in finally produces the spiral's points, or an empty spread.
                    Output_Out = builder.Commit();
                }
            }
        }

        /// <summary>
        /// Operation *CreateStarSpread*
        /// </summary>
        public static void CreateStarSpread(
            Stride.Core.Mathematics.Vector2 Center_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0.25", false)]
            System.Single Radius_1_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0.5", false)]
            System.Single Radius_2_In, 
            System.Single Phase_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("3", false)]
            System.Int32 Spike_Count_In, 
            out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Output_Out)
        {
            {
                // Each spike takes two points, one at each radius, so the loop emits
                // Spike_Count_In * 2 points.
                var spike_count_multiplied = Spike_Count_In * 2;
                // radii is built as a two-element spread, [Radius_1_In, Radius_2_In], which the
                // loop cycles through.
                var radiusBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<float>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>(), 2);
                radiusBuilder.Add(Radius_1_In);
                radiusBuilder.Add(Radius_2_In);
                // Cons finalizes the radius pair; its order decides which radius the even indexes
                // use.
                _VL_Collections_.Collections.Spread._Operations_.Cons<float>(radiusBuilder.Commit(), out var radii);
                // Angles step by 1 / (2 * Spike_Count_In).
                var scale = (float)spike_count_multiplied;
                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Vector2>((VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>)null, 16);
                try
                {
                    // spikeCount is the number of radii, always 2 here, not the number of spikes.
                    var spikeCount = radii.Count;
                    // repeat is true only when Spike_Count_In is 1 or less; then i stays below 2
                    // and can index radii directly. A zero or negative Spike_Count_In gives an
                    // empty loop.
                    var repeat = spikeCount >= spike_count_multiplied;
                    for (int i = 0; i < spike_count_multiplied; i++)
                    {
                        // Otherwise i % 2 alternates between the two radii, and the 0f fallback
                        // for an empty radii spread cannot occur because radii always holds two
                        // entries. Example with Spike_Count_In 3, Phase_In 0 and default radii:
                        // six points at angles 0, 1/6, ..., 5/6 with radii 0.25, 0.5, 0.25, 0.5,
                        // 0.25, 0.5.
                        var currentRadius = repeat ? radii[i] : spikeCount > 0 ? radii[i % spikeCount] : 0f;
                        // The radius goes straight to FromPolar with no size vector, so
                        // Radius_1_In and Radius_2_In are absolute distances from Center_In.
                        _CoreLibBasics_._2D._Operations_.FromPolar((float)i / scale + Phase_In, currentRadius, out var Cos_Sin_Out);
                        // Each point is offset to Center_In.
                        Stride.Core.Mathematics.Vector2.Add(ref Cos_Sin_Out, ref Center_In, out var pos);
                        builder.Add(pos);
                    }
                }
                finally
                {
                    // Committing in finally gives the star's outline points in angle order.
                    Output_Out = builder.Commit();
                }
            }
        }

        /// <summary>
        /// Operation *CreateRandomSpread*
        /// </summary>
        public static void CreateRandomSpread(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0", false)]
            System.Single Center_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Single Width_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0", false)]
            System.Int32 Seed_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Int32 Count_In, 
            out VL.Lib.Collections.Spread<System.Single> Output_Out)
        {
            // A thin pass-through; center, width, seed and count go to
            // SpreadGenerators.RandomSpread in that order, the same order the vector variants use
            // with center 0.5 and width 1.
            Output_Out = VL.Lib.Collections.Spread.SpreadGenerators.RandomSpread(Center_In, Width_In, Seed_In, Count_In);
        }

        /// <summary>
        /// Operation *GetInternalArray*
        /// </summary>
        public static void GetInternalArray<T> (VL.Lib.Collections.Spread<T> Input_In, out T[] Result_Out)
        {
            // The result comes directly from Spread.GetInternalArray for the given spread.
            Result_Out = VL.Lib.Collections.Spread.GetInternalArray<T>(Input_In);
        }

        /// <summary>
        /// Operation *CreateRandomSpread (4D)*
        /// </summary>
        public static void CreateRandomSpread__4D(
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0, 0, 0, 0", false)]
            Stride.Core.Mathematics.Vector4 Center_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1, 1, 1, 1", false)]
            Stride.Core.Mathematics.Vector4 Size_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("0", false)]
            System.Int32 Seed_In, 
            [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
            System.Int32 Count_In, 
            out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4> Output_Out)
        {
            {
                // Four floats are drawn for each Vector4, so Count_In points need Count_In * 4
                // random values.
                var spreadCount = Count_In * 4;
                // Same generator settings as the 2D and 3D variants: center 0.5, width 1, with
                // Seed_In choosing the sequence.
                var randomSpread = VL.Lib.Collections.Spread.SpreadGenerators.RandomSpread(0.5f, 1f, Seed_In, spreadCount);
                // ValuesToVectors4D groups the floats into 4D vectors.
                var vectors = VL.Lib.Collections.Spread.ValuesToVectorsNodes.ValuesToVectors4D((System.Collections.Generic.IEnumerable<float>)randomSpread);
                // The unit source range for Vector4 comes through the witness's Vector4
                // arithmetic.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.UnitRange<Stride.Core.Mathematics.Vector4, _Operations_.__WITNESS__>(out var unitRange);
                // Center_In and Size_In form the four-dimensional target range as center and
                // width.
                _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join_Center_Width<Stride.Core.Mathematics.Vector4, _Operations_.__WITNESS__>(Center_In, Size_In, out var rangeArea);
                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Vector4>((VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>)null, 16);
                try
                {
                    // One mapped vector per generated vector.
                    foreach (var i in vectors)
                    {
                        // Map_Range carries each vector from unitRange into rangeArea, as in the
                        // 2D and 3D versions.
                        _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map_Range<Stride.Core.Mathematics.Vector4, _Operations_.__WITNESS__>(i, unitRange, rangeArea, out var Output_2);
                        builder.Add(Output_2);
                    }
                }
                finally
                {
                    // Committing in finally gives the output spread, empty if no vectors were
                    // produced.
                    Output_Out = builder.Commit();
                }
            }
        }

        /// <summary>
        /// Operation *CreateLinearSpread_Range*
        /// </summary>
        public static void CreateLinearSpread_Range<T, TWitness> (
            VL.Lib.Mathematics.Range<T> Range_In, 
            VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment Alignment_In, 
            System.Single Phase_In, 
            System.Int32 Count_In, 
            out VL.Lib.Collections.Spread<T> Output_Out)
        where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<T>>
        {
            {
                // w is a default instance of the witness type; only its Lerp is called here, and
                // which arithmetic it supplies is decided by TWitness.
                var w = default(TWitness);
                // Split yields the two ends of the range, and all four alignments interpolate
                // between Split_1 and Split_2.
                Range_In.Split(out var Split_1, out var Split_2);
                // These four copies all equal Count_In as a float; each alignment delegate divides
                // by its own copy.
                var Input_2_3 = (float)(Count_In);
                var Input_2_4 = (float)(Count_In);
                var Input_2_5 = (float)(Count_In);
                var Input_2_6 = (float)(Count_In);
                // The context captured here is made current inside each delegate, because the
                // delegates run inside LinearSpreadAlignmentSwitch.
                var nodeContext = VL.Core.NodeContext.Current;
                // The four delegates follow the parameter order of LinearSpreadAlignmentSwitch:
                // Centered, Left, Right, Block.
                LinearSpreadAlignmentSwitch<VL.Lib.Collections.Spread<T>>(Alignment_In, 
                         delegate() 
                         { 
                            using (nodeContext.MakeCurrent())
                            {
                                // The centered layout shifts every point by half a step: a
                                // Count_In of 4 gives start 0.125, so with Phase_In 0 FracSawtooth
                                // receives 0.125, 0.375, 0.625 and 0.875, the midpoints of four
                                // equal steps.
                                var start = 0.5f / Input_2_4;
                                var startPhase = Phase_In + start;
                                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>((VL.Lib.Collections.Spread<T>)null, 16);
                                VL.Lib.Collections.Spread<T> Output;
                                try
                                {
                                    // A Count_In of zero or less skips the loop, so the 0.5 / 0
                                    // above never reaches the builder.
                                    for (int i = 0; i < Count_In; i++)
                                    {
                                        var t = ((float)i / Input_2_3);
                                        // The shifted phase goes through FracSawtooth, and only
                                        // Frac_Out is used as the interpolation factor.
                                        VL.Lib.Primitive.Float32Extensions.FracSawtooth(startPhase + t, out var Frac_Int_Out, out var Frac_Out);
                                        // The witness's Lerp places the point between the two
                                        // range ends at the factor from FracSawtooth.
                                        w.Lerp(Split_1, Split_2, Frac_Out, out var Output_21);
                                        builder.Add(Output_21);
                                    }
                                }
                                finally
                                {
                                    Output = builder.Commit();
                                }
                                return Output;
                            }
                        },
                         delegate() 
                         { 
                            using (nodeContext.MakeCurrent())
                            {
                                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>((VL.Lib.Collections.Spread<T>)null, 16);
                                VL.Lib.Collections.Spread<T> Output;
                                try
                                {
                                    for (int i = 0; i < Count_In; i++)
                                    {
                                        // The left layout starts at the phase itself: Count_In 4
                                        // with Phase_In 0 gives FracSawtooth inputs of 0, 0.25,
                                        // 0.5 and 0.75.
                                        var t = (float)i / Input_2_5;
                                        VL.Lib.Primitive.Float32Extensions.FracSawtooth(Phase_In + t, out var Frac_Int_Out, out var Frac_Out);
                                        // Same interpolation as the centered case, with the
                                        // unshifted factor.
                                        w.Lerp(Split_1, Split_2, Frac_Out, out var Output_21);
                                        builder.Add(Output_21);
                                    }
                                }
                                finally
                                {
                                    Output = builder.Commit();
                                }
                                return Output;
                            }
                        },
                         delegate() 
                         { 
                            using (nodeContext.MakeCurrent())
                            {
                                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>((VL.Lib.Collections.Spread<T>)null, 16);
                                VL.Lib.Collections.Spread<T> Output;
                                try
                                {
                                    for (int i = 0; i < Count_In; i++)
                                    {
                                        // The right layout uses (i + 1) / Count_In, one step
                                        // further along than the left: Count_In 4 with Phase_In 0
                                        // gives phases of 0.25, 0.5, 0.75 and 1.
                                        var t = (float)(i + 1) / Input_2_6;
                                        var _Phase_ = Phase_In + t;
                                        // The phase is mirrored to 1 - _Phase_ before
                                        // FracSawtooth, so for the example the inputs are 0.75,
                                        // 0.5, 0.25 and 0.
                                        VL.Lib.Primitive.Float32Extensions.FracSawtooth(1f - _Phase_, out var Frac_Int_Out, out var Frac_Out_1);
                                        // The result is mirrored back with 1 - Frac_Out_1 before
                                        // it is used as the interpolation factor.
                                        var Output_2_1 = 1f - Frac_Out_1;
                                        w.Lerp(Split_1, Split_2, Output_2_1, out var Output_21);
                                        builder.Add(Output_21);
                                    }
                                }
                                finally
                                {
                                    Output = builder.Commit();
                                }
                                return Output;
                            }
                        },
                         delegate() 
                         { 
                            using (nodeContext.MakeCurrent())
                            {
                                // Block is 1 only when Count_In is exactly 1 and 0 otherwise; it
                                // selects between the two spreads built below.
                                var Block = System.Convert.ToInt32(Count_In == 1);
                                // Dividing by Count_In - 1 makes t reach exactly 1 on the last
                                // index, so both range ends are included: a Count_In of 5 gives t
                                // = 0, 0.25, 0.5, 0.75 and 1.
                                var Minus_Out = (float)(Count_In - 1);
                                var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>((VL.Lib.Collections.Spread<T>)null, 16);
                                VL.Lib.Collections.Spread<T> Spread_1;
                                try
                                {
                                    for (int i = 0; i < Count_In; i++)
                                    {
                                        // For a Count_In of 1 this is 0f / 0f, which is NaN for
                                        // floats; that spread is still built but is not the one
                                        // selected when Block is 1.
                                        var t = (float)i / Minus_Out;
                                        w.Lerp(Split_1, Split_2, t, out var Output_21);
                                        builder.Add(Output_21);
                                    }
                                }
                                finally
                                {
                                    Spread_1 = builder.Commit();
                                }
                                // The center of the whole range becomes the single value used when
                                // only one point is asked for.
                                _CoreLibBasics_.Math.Ranges.Range._Operations_.GetCenter<T, TWitness>(Range_In, out var Center);
                                var centerBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<T>(), 1);
                                centerBuilder.Add(Center);
                                // Spread_2 is the one-element spread holding that center.
                                _VL_Collections_.Collections.Spread._Operations_.Cons<T>(centerBuilder.Commit(), out var Spread_2);
                                // The candidates are collected as [Spread_1, Spread_2], in that
                                // order, for the selection below.
                                var spreadsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.Collections.Spread<T>>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.Collections.Spread<T>>(), 2);
                                spreadsBuilder.Add(Spread_1);
                                spreadsBuilder.Add(Spread_2);
                                var Output_0 = spreadsBuilder.Commit();
                                // Switch takes Block as its selector over the two candidates, so a
                                // Count_In of 1 yields the center and any other count yields the
                                // interpolated spread.
                                _CoreLibBasics_.Control._Operations_.Switch<VL.Lib.Collections.Spread<T>, TWitness>(Block, Output_0, out var Output_1);
                                return Output_1;
                            }
                        }
                , out var Result);
                // Result is whatever spread the alignment switch produced.
                Output_Out = Result;
            }
        }

        /// <summary>
        /// Operation *LinearSpreadAlignmentSwitch*
        /// </summary>
        public static void LinearSpreadAlignmentSwitch<T> (VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment Alignment_In, System.Func<T> Centered_In, System.Func<T> Left_In, System.Func<T> Right_In, System.Func<T> Block_In, out T Result_Out)
        {
            // The four functions are passed on to SpreadGenerators.LinearSpreadAlignmentSwitch in
            // the same order, together with the alignment.
            Result_Out = VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignmentSwitch<T>(Alignment_In, Centered_In, Left_In, Right_In, Block_In);
        }

        /// <summary>
        /// Operation *CreateLinearSpread*
        /// </summary>
        public static void CreateLinearSpread(
            System.Single Center_In, 
            System.Single Width_In, 
            VL.Lib.Collections.Spread.SpreadGenerators.LinearSpreadAlignment Alignment_In, 
            System.Single Phase_In, 
            System.Int32 Count_In, 
            out VL.Lib.Collections.Spread<System.Single> Output_Out)
        {
            // The float range is built from Center_In as center and Width_In as width.
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join_Center_Width<System.Single, _Operations_.__WITNESS__>(Center_In, Width_In, out var Range);
            // __WITNESS__ meets the generic constraints for float: it implements Plus, Scale and
            // Lerp for Single and CreateDefault for Spread<Single>, but it has no Lerp for the
            // vector types, so here it can only serve T = float.
            CreateLinearSpread_Range<System.Single, _Operations_.__WITNESS__>(Range, Alignment_In, Phase_In, Count_In, out var Output);
            // The generic result is returned unchanged.
            Output_Out = Output;
        }

        /// <summary>
        /// If_28_1 holds one spread of point sequences and takes part in VL's object model through
        /// VLObject's context and identity, with updates going through __With__ and __WITH__.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 371444u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "IN4I4kdXqENNn1JdiyTau7")]
        public class If_28_1 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// The static slot fields are fixed floats shared by all instances. Their values, 1,
            /// 0.25, 0.50000006, 0, 0.7499997 and 0.125, equal the literals used in
            /// CreateRoundRectSpread's factor and phase arithmetic.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 371449u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "P4Y1iqVedbiQSBc6QlzW5i")]
            public static System.Single __slot_P4Y1iqVedbiQSBc6QlzW5i = 1f;
            [VL.Core.ElementAttribute(TracingId = 371450u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "UguWUsaH1S3MOXi5scX86v")]
            public static System.Single __slot_UguWUsaH1S3MOXi5scX86v = 0.25f; 
            [VL.Core.ElementAttribute(TracingId = 371451u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "VYPZfJ3BmRCNv9XoNcoUtr")]
            public static System.Single __slot_VYPZfJ3BmRCNv9XoNcoUtr = 0.25f; 
            [VL.Core.ElementAttribute(TracingId = 371452u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "VmMJQd2lOUZLJsQo2wKOub")]
            public static System.Single __slot_VmMJQd2lOUZLJsQo2wKOub = 1f;
            [VL.Core.ElementAttribute(TracingId = 371453u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Iia2GYSrbOwMGMPpcrzJ0E")]
            public static System.Single __slot_Iia2GYSrbOwMGMPpcrzJ0E = 0.50000006f;
            /// <summary>
            /// Like the other slot fields, this one is initialized once when the type is
            /// initialized and is not touched by the constructor.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 371454u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Qn0UtceVCd9P3qHA1Sut8p")]
            public static System.Single __slot_Qn0UtceVCd9P3qHA1Sut8p = 0f;
            [VL.Core.ElementAttribute(TracingId = 371455u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "E6Dd7rmjoe1Ph6zSCDZqEg")]
            public static System.Single __slot_E6Dd7rmjoe1Ph6zSCDZqEg = 0.7499997f; 
            [VL.Core.ElementAttribute(TracingId = 371456u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "PRBRtt4aRNSMx8ZAIn2bsv")]
            public static System.Single __slot_PRBRtt4aRNSMx8ZAIn2bsv = 0.125f;
            [VL.Core.ElementAttribute(TracingId = 371457u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Km9khMY5B05NHSQmtLgHje")]
            public static System.Single __slot_Km9khMY5B05NHSQmtLgHje = 0.125f;
            [VL.Core.ElementAttribute(TracingId = 371458u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "FuwHXWnxjaFNCp3AsCgAh3")]
            public static System.Single __slot_FuwHXWnxjaFNCp3AsCgAh3 = 1f;
            [VL.Core.ElementAttribute(TracingId = 371459u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Q2eVvSNGInXQLbdZuYHEQ1")]
            public static System.Single __slot_Q2eVvSNGInXQLbdZuYHEQ1 = 0f;

            /// <summary>
            /// The only instance state; CreateRoundRectSpread passes it to GetBuilder as the
            /// starting collection for the arcs.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 247552670u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Cpcm3G8pCwmQGL5olN4LrZJEf85ZDTqguNlEjRVy8p8r", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<Stride.Core.Mathematics.Vector2>> __pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ;

            /// <summary>
            /// Context and identity go to the VLObject base, and the field defaults to null when no
            /// spread is given.
            /// </summary>
            public If_28_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<Stride.Core.Mathematics.Vector2>> __pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ = null)
                : base(__context__, __identity__)
            {
                // The constructor stores the given spread as is, with no copy or null check.
                this.__pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ = __pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ;
            }

            /// <summary>
            /// __With__ looks up the field's new value in the dictionary by the field's name, keeps
            /// the existing value when the key is missing, and passes the result to __WITH__.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<Stride.Core.Mathematics.Vector2>>>(values, "__pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ", ref __pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ));
            }

            internal _Operations_.If_28_1 __WITH__(VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<Stride.Core.Mathematics.Vector2>> __pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ)
            {
                // In an immutable context the instance is never changed in place; a new object is
                // returned whenever the value differs.
                if (base.__GetContext__().IsImmutable)
                {
                    // Reference equality decides whether anything changed, so passing the same
                    // spread instance returns this without allocating.
                    if ((object)__pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ == (object)this.__pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ)
                        return this;
                    // The replacement keeps the same context and identity and differs only in the
                    // field.
                    return new _Operations_.If_28_1(base.__GetContext__(), base.__GetIdentity__(), __pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ);
                }
                // In a mutable context the field is overwritten in place and the same instance is
                // returned.
                this.__pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ = __pin_group_Input_Cpcm3G8pCwmQGL5olN4LrZ;
                return this;
            }

            /// <summary>
            /// The public Dispose has an empty body; the object holds nothing here that needs
            /// releasing.
            /// </summary>
            public void Dispose()
            {
            }

            /// <summary>
            /// The explicit interface implementation first makes this object's context current and
            /// then calls the public Dispose.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }

        /// <summary>
        /// The witness bundles arithmetic as explicit interface implementations so that generic
        /// operations constrained on these interfaces can call them through a default instance, as
        /// CreateLinearSpread_Range does with w.Lerp. It covers zero, one, plus, scale, minus,
        /// multiply and divide for Vector2, Vector3 and Vector4, plus, scale, minus and lerp for
        /// float, and a default float spread.
        /// </summary>
        private struct __WITNESS__
        : _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<Stride.Core.Mathematics.Vector2>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<Stride.Core.Mathematics.Vector2>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector2>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<Stride.Core.Mathematics.Vector2>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector2>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<Stride.Core.Mathematics.Vector2>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector2>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<Stride.Core.Mathematics.Vector3>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<Stride.Core.Mathematics.Vector3>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector3>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<Stride.Core.Mathematics.Vector3>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector3>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<Stride.Core.Mathematics.Vector3>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector3>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<Stride.Core.Mathematics.Vector4>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<Stride.Core.Mathematics.Vector4>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector4>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<Stride.Core.Mathematics.Vector4>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector4>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<Stride.Core.Mathematics.Vector4>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector4>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<System.Single>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<System.Single>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<System.Single>,
          _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<System.Single>,
          _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<System.Single>>
        { 
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<Stride.Core.Mathematics.Vector2>.
            Zero(out Stride.Core.Mathematics.Vector2 Zero_Out)
            {
                // The additive identity for Vector2, taken from Vector2.Zero.
                Zero_Out = global::Stride.Core.Mathematics.Vector2.Zero;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<Stride.Core.Mathematics.Vector2>.
            One(out Stride.Core.Mathematics.Vector2 One_Out)
            {
                // The multiplicative identity for Vector2, taken from Vector2.One.
                One_Out = global::Stride.Core.Mathematics.Vector2.One;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector2>.
            OperatorPlus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                // Component-wise addition through Vector2.Add with ref arguments.
                Stride.Core.Mathematics.Vector2.Add(ref Input_In, ref Input_2_In, out Output_Out);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<Stride.Core.Mathematics.Vector2>.
            OperatorMulitply_Scale(Stride.Core.Mathematics.Vector2 Input_In, System.Single Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                // Scales both components by the scalar through Vector2Nodes.Scale, the same helper
                // the circle and spiral generators use.
                VL.Lib.Mathematics.Vector2Nodes.Scale(ref Input_In, out Output_Out, Scalar_In);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector2>.
            OperatorMinus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                // Component-wise subtraction, Input_In minus Input_2_In.
                Stride.Core.Mathematics.Vector2.Subtract(ref Input_In, ref Input_2_In, out Output_Out);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<Stride.Core.Mathematics.Vector2>.
            OperatorMulitply(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                // Component-wise multiplication, the same operation that stretches the circle
                // offsets by the size vector.
                VL.Lib.Mathematics.Vector2Nodes.Multiply(ref Input_In, ref Input_2_In, out Output_Out);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector2>.
            OperatorDivide(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                // Component-wise division by the vector operator; by float rules a zero component
                // in Input_2_In gives infinity or NaN in that component instead of an exception.
                Output_Out = Input_In / Input_2_In;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<Stride.Core.Mathematics.Vector3>.
            Zero(out Stride.Core.Mathematics.Vector3 Zero_Out)
            {
                // The additive identity for Vector3.
                Zero_Out = global::Stride.Core.Mathematics.Vector3.Zero;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<Stride.Core.Mathematics.Vector3>.
            One(out Stride.Core.Mathematics.Vector3 One_Out)
            {
                // The multiplicative identity for Vector3.
                One_Out = global::Stride.Core.Mathematics.Vector3.One;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector3>.
            OperatorPlus(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
            {
                // Component-wise addition of two Vector3 values.
                Stride.Core.Mathematics.Vector3.Add(ref Input_In, ref Input_2_In, out Output_Out);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<Stride.Core.Mathematics.Vector3>.
            OperatorMulitply_Scale(Stride.Core.Mathematics.Vector3 Input_In, System.Single Scalar_In, out Stride.Core.Mathematics.Vector3 Output_Out)
            {
                // Scales all three components by Scalar_In through Vector3Nodes.Scale.
                VL.Lib.Mathematics.Vector3Nodes.Scale(ref Input_In, out Output_Out, Scalar_In);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector3>.
            OperatorMinus(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
            {
                // Component-wise Vector3 subtraction, first operand minus second.
                Stride.Core.Mathematics.Vector3.Subtract(ref Input_In, ref Input_2_In, out Output_Out);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<Stride.Core.Mathematics.Vector3>.
            OperatorMulitply(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
            {
                // Component-wise Vector3 multiplication through Vector3Nodes.Multiply.
                VL.Lib.Mathematics.Vector3Nodes.Multiply(ref Input_In, ref Input_2_In, out Output_Out);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector3>.
            OperatorDivide(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
            {
                // Component-wise Vector3 division; zero components follow float rules as in the
                // Vector2 case.
                Output_Out = Input_In / Input_2_In;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<Stride.Core.Mathematics.Vector4>.
            Zero(out Stride.Core.Mathematics.Vector4 Zero_Out)
            {
                // The additive identity for Vector4.
                Zero_Out = global::Stride.Core.Mathematics.Vector4.Zero;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<Stride.Core.Mathematics.Vector4>.
            One(out Stride.Core.Mathematics.Vector4 One_Out)
            {
                // The multiplicative identity for Vector4.
                One_Out = global::Stride.Core.Mathematics.Vector4.One;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector4>.
            OperatorPlus(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
            {
                // Component-wise addition of two Vector4 values.
                Stride.Core.Mathematics.Vector4.Add(ref Input_In, ref Input_2_In, out Output_Out);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<Stride.Core.Mathematics.Vector4>.
            OperatorMulitply_Scale(Stride.Core.Mathematics.Vector4 Input_In, System.Single Scalar_In, out Stride.Core.Mathematics.Vector4 Output_Out)
            {
                // Scales all four components by Scalar_In through Vector4Nodes.Scale.
                VL.Lib.Mathematics.Vector4Nodes.Scale(ref Input_In, out Output_Out, Scalar_In);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector4>.
            OperatorMinus(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
            {
                // Component-wise Vector4 subtraction, first operand minus second.
                Stride.Core.Mathematics.Vector4.Subtract(ref Input_In, ref Input_2_In, out Output_Out);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<Stride.Core.Mathematics.Vector4>.
            OperatorMulitply(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
            {
                // Component-wise Vector4 multiplication through Vector4Nodes.Multiply.
                VL.Lib.Mathematics.Vector4Nodes.Multiply(ref Input_In, ref Input_2_In, out Output_Out);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector4>.
            OperatorDivide(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
            {
                // Component-wise Vector4 division with the same float behavior for zero
                // components.
                Output_Out = Input_In / Input_2_In;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<System.Single>.
            OperatorPlus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
            {
                // Plain float addition, used where T is float.
                Output_Out = Input_In + Input_2_In;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<System.Single>.
            OperatorMulitply_Scale(System.Single Input_In, System.Single Scalar_In, out System.Single Output_Out)
            {
                // Float scaling goes through Float32Extensions.Scale rather than a bare
                // multiplication.
                Output_Out = global::VL.Lib.Primitive.Float32Extensions.Scale(Input_In, Scalar_In);
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<System.Single>.
            OperatorMinus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
            {
                // Plain float subtraction, first operand minus second.
                Output_Out = Input_In - Input_2_In;
            }
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<System.Single>.
            Lerp(System.Single Input_In, System.Single Input_2_In, System.Single Scalar_In, out System.Single Output_Out)
            {
                // This is the Lerp that CreateLinearSpread_Range calls through w when
                // CreateLinearSpread instantiates it with float, interpolating from Input_In to
                // Input_2_In by Scalar_In.
                Output_Out = global::VL.Lib.Primitive.Float32Extensions.Lerp(Input_In, Input_2_In, Scalar_In);
            }
            void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<System.Single>>.
            CreateDefault(out VL.Lib.Collections.Spread<System.Single> Output_Out)
            {
                // Supplies the default float spread that the IAdaptiveCreateDefault constraint of
                // CreateLinearSpread_Range requires, taken from the Spread CreateDefault
                // operation.
                Output_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Single>();
            }
        }
    }
}
