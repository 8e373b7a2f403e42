/*
 * Helpers for layout and text. A spread of one to four floats becomes a Vector4 padding, which the
 * rectangle helper subtracts from a rectangle's sides. Other helpers break a string into rows of
 * fixed length and fit a square inside a rectangle at an anchor. The static constructor fills one
 * shared zero Vector4, and padding falls back to it for unsupported counts. The row splitter
 * builds its spreads through a nested If_3_1 object, whose fields seed the spread builders. The
 * private __WITNESS__ struct supplies the less and greater comparisons that the generic Min and
 * Max calls need.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Immutable;
using System.Reactive.Linq;
using Stride.Core.Mathematics;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Lib.IO.Notifications;
#pragma warning disable 1591

namespace _VL_Elementa_Utils_.Elementa.Utils
{
    [VL.Core.ElementAttribute(TracingId = 240246u, DocumentId = "D6Gf2SLTh9eOEWzp6wmPq8")]
    public static class _Operations_
    {
        private static Vector4 ____slot_CGa2TN0MdPxO48tL1NXhL10;

        static _Operations_()
        {
            // Deserialized once, when the type is first used, and then copied into Padding_Split
            // as the fallback for counts other than 1 to 4.
            ____slot_CGa2TN0MdPxO48tL1NXhL10 = VL.Core.CompilationHelper.DeserializeString<Vector4>("0, 0, 0, 0");
        }

        public static void Padding_Split([VL.Core.CompilerServices.SerializedDefaultValueAttribute("0", false)]VL.Lib.Collections.Spread<float> Padding_In, out Vector4 Padding_Out)
        {
            int Spread_Count = 1;
            int Spread_Count_2 = 2;
            int Spread_Count_3 = 3;
            int Spread_Count_4 = 4;
            Vector4 Default = ____slot_CGa2TN0MdPxO48tL1NXhL10;


            int index0;
            // index0 is the full input count, and it alone picks the branch below, even though r
            // is cut to at most four items.
            _VL_Collections_.Collections.Spread._Operations_.Count<System.Single>(Padding_In, out index0);

            int b;
            int maxCount = 4;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<System.Int32, __WITNESS__>(index0, maxCount, out b);

            int i;
            i = 0;
            VL.Lib.Collections.Spread<System.Single> r;
            // Takes the first b items, starting at index 0. For example, five inputs give r with
            // the first four items.
            _VL_Collections_.Collections.Spread._Operations_.GetSpread<System.Single>(Padding_In, i, b, out r);

            Vector4 ____Padding_SingleOutput;
            System.Collections.Generic.IEnumerable<float> a;
            Vector4 ____Padding_0_DynamicOutput;

            // The branches form a cascade: each one either replaces the result or passes on the
            // previous one. Counts of 0, or of 5 and more, therefore never match and end as the
            // zero default.
            if (index0 == Spread_Count)
            {
                float default_;
                VL.Lib.Collections.Spread<System.Single> dynamicSpread;
                float dynamicSpreadCount;
                default_ = 0.000000f;
                // FirstOrDefault returns 0 for an empty r. With count 1, r holds one value and it
                // is copied to all four components, e.g. [5] → (5,5,5,5).
                _VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<VL.Lib.Collections.Spread<System.Single>, System.Single>(r, default_, out dynamicSpread, out dynamicSpreadCount);

                ____Padding_SingleOutput = new Vector4(dynamicSpreadCount, dynamicSpreadCount, dynamicSpreadCount, dynamicSpreadCount);
            }
            else
            {
                ____Padding_SingleOutput = Default;
            }

            Vector4 ____Padding_0_2input_2output;
            if (index0 == Spread_Count_2)
            {
                VL.Lib.Collections.Spread<System.Single> dynamicSpread2;
                _VL_Collections_.Collections.Spread._Operations_.Decons<System.Single>(r, out dynamicSpread2);

                float ___Padding_2input_2output_value;
                float ___Padding_2input_2output_size;
                ___Padding_2input_2output_value = dynamicSpread2[0];
                ___Padding_2input_2output_size = dynamicSpread2[1];
                // Two values repeat as (first, second, first, second), e.g. [2,8] → (2,8,2,8).
                ____Padding_0_2input_2output = new Vector4(___Padding_2input_2output_value, ___Padding_2input_2output_size, ___Padding_2input_2output_value, ___Padding_2input_2output_size);
            }
            else
            {
                ____Padding_0_2input_2output = ____Padding_SingleOutput;
            }

            Vector4 ____Padding_0_3input_2output;
            if (index0 == Spread_Count_3)
            {
                VL.Lib.Collections.Spread<System.Single> collection0;
                _VL_Collections_.Collections.Spread._Operations_.Decons<System.Single>(r, out collection0);

                float ___Padding_5input_2output_value;
                float ___Padding_5input_2output_sizex;
                float ___Padding_5input_2output_sizey;
                ___Padding_5input_2output_value = collection0[0];
                ___Padding_5input_2output_sizex = collection0[1];
                ___Padding_5input_2output_sizey = collection0[2];
                // Three values are placed as (second, first, second, third), e.g. [5,6,7] →
                // (6,5,6,7).
                ____Padding_0_3input_2output = new Vector4(___Padding_5input_2output_sizex, ___Padding_5input_2output_value, ___Padding_5input_2output_sizex, ___Padding_5input_2output_sizey);
            }
            else
            {
                ____Padding_0_3input_2output = ____Padding_0_2input_2output;
            }

            if (index0 == Spread_Count_4)
            {
                a = r;
                // Four values map directly to x, y, z, w in order.
                ____Padding_0_DynamicOutput = Vector4Nodes.FromValues(a);
            }
            else
            {
                ____Padding_0_DynamicOutput = ____Padding_0_3input_2output;
            }

            Padding_Out = ____Padding_0_DynamicOutput;
        }

        public static void ApplyPadding_Rectangle(RectangleF Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0", false)]Vector4 Padding_In, out RectangleF Output_Out)
        {
            Vector4 negate0;
            // Negating makes the Inflate call shrink the rectangle by positive padding and grow it
            // by negative padding.
            Vector4.Negate(ref Padding_In, out negate0);
            float x;
            float y;
            float z;
            float w;
            Vector4Nodes.Vector(ref negate0, out x, out y, out z, out w);
            RectangleF inflateRectangle;
            // Components are passed in the order x, z, y, w. For example, padding (1,2,3,4)
            // inflates by (-1,-3,-2,-4).
            RectangleNodes.Inflate(ref Input_In, x, z, y, w, out inflateRectangle);
            Output_Out = inflateRectangle;
        }

        public static void SplitIntoRowsOfDefinedLength(string Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("10", false)]int Char_Per_Row_In, out VL.Lib.Collections.Spread<System.String> Output_Out)
        {
            VL.Lib.Collections.Spread<System.String> i;
            _CoreLibBasics_.Primitive.String._Operations_.Split_Count(Input_In, Char_Per_Row_In, out i);

            int a;
            _VL_Collections_.Collections.Spread._Operations_.Count<System.String>(i, out a);

            int ____SplitIntoRowsOfDefinedLength_Highest_Row;
            // The number of characters covered by the split rows, e.g. two rows of 4 give 8.
            ____SplitIntoRowsOfDefinedLength_Highest_Row = a * Char_Per_Row_In;

            int ____SplitIntoRowsOfDefinedLength_0startIndex;
            ____SplitIntoRowsOfDefinedLength_0startIndex = 0;
            string n;
            // Strips the characters already covered by rows and leaves the tail. String.Remove
            // throws ArgumentOutOfRangeException if a times Char_Per_Row_In exceeds the input
            // length.
            n = Input_In.Remove(____SplitIntoRowsOfDefinedLength_0startIndex, ____SplitIntoRowsOfDefinedLength_Highest_Row);

            int x;
            x = n.Length;
            int Value_0;
            Value_0 = 0;

            // Declared null just above, so a new If_3_1 is created every time this branch runs,
            // and nothing carries over between calls.
            _Operations_.If_3_1 if_3_1_0 = null;
            VL.Lib.Collections.Spread<System.String> ___Spread_Row_JoinedWithRemainder_0;
            // Only a non-empty tail is appended as an extra row. For example, if "abcdefghijk"
            // with 4 gives the rows ["abcd","efgh"], the tail "ijk" makes the result
            // ["abcd","efgh","ijk"].
            if (x > Value_0)
            {
                if (if_3_1_0 == null)
                    if_3_1_0 = new If_3_1(NodeContext.Current, VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Collections.Generic.IEnumerable<System.String>>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.String>());
                System.Collections.Generic.IEnumerable<System.String> row_Spread;
                row_Spread = i;
                CollectionBuilders.SpreadBuilder<System.String> builder0;
                // The builder starts from the If_3_1 field spread, with capacity 1 for the single
                // tail string.
                builder0 = CollectionBuilders.GetBuilder<System.String>(if_3_1_0.__pin_group_Input_GJa92XNd87CMUkTzGBNJk3, 1);
                builder0.Add(n);
                VL.Lib.Collections.Spread<System.String> FromValue;
                VL.Lib.Collections.Spread<System.String> result;
                result = builder0.Commit();
                // Wraps the one-item spread from the builder as the remainder, which is then
                // concatenated after the row spread.
                _VL_Collections_.Collections.Spread._Operations_.FromValue<System.String>(result, out FromValue);

                System.Collections.Generic.IEnumerable<System.String> remainder_Spread;
                remainder_Spread = FromValue;
                CollectionBuilders.SpreadBuilder<IEnumerable<System.String>> builder1;
                builder1 = CollectionBuilders.GetBuilder<IEnumerable<System.String>>(if_3_1_0.__pin_group_Input_NSzze4EBX0dQVq8THT33HG, 2);
                builder1.Add(row_Spread);
                builder1.Add(remainder_Spread);
                VL.Lib.Collections.Spread<System.String> Concatenated;
                VL.Lib.Collections.Spread<IEnumerable<System.String>> result0;
                result0 = builder1.Commit();
                // Concat flattens the two sequences into one spread, rows first and the remainder
                // last.
                _VL_Collections_.Collections.Spread._Operations_.Concat<System.String>(result0, out Concatenated);

                ___Spread_Row_JoinedWithRemainder_0 = Concatenated;
            }
            else
            {
                // With no tail, the split rows are returned as they are.
                ___Spread_Row_JoinedWithRemainder_0 = i;
            }

            Output_Out = ___Spread_Row_JoinedWithRemainder_0;
        }
        public static void ContainedSquare(RectangleF Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("Center", false)]RectangleAnchor Anchor_In, float Minimum_Size_In, out RectangleF Output_Out)
        {
            Vector2 splitRectangle;
            Vector2 splitRectangle2;
            // Splits the rectangle into its anchor point and its size, so the square can be
            // rebuilt at the same anchor.
            RectangleNodes.Split(ref Input_In, Anchor_In, out splitRectangle, out splitRectangle2);

            float vx;
            float vy;
            Vector2Nodes.Vector(ref splitRectangle2, out vx, out vy);

            float c;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<System.Single, __WITNESS__>(vx, vy, out c);

            float size;
            // The side is the shorter of width and height, raised to Minimum_Size_In. A minimum
            // larger than both sides makes the square bigger than the input.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<System.Single, __WITNESS__>(c, Minimum_Size_In, out size);

            Vector2 Vector2;
            Vector2 = new Vector2(size, size);

            RectangleF rectangleF;
            // Example: a 100×40 rectangle anchored at Center with minimum 10 gives a 40×40 square
            // around the same center point.
            RectangleNodes.Join(ref splitRectangle, ref Vector2, Anchor_In, out rectangleF);

            Output_Out = rectangleF;
        }
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 252651u, DocumentId = "D6Gf2SLTh9eOEWzp6wmPq8", PersistentId = "CMQ4TeYxTQlOusQFEsyuZ3")]
        public class If_3_1 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// Previous-state spread for the builder that joins the row spread with the remainder
            /// spread.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 732472893u, DocumentId = "D6Gf2SLTh9eOEWzp6wmPq8", PersistentId = "NSzze4EBX0dQVq8THT33HGJEf85ZDTqguNlEjRVy8p8r", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<System.String>> __pin_group_Input_NSzze4EBX0dQVq8THT33HG;
            /// <summary>
            /// Previous-state spread for the builder that holds the single remainder string.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 744308286u, DocumentId = "D6Gf2SLTh9eOEWzp6wmPq8", PersistentId = "GJa92XNd87CMUkTzGBNJk3VASsXh2V6dCMKLdESTlsRu", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<System.String> __pin_group_Input_GJa92XNd87CMUkTzGBNJk3;

            public If_3_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<System.String>> __pin_group_Input_NSzze4EBX0dQVq8THT33HG = default(VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<System.String>>), VL.Lib.Collections.Spread<System.String> __pin_group_Input_GJa92XNd87CMUkTzGBNJk3 = default(VL.Lib.Collections.Spread<System.String>)) : base(__context__, __identity__)
            {
                this.__pin_group_Input_NSzze4EBX0dQVq8THT33HG = __pin_group_Input_NSzze4EBX0dQVq8THT33HG;
                this.__pin_group_Input_GJa92XNd87CMUkTzGBNJk3 = __pin_group_Input_GJa92XNd87CMUkTzGBNJk3;
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<System.String>>>(values, nameof(__pin_group_Input_NSzze4EBX0dQVq8THT33HG), ref __pin_group_Input_NSzze4EBX0dQVq8THT33HG), CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<System.String>>(values, nameof(__pin_group_Input_GJa92XNd87CMUkTzGBNJk3), ref __pin_group_Input_GJa92XNd87CMUkTzGBNJk3));
            }
            internal If_3_1 __WITH__(VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<System.String>> __pin_group_Input_NSzze4EBX0dQVq8THT33HG, VL.Lib.Collections.Spread<System.String> __pin_group_Input_GJa92XNd87CMUkTzGBNJk3)
            {
                // In an immutable context the object is never changed in place. If neither field
                // reference changes, the same object is returned. Otherwise a copy with the same
                // identity is returned.
                if (base.__GetContext__().IsImmutable)
                {
                    if ((object)__pin_group_Input_NSzze4EBX0dQVq8THT33HG == (object)this.__pin_group_Input_NSzze4EBX0dQVq8THT33HG && (object)__pin_group_Input_GJa92XNd87CMUkTzGBNJk3 == (object)this.__pin_group_Input_GJa92XNd87CMUkTzGBNJk3)
                    {
                        return this;
                    }
var n0 = new If_3_1(base.__GetContext__(), base.__GetIdentity__(), __pin_group_Input_NSzze4EBX0dQVq8THT33HG, __pin_group_Input_GJa92XNd87CMUkTzGBNJk3);
                    return n0;
                }
                else
                {
                    // In a mutable context both fields are overwritten and the same object is
                    // returned.
                    this.__pin_group_Input_NSzze4EBX0dQVq8THT33HG = __pin_group_Input_NSzze4EBX0dQVq8THT33HG;
                    this.__pin_group_Input_GJa92XNd87CMUkTzGBNJk3 = __pin_group_Input_GJa92XNd87CMUkTzGBNJk3;
                    return this;
                }
            }

            public void Dispose()
            {
            }

            void System.IDisposable.Dispose()
            {
                // In case of multithreaded environment, we might have to make things current here
                base.__GetContext__().MakeCurrent();
                // Runs the public Dispose after the context has been made current.
                this.Dispose();
            }

        }
        /// <summary>
        /// Passed as the witness type so the generic Min and Max calls can compare: int less for
        /// Min on counts, float less for Min on sizes, and float greater for Max against the
        /// minimum size.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<System.Int32>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<System.Single>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<System.Single>
        {
            public void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
            {
                bool Result_Out1;
                Result_Out1 = Input_In < Input_2_In;
                Result_Out = Result_Out1;
            }

            public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
            {
                bool Result_Out1;
                Result_Out1 = Input_In < Input_2_In;
                Result_Out = Result_Out1;
            }

            public void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
            {
                bool Result_Out1;
                Result_Out1 = Input_In > Input_2_In;
                Result_Out = Result_Out1;
            }

        }
    }
}
