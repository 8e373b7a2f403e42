/*
 * Boolean logic gates, comparisons, string constants, parsing and conversions from a boolean to
 * numeric types, each written as a static method returning its result through an out parameter.
 * The general class holds the gates and the common conversions. The Advanced class holds
 * conversions to the less common integer widths. The generic ToValue methods use a witness struct
 * to supply Zero and One for any T. No method keeps state, so they can be called in any order.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;

namespace _CoreLibBasics_.Primitive.Boolean
{
    using VL.Lib.Primitive;
    
    
    /// <summary>
    /// Gates and conversions that work on plain bool values. The SerializedDefaultValue attributes
    /// fix the input value used when a pin is left unset.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=79152u, DocumentId="Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        
        
        /// <summary>
        /// Not-equal on two bools gives the same truth table as XOR below.
        /// </summary>
        public static void NE(global::System.Boolean Input_In, global::System.Boolean Input_2_In, out global::System.Boolean Result_Out)
        {
            global::System.Boolean c = ( Input_In != Input_2_In );
            Result_Out = c;
        }
        
        public static void OperatorEquals(global::System.Boolean Input_In, global::System.Boolean Input_2_In, out global::System.Boolean Result_Out)
        {
            global::System.Boolean c = ( Input_In == Input_2_In );
            Result_Out = c;
        }
        
        /// <summary>
        /// Both inputs default to True, so an unset pin does not force the result to false.
        /// </summary>
        public static void AND([SerializedDefaultValue("True", false)] global::System.Boolean Input_In, [SerializedDefaultValue("True", false)] global::System.Boolean Input_2_In, out global::System.Boolean Output_Out)
        {
            global::System.Boolean c = ( Input_In && Input_2_In );
            Output_Out = c;
        }
        
        /// <summary>
        /// Returns the framework's Boolean.FalseString, "False", the same text bool.ToString
        /// produces for false.
        /// </summary>
        public static void FalseString(out global::System.String False_String_Out)
        {
            global::System.String c = global::System.Boolean.FalseString;
            False_String_Out = c;
        }
        
        public static void NOT(global::System.Boolean Input_In, out global::System.Boolean Output_Out)
        {
            global::System.Boolean c = !Input_In;
            Output_Out = c;
        }
        
        /// <summary>
        /// One and Zero read the BooleanExtensions constants, so generic code that asks a witness
        /// for one or zero can be given a bool.
        /// </summary>
        public static void One(out global::System.Boolean One_Out)
        {
            global::System.Boolean c = VL.Lib.Primitive.BooleanExtensions.One;
            One_Out = c;
        }
        
        public static void OR(global::System.Boolean Input_In, global::System.Boolean Input_2_In, out global::System.Boolean Output_Out)
        {
            global::System.Boolean c = ( Input_In || Input_2_In );
            Output_Out = c;
        }
        
        /// <summary>
        /// The numeric value for each input comes from IntegerConversions rather than from a cast
        /// written here.
        /// </summary>
        public static void ToFloat32(global::System.Boolean Input_In, out global::System.Single Result_Out)
        {
            global::System.Single c = VL.Lib.Primitive.IntegerConversions.ToFloat32(Input_In);
            Result_Out = c;
        }
        
        public static void ToInt32(global::System.Boolean Input_In, out global::System.Int32 Result_Out)
        {
            global::System.Int32 c = VL.Lib.Primitive.IntegerConversions.ToInt32(Input_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Uses the witness's Zero and One as the two candidates and lets Switch_Boolean pick one
        /// by the input, so the numeric meaning of true and false comes from T's own constants.
        /// </summary>
        public static void ToValue<T, TWitness>(global::System.Boolean Input_In, out T Output_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>
        {
            TWitness wit = default;
            T c;
            wit.Zero(out c);
            T c1;
            wit.One(out c1);
            T c2;
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean(Input_In, c, c1, out c2);
            Output_Out = c2;
        }
        
        /// <summary>
        /// Works like ToValue, but the extra sample argument lets the caller fix T by inference.
        /// The output is the Switch_Boolean result alone, and the sample's value does not change
        /// it.
        /// </summary>
        public static void ToValue_Typed<T, TWitness>(global::System.Boolean Input_In, T A_Value_Of_Desired_Type_In, out T Output_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>
        {
            TWitness wit = default;
            T c;
            wit.Zero(out c);
            T c1;
            wit.One(out c1);
            T c2;
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean(Input_In, c, c1, out c2);
            T c3;
            wit.OperatorPlus(A_Value_Of_Desired_Type_In, c, out c3);
            Output_Out = c2;
        }
        
        public static void TrueString(out global::System.String True_String_Out)
        {
            global::System.String c = global::System.Boolean.TrueString;
            True_String_Out = c;
        }
        
        /// <summary>
        /// StringExtensions.TryParse returns whether parsing worked and gives the parsed bool as
        /// its out value. Both are passed on unchanged, so Value_Out should only be relied on when
        /// Success_Out is true.
        /// </summary>
        public static void TryParse(global::System.String String_In, out global::System.Boolean Success_Out, out global::System.Boolean Value_Out)
        {
            global::System.Boolean c;
            global::System.Boolean c1;
            c = VL.Lib.Primitive.StringExtensions.TryParse(String_In, out c1);
            Success_Out = c;
            Value_Out = c1;
        }
        
        /// <summary>
        /// The ^ operator on bools is a logical exclusive or: true exactly when the inputs differ.
        /// </summary>
        public static void XOR(global::System.Boolean Input_In, global::System.Boolean Input_2_In, out global::System.Boolean Output_Out)
        {
            global::System.Boolean c = ( Input_In ^ Input_2_In );
            Output_Out = c;
        }
        
        public static void Zero(out global::System.Boolean Zero_Out)
        {
            global::System.Boolean c = VL.Lib.Primitive.BooleanExtensions.Zero;
            Zero_Out = c;
        }
        
        /// <summary>
        /// True only when the first input is true and the second is false. The first input defaults
        /// to True, so an unset first pin makes this a plain NOT of the second.
        /// </summary>
        public static void ANDNOT([SerializedDefaultValue("True", false)] global::System.Boolean Input_In, global::System.Boolean Input_2_In, out global::System.Boolean Output_Out)
        {
            global::System.Boolean c = !Input_2_In;
            global::System.Boolean c1 = ( Input_In && c );
            Output_Out = c1;
        }
        
        /// <summary>
        /// The first input OR the negated second input. The second pin defaults to True, so by
        /// default its negation adds nothing and the output follows the first input.
        /// </summary>
        public static void ORNOT(global::System.Boolean Input_In, [SerializedDefaultValue("True", false)] global::System.Boolean Input_2_In, out global::System.Boolean Output_Out)
        {
            global::System.Boolean c = !Input_2_In;
            global::System.Boolean c1 = ( Input_In || c );
            Output_Out = c1;
        }
        
        /// <summary>
        /// Negated AND, written as a single expression. Both inputs default to False, so with
        /// nothing connected the output is true.
        /// </summary>
        public static void NAND([SerializedDefaultValue("False", false)] global::System.Boolean Input_In, [SerializedDefaultValue("False", false)] global::System.Boolean Input_2_In, out global::System.Boolean Output_Out)
        {
            global::System.Boolean c = !( Input_In && Input_2_In );
            Output_Out = c;
        }
        
        /// <summary>
        /// True only when both inputs are false.
        /// </summary>
        public static void NOR([SerializedDefaultValue("False", false)] global::System.Boolean Input_In, global::System.Boolean Input_2_In, out global::System.Boolean Output_Out)
        {
            global::System.Boolean c = !( Input_In || Input_2_In );
            Output_Out = c;
        }
        
        /// <summary>
        /// Negated XOR, so the output is true when the inputs match, the same result as
        /// OperatorEquals.
        /// </summary>
        public static void XNOR([SerializedDefaultValue("False", false)] global::System.Boolean Input_In, global::System.Boolean Input_2_In, out global::System.Boolean Output_Out)
        {
            global::System.Boolean c = !( Input_In ^ Input_2_In );
            Output_Out = c;
        }
    }
}

namespace _CoreLibBasics_.Primitive.Boolean.Advanced
{
    using VL.Lib.Primitive;
    
    
    /// <summary>
    /// Conversions from bool to byte, char, double and the signed and unsigned 8-, 16-, 32- and
    /// 64-bit integers. Each one forwards to the matching IntegerConversions method, so the numeric
    /// values produced for true and false are whatever that library defines.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=79152u, DocumentId="Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        
        
        /// <summary>
        /// Like each conversion here, it only copies the library result into the out parameter.
        /// </summary>
        public static void ToByte(global::System.Boolean Input_In, out global::System.Byte Result_Out)
        {
            global::System.Byte c = VL.Lib.Primitive.IntegerConversions.ToByte(Input_In);
            Result_Out = c;
        }
        
        public static void ToChar(global::System.Boolean Input_In, out global::System.Char Result_Out)
        {
            global::System.Char c = VL.Lib.Primitive.IntegerConversions.ToChar(Input_In);
            Result_Out = c;
        }
        
        public static void ToFloat64(global::System.Boolean Input_In, out global::System.Double Result_Out)
        {
            global::System.Double c = VL.Lib.Primitive.IntegerConversions.ToFloat64(Input_In);
            Result_Out = c;
        }
        
        public static void ToInt16(global::System.Boolean Input_In, out global::System.Int16 Result_Out)
        {
            global::System.Int16 c = VL.Lib.Primitive.IntegerConversions.ToInt16(Input_In);
            Result_Out = c;
        }
        
        public static void ToInt64(global::System.Boolean Input_In, out global::System.Int64 Result_Out)
        {
            global::System.Int64 c = VL.Lib.Primitive.IntegerConversions.ToInt64(Input_In);
            Result_Out = c;
        }
        
        public static void ToInt8(global::System.Boolean Input_In, out global::System.SByte Result_Out)
        {
            global::System.SByte c = VL.Lib.Primitive.IntegerConversions.ToInt8(Input_In);
            Result_Out = c;
        }
        
        public static void ToUInt16(global::System.Boolean Input_In, out global::System.UInt16 Result_Out)
        {
            global::System.UInt16 c = VL.Lib.Primitive.IntegerConversions.ToUInt16(Input_In);
            Result_Out = c;
        }
        
        public static void ToUInt32(global::System.Boolean Input_In, out global::System.UInt32 Result_Out)
        {
            global::System.UInt32 c = VL.Lib.Primitive.IntegerConversions.ToUInt32(Input_In);
            Result_Out = c;
        }
        
        public static void ToUInt64(global::System.Boolean Input_In, out global::System.UInt64 Result_Out)
        {
            global::System.UInt64 c = VL.Lib.Primitive.IntegerConversions.ToUInt64(Input_In);
            Result_Out = c;
        }
    }
}
