/*
 * Provides the everyday string operations as static methods that each return their result through
 * out parameters, mostly by forwarding to System.String, System.Web.HttpUtility or
 * VL.Lib.Primitive.StringExtensions. The only shared state is a StringSplitOptions value set once
 * by the static constructor and read by SplitToLines. Split_Count is the one method with its own
 * algorithm: it cuts fixed-size chunks into a spread builder held by the nested If_43_1 object and
 * then appends any shorter tail. Sequences are copied into arrays before the array-taking String
 * methods are called, and split results are turned back into spreads.
 */
namespace _CoreLibBasics_.Primitive.String
{
    [global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Holds the split option that SplitToLines uses when empty lines must be dropped. It is
        /// written only by the static constructor.
        /// </summary>
        private static global::System.StringSplitOptions ___slotJPzpsRy6k6P7LAg7DZqRHZ;

        static _Operations_()
        {
            // Parses the option from its name once, before any member of the class is used.
            ___slotJPzpsRy6k6P7LAg7DZqRHZ = VL.Core.CompilationHelper.DeserializeString<global::System.StringSplitOptions>("RemoveEmptyEntries");
        }
        
        /// <summary>
        /// String inequality compares characters ordinally rather than by reference. Two nulls
        /// count as equal, so they give false here.
        /// </summary>
        public static void NE(
            string Input_In,
            string Input_2_In,
            out bool Result_Out
            )
        {
            bool result = Input_In != Input_2_In;
            Result_Out = result;
            return;
        }
        
        public static void OperatorPlus(
            string Input_In,
            string Input_2_In,
            out string Output_Out
            )
        {
            string output = VL.Lib.Primitive.StringExtensions.Plus(Input_In, Input_2_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// This is ordinal, case-sensitive value equality. Null equals only null.
        /// </summary>
        public static void OperatorEquals(
            string Input_In,
            string Input_2_In,
            out bool Result_Out
            )
        {
            bool result = Input_In == Input_2_In;
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// The result is negative, zero or positive when the first string sorts before, equal to or
        /// after the second under the chosen comparison. A null string sorts before any non-null
        /// string.
        /// </summary>
        public static void Compare(
            string Input_In,
            string Input_2_In,
            global::System.StringComparison Comparison_Type_In,
            out int Result_Out
            )
        {
            int result = string.Compare(Input_In, Input_2_In, Comparison_Type_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// Compares at most Maximum_Count_In characters, starting at Index_In in the first string
        /// and Index_2_In in the second. For example, "abcX" from 0 and "zabcY" from 1 with a count
        /// of 3 both read "abc" and give 0.
        /// </summary>
        public static void Compare_Start_Count(
            string Input_In,
            int Index_In,
            string Input_2_In,
            int Index_2_In,
            int Maximum_Count_In,
            global::System.StringComparison Comparison_Type_In,
            out int Result_Out
            )
        {
            int result = string.Compare(Input_In, Index_In, Input_2_In, Index_2_In, Maximum_Count_In, Comparison_Type_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// The C# + operator treats a null operand as empty, so null plus "a" gives "a".
        /// </summary>
        public static void Concat(
            string Input_In,
            string Input_2_In,
            out string Output_Out
            )
        {
            string output = (Input_In + Input_2_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// string.Concat skips null entries and returns an empty string for an empty sequence.
        /// </summary>
        public static void Concat_Spectral(
            global::System.Collections.Generic.IEnumerable<string> Values_In,
            out string Result_Out
            )
        {
            string result = string.Concat(Values_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// The search is ordinal and case-sensitive. An empty Value_In always gives true.
        /// </summary>
        public static void Contains(
            string Input_In,
            string Value_In,
            out bool Result_Out
            )
        {
            bool result = Input_In.Contains(Value_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// Supplies the empty string, not null, as the default value for string.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static string CreateDefault()
        {
            return string.Empty;
        }
        
        public static void Empty(
            out string Empty_Out
            )
        {
            string emptyOut = string.Empty;
            Empty_Out = emptyOut;
            return;
        }
        
        public static void EndsWith(
            string Input_In,
            string Value_In,
            global::System.StringComparison Comparison_Type_In,
            out bool Result_Out
            )
        {
            bool result = Input_In.EndsWith(Value_In, Comparison_Type_In);
            Result_Out = result;
            return;
        }
        
        public static void Format<T>(
            string Format_In,
            T Input_In,
            T Input_2_In,
            T Input_3_In,
            T Input_4_In,
            out string Output_Out
            )
        {
            string output = VL.Lib.Primitive.StringExtensions.Format<T>(Format_In, Input_In, Input_2_In, Input_3_In, Input_4_In);
            Output_Out = output;
            return;
        }
        
        public static void FormatSequence<T>(
            string Format_In,
            global::System.Collections.Generic.IEnumerable<T> Inputs_In,
            out string Output_Out
            )
        {
            string output = VL.Lib.Primitive.StringExtensions.FormatSequence<T>(Format_In, Inputs_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Index_In must lie in 0..Length-1, or the indexer throws IndexOutOfRangeException.
        /// </summary>
        public static void GetChars(
            string Input_In,
            int Index_In,
            out char Chars_Out
            )
        {
            char charsOut = Input_In[Index_In];
            Chars_Out = charsOut;
            return;
        }
        
        /// <summary>
        /// Returns the zero-based position of the first match, or -1 if there is none. An empty
        /// Value_In matches at 0.
        /// </summary>
        public static void IndexOf(
            string Input_In,
            string Value_In,
            global::System.StringComparison Comparison_Type_In,
            out int Result_Out
            )
        {
            int resultOut = Input_In.IndexOf(Value_In, Comparison_Type_In);
            Result_Out = resultOut;
            return;
        }
        
        /// <summary>
        /// Searches only Count_In characters starting at Start_Index_In. For example, "banana" with
        /// 'a', start 2 and count 3 looks at "nan" and returns 3.
        /// </summary>
        public static void IndexOf_Char_Start_Count(
            string Input_In,
            char Value_In,
            int Start_Index_In,
            int Count_In,
            out int Result_Out
            )
        {
            int result = Input_In.IndexOf(Value_In, Start_Index_In, Count_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// Searches from Start_Index_In to the end; a start equal to Length returns -1 rather than
        /// throwing.
        /// </summary>
        public static void IndexOf_Char_Start(
            string Input_In,
            char Value_In,
            int Start_Index_In,
            out int Result_Out
            )
        {
            int result = Input_In.IndexOf(Value_In, Start_Index_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// Character search is ordinal and returns -1 when the character is absent.
        /// </summary>
        public static void IndexOf_Char(
            string Input_In,
            char Value_In,
            out int Result_Out
            )
        {
            int result = Input_In.IndexOf(Value_In);
            Result_Out = result;
            return;
        }
        
        public static void IndexOf_Start_Count(
            string Input_In,
            string Value_In,
            int Start_Index_In,
            int Count_In,
            global::System.StringComparison Comparison_Type_In,
            out int Result_Out
            )
        {
            int result = Input_In.IndexOf(Value_In, Start_Index_In, Count_In, Comparison_Type_In);
            Result_Out = result;
            return;
        }
        
        public static void IndexOf_Start(
            string Input_In,
            string Value_In,
            int Start_Index_In,
            global::System.StringComparison Comparison_Type_In,
            out int Result_Out
            )
        {
            int result = Input_In.IndexOf(Value_In, Start_Index_In, Comparison_Type_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// Start_Index_In may equal Length, in which case Value_In is appended at the end.
        /// </summary>
        public static void Insert(
            string Input_In,
            int Start_Index_In,
            string Value_In,
            out string Output_Out
            )
        {
            string output = Input_In.Insert(Start_Index_In, Value_In);
            Output_Out = output;
            return;
        }
        
        public static void IsNullOrEmpty(
            string Input_In,
            out bool Result_Out
            )
        {
            bool result = string.IsNullOrEmpty(Input_In);
            Result_Out = result;
            return;
        }
        
        public static void IsNullOrWhiteSpace(
            string Input_In,
            out bool Result_Out
            )
        {
            bool result = string.IsNullOrWhiteSpace(Input_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// Null values join as empty text. For example, separator "," over "a", null and "b" gives
        /// "a,,b".
        /// </summary>
        public static void Join(
            string Separator_In,
            global::System.Collections.Generic.IEnumerable<string> Values_In,
            out string Output_Out
            )
        {
            string output = string.Join(Separator_In, Values_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Returns the start of the last match, or -1 if there is none.
        /// </summary>
        public static void LastIndexOf(
            string Input_In,
            string Value_In,
            global::System.StringComparison Comparison_Type_In,
            out int Result_Out
            )
        {
            int resultOut = Input_In.LastIndexOf(Value_In, Comparison_Type_In);
            Result_Out = resultOut;
            return;
        }
        
        /// <summary>
        /// Searches backwards from Start_Index_In over Count_In characters toward the start. For
        /// example, in "banana" with 'a', start 4 and count 3, positions 4, 3 and 2 ("nan") are
        /// checked, and the result is 3.
        /// </summary>
        public static void LastIndexOf_Char_Start_Count(
            string Input_In,
            char Value_In,
            int Start_Index_In,
            int Count_In,
            out int Result_Out
            )
        {
            int result = Input_In.LastIndexOf(Value_In, Start_Index_In, Count_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// Scans backwards from Start_Index_In down to 0, so matches after the start index are
        /// ignored.
        /// </summary>
        public static void LastIndexOf_Char_Start(
            string Input_In,
            char Value_In,
            int Start_Index_In,
            out int Result_Out
            )
        {
            int result = Input_In.LastIndexOf(Value_In, Start_Index_In);
            Result_Out = result;
            return;
        }
        
        public static void LastIndexOf_Char(
            string Input_In,
            char Value_In,
            out int Result_Out
            )
        {
            int result = Input_In.LastIndexOf(Value_In);
            Result_Out = result;
            return;
        }
        
        public static void LastIndexOf_Start_Count(
            string Input_In,
            string Value_In,
            int Start_Index_In,
            int Count_In,
            global::System.StringComparison Comparison_Type_In,
            out int Result_Out
            )
        {
            int result = Input_In.LastIndexOf(Value_In, Start_Index_In, Count_In, Comparison_Type_In);
            Result_Out = result;
            return;
        }
        
        public static void LastIndexOf_Start(
            string Input_In,
            string Value_In,
            int Start_Index_In,
            global::System.StringComparison Comparison_Type_In,
            out int Result_Out
            )
        {
            int result = Input_In.LastIndexOf(Value_In, Start_Index_In, Comparison_Type_In);
            Result_Out = result;
            return;
        }
        
        public static void Length(
            string Input_In,
            out int Length_Out
            )
        {
            int lengthOut = Input_In.Length;
            Length_Out = lengthOut;
            return;
        }
        
        public static void NewLine(
            out string New_Line_Out
            )
        {
            string newLineOut = VL.Lib.Primitive.StringExtensions.NewLine;
            New_Line_Out = newLineOut;
            return;
        }
        
        /// <summary>
        /// Normalize with no argument uses Unicode Normalization Form C.
        /// </summary>
        public static void Normalize(
            string Input_In,
            out string Output_Out
            )
        {
            string output = Input_In.Normalize();
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Pads with spaces on the left up to Total_Width_In. A width not larger than the current
        /// length returns the input unchanged, and a negative width throws.
        /// </summary>
        public static void PadLeft(
            string Input_In,
            int Total_Width_In,
            out string Output_Out
            )
        {
            string output = Input_In.PadLeft(Total_Width_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// For example, "7" padded to width 3 with '0' gives "007".
        /// </summary>
        public static void PadLeft_Char(
            string Input_In,
            int Total_Width_In,
            char Padding_Char_In,
            out string Output_Out
            )
        {
            string output = Input_In.PadLeft(Total_Width_In, Padding_Char_In);
            Output_Out = output;
            return;
        }
        
        public static void PadRight(
            string Input_In,
            int Total_Width_In,
            out string Output_Out
            )
        {
            string output = Input_In.PadRight(Total_Width_In);
            Output_Out = output;
            return;
        }
        
        public static void PadRight_Char(
            string Input_In,
            int Total_Width_In,
            char Padding_Char_In,
            out string Output_Out
            )
        {
            string output = Input_In.PadRight(Total_Width_In, Padding_Char_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Uses the same StringExtensions.SurroundWith call as the SurroundWith method further
        /// down.
        /// </summary>
        public static void Quote(
            string Input_In,
            string Quote_In,
            out string Output_Out
            )
        {
            string output = VL.Lib.Primitive.StringExtensions.SurroundWith(Input_In, Quote_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Keeps only the characters before Start_Index_In. For example, "hello" from 2 gives "he".
        /// </summary>
        public static void Remove(
            string Input_In,
            int Start_Index_In,
            out string Output_Out
            )
        {
            string output = Input_In.Remove(Start_Index_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Drops Count_In characters from Start_Index_In onward. For example, "hello" with start 1
        /// and count 3 gives "ho".
        /// </summary>
        public static void Remove_Count(
            string Input_In,
            int Start_Index_In,
            int Count_In,
            out string Output_Out
            )
        {
            string output = Input_In.Remove(Start_Index_In, Count_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// String.Replace throws on an empty old value, so an empty Old_Value_In returns the input
        /// unchanged instead. A null New_Value_In removes every match.
        /// </summary>
        public static void Replace(
            string Input_In,
            string Old_Value_In,
            string New_Value_In,
            out string Output_Out
            )
        {
            string output = 
                Old_Value_In.Length > 0 
                    ? Input_In.Replace(Old_Value_In, New_Value_In)
                    : Input_In;
            Output_Out = output;
            return;
        }
        
        public static void Replace_Char(
            string Input_In,
            char Old_Char_In,
            char New_Char_In,
            out string Output_Out
            )
        {
            string output = Input_In.Replace(Old_Char_In, New_Char_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Holds the spread that Split_Count builds its chunks into. It follows the VLObject
        /// pattern: in an immutable context, changes produce copies, and in a mutable context the
        /// object is changed in place.
        /// </summary>
        [global::System.SerializableAttribute()]
        [VL.Core.ElementAttribute(TracingId = 349437u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UWd1iFO5ZF5PKPQxqmbTbW")]
        public class If_43_1 : VL.Core.VLObject, global::System.IDisposable
        {
            [VL.Core.ElementAttribute(TracingId = 349450u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JEiHNdNdRYrO3Rq00PveHG", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<string> @__splicer_JEiHNdNdRYrO3Rq00PveHG;
            
            public If_43_1(VL.Core.NodeContext __context__, global::System.UInt32 __identity__, VL.Lib.Collections.Spread<string> __splicer_JEiHNdNdRYrO3Rq00PveHG = default(VL.Lib.Collections.Spread<string>))
            : base(__context__, __identity__)
            {
                this.@__splicer_JEiHNdNdRYrO3Rq00PveHG = __splicer_JEiHNdNdRYrO3Rq00PveHG;
            }
            
            /// <summary>
            /// Rebuilds the object from a name-keyed value map. The spread field's value is taken
            /// through GetValueOrExisting and then handed to __WITH__.
            /// </summary>
            protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<string>>(values, "__splicer_JEiHNdNdRYrO3Rq00PveHG", ref this.@__splicer_JEiHNdNdRYrO3Rq00PveHG));
            }
            
            internal _CoreLibBasics_.Primitive.String._Operations_.If_43_1 __WITH__(VL.Lib.Collections.Spread<string> __splicer_JEiHNdNdRYrO3Rq00PveHG)
            {
                // In an immutable context the instance is never modified. Passing the same spread
                // reference returns this, and any other reference returns a new instance with the
                // same context and identity.
                if (base.__GetContext__().IsImmutable)
                {
                    if(object.ReferenceEquals(__splicer_JEiHNdNdRYrO3Rq00PveHG, this.@__splicer_JEiHNdNdRYrO3Rq00PveHG))
                    {
                        return this;
                    }
                    return new _CoreLibBasics_.Primitive.String._Operations_.If_43_1(base.__GetContext__(), base.__GetIdentity__(), @__splicer_JEiHNdNdRYrO3Rq00PveHG);
                }
                // In a mutable context the field is overwritten and the same instance is returned.
                this.@__splicer_JEiHNdNdRYrO3Rq00PveHG = __splicer_JEiHNdNdRYrO3Rq00PveHG;
                return this;
            }
            
            /// <summary>
            /// The object has no resources to release.
            /// </summary>
            public void Dispose() { }

            void global::System.IDisposable.Dispose()
            {
                // The explicit interface implementation makes the object's node context current
                // before calling the public Dispose.
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }
        
        /// <summary>
        /// Splits the input into consecutive chunks of Count_In characters, with a shorter final
        /// chunk for any leftover. A Count_In of zero or less skips the work and returns the
        /// default spread.
        /// </summary>
        public static void Split_Count(
            string Input_In,
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)]
            int Count_In,
            out VL.Lib.Collections.Spread<string> Substrings_Out
            )
        {
            VL.Lib.Collections.Spread<string> subStrings;
            
            if(Count_In>0)
            {
                var Splicer_ = new If_43_1(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>());
                
                int remainder;
                // DivRem gives the number of full chunks and the leftover length. For example, a
                // length of 10 with a count of 3 gives num 3 and remainder 1, so chunks start at
                // 0, 3 and 6, and a one-character tail starts at 9.
                var num = global::System.Math.DivRem(Input_In.Length, Count_In, out remainder);
                
                var currentPosition = 0;
                
                // The builder starts from the splicer's default spread, with a capacity hint of
                // 16.
                var chunkList = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>(Splicer_.@__splicer_JEiHNdNdRYrO3Rq00PveHG, 16);
                
                VL.Lib.Collections.Spread<string> Splicer_splicerOut;
                try
                {
                    for (int i = 0; i < num; i++)
                    {
                        var chunk = 
                            Input_In.Substring(currentPosition, Count_In);
                        
                        var startIndex = currentPosition + Count_In;
                        
                        chunkList.Add(chunk);
                        
                        currentPosition = startIndex;
                    }
                }
                finally
                {
                    // Commit sits in finally, so the builder is completed even if the loop exits
                    // through an exception.
                    Splicer_splicerOut = chunkList.Commit();
                }

                // After the loop, currentPosition equals num * Count_In. When the remainder is 0,
                // this Substring returns an empty string, which the check below keeps out of the
                // result.
                var remaining = Input_In.Substring(currentPosition, remainder);
                
                subStrings = Splicer_splicerOut;
                if (remainder > 0)
                {
                    // Adding the tail gives a new spread, which replaces subStrings; the committed
                    // chunk spread is passed in as the source.
                    _VL_Collections_.Collections.Spread._Operations_.Add<string>(
                        Splicer_splicerOut,
                        remaining,
                        out subStrings);
                }
            }
            else
            {
                // A non-positive count yields the default spread rather than throwing.
                subStrings = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
            }
            Substrings_Out = subStrings;
        }

        /// <summary>
        /// Turns the single separator into a string array through ToArray, so the array-taking
        /// Split overload can be used. The resulting array is then copied into a spread.
        /// </summary>
        public static void Split_String(
            string Input_In,
            string Separator_In,
            global::System.StringSplitOptions Options_In,
            out VL.Lib.Collections.Spread<string> Output_Out
            )
        {
            string[] _;
            
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.ToArray<string>(Separator_In, out _);
            
            VL.Lib.Collections.Spread<string> output;
            
            _VL_Collections_.Collections.Spread._Operations_.FromSequence<string>(Input_In.Split(_, Options_In), out output);
            
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// The separator sequence is copied into an array before splitting. The type constraint
        /// lets any IEnumerable&lt;string&gt; be passed without boxing it to the interface.
        /// </summary>
        public static void Split_Strings<T>(
            string Input_In,
            T Separators_In,
            global::System.StringSplitOptions Options_In,
            out VL.Lib.Collections.Spread<string> Output_Out
            )
        where T: global::System.Collections.Generic.IEnumerable<string>
        {
            string[] @__;
            
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.FromSequence<string>(Separators_In, out @__);
            
            VL.Lib.Collections.Spread<string> output;
            
            _VL_Collections_.Collections.Spread._Operations_.FromSequence<string>(Input_In.Split(@__, Options_In), out output);
            
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Value_In must not be null. An empty Value_In always gives true.
        /// </summary>
        public static void StartsWith(
            string Input_In,
            string Value_In,
            global::System.StringComparison Comparison_Type_In,
            out bool Result_Out
            )
        {
            bool result = Input_In.StartsWith(Value_In, Comparison_Type_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// A Start_Index_In equal to Length gives an empty string, and a larger one throws.
        /// </summary>
        public static void Substring(
            string Input_In,
            int Start_Index_In,
            out string Output_Out
            )
        {
            string output = Input_In.Substring(Start_Index_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Returns Length_In characters starting at Start_Index_In. For example, "hello" with start
        /// 1 and length 3 gives "ell".
        /// </summary>
        public static void Substring_Length(
            string Input_In,
            int Start_Index_In,
            int Length_In,
            out string Output_Out
            )
        {
            string output = Input_In.Substring(Start_Index_In, Length_In);
            Output_Out = output;
            return;
        }
        
        public static void SurroundWith(
            string Input_In,
            string Quotes_In,
            out string Output_Out
            )
        {
            string output = VL.Lib.Primitive.StringExtensions.SurroundWith(Input_In, Quotes_In);
            Output_Out = output;
            return;
        }
        
        public static void SurroundWith_Char(
            string Input_In,
            char Quotes_In,
            out string Output_Out
            )
        {
            string output = VL.Lib.Primitive.StringExtensions.SurroundWith(Input_In, Quotes_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Uses invariant culture, so the result does not depend on the current thread culture.
        /// </summary>
        public static void ToLower(
            string Input_In,
            out string Output_Out
            )
        {
            string output = Input_In.ToLowerInvariant();
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Uses invariant culture, like ToLower.
        /// </summary>
        public static void ToUpper(
            string Input_In,
            out string Output_Out
            )
        {
            string output = Input_In.ToUpperInvariant();
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// With no arguments, Trim removes leading and trailing white space as defined by
        /// char.IsWhiteSpace.
        /// </summary>
        public static void Trim(
            string Input_In,
            out string Output_Out
            )
        {
            string output = Input_In.Trim();
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// The single character is turned into an array through ToArray, so only that character is
        /// stripped from both ends.
        /// </summary>
        public static void Trim_Char(
            string Input_In,
            char Trim_Char_In,
            out string Output_Out
            )
        {
            char[] _;
            
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.ToArray<char>(Trim_Char_In, out _);
            
            string output = Input_In.Trim(_);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// The sequence is copied into an array first. An empty sequence gives an empty array, and
        /// Trim then removes white space instead.
        /// </summary>
        public static void Trim_Chars<T>(
            string Input_In,
            T Trim_Chars_In,
            out string Output_Out
            )
        where T: global::System.Collections.Generic.IEnumerable<char>
        {
            char[] @_;
            
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.FromSequence<char>(Trim_Chars_In, out @_);
            
            string output = Input_In.Trim(@_);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Strips only trailing occurrences of the one character; leading ones stay.
        /// </summary>
        public static void TrimEnd_Char(
            string Input_In,
            char Trim_Char_In,
            out string Output_Out
            )
        {
            char[] _;
            
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.ToArray<char>(Trim_Char_In, out _);
            
            string output = Input_In.TrimEnd(_);
            Output_Out = output;
            return;
        }
        
        public static void TrimEnd_Chars<T>(
            string Input_In,
            T Trim_Chars_In,
            out string Output_Out
            )
        where T: global::System.Collections.Generic.IEnumerable<char>
        {
            char[] @_;
            
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.FromSequence<char>(Trim_Chars_In, out @_);
            
            string output = Input_In.TrimEnd(@_);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Strips only leading occurrences of the one character; trailing ones stay.
        /// </summary>
        public static void TrimStart_Char(
            string Input_In,
            char Trim_Char_In,
            out string Output_Out
            )
        {
            char[] _;
            
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.ToArray<char>(Trim_Char_In, out _);
            
            string output = Input_In.TrimStart(_);
            Output_Out = output;
            return;
        }
        
        public static void TrimStart_Chars<T>(
            string Input_In,
            T Trim_Chars_In,
            out string Output_Out
            )
        where T: global::System.Collections.Generic.IEnumerable<char>
        {
            char[] @_;
            
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.FromSequence<char>(Trim_Chars_In, out @_);
            
            string output = Input_In.TrimStart(@_);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Splits the input into lines using three separators: two single characters parsed from
        /// hex text, plus their two-character concatenation. Remove_Empty_Lines_In chooses between
        /// None and the option stored by the static constructor.
        /// </summary>
        public static void SplitToLines(
            string Input_In,
            bool Remove_Empty_Lines_In,
            out VL.Lib.Collections.Spread<string> Output_Out
            )
        {
            global::System.StringSplitOptions removeEmptyEntries = ___slotJPzpsRy6k6P7LAg7DZqRHZ;
            var hex = "0D";
            var hex2 = "0A";
            
            char result2;
            VL.Lib.Primitive.IntegerConversions.TryParseHex(hex, out result2);
            
            var str2 = char.ToString(result2);
            
            char result3;
            VL.Lib.Primitive.IntegerConversions.TryParseHex(hex2, out result3);
            
            var str3 = char.ToString(result3);
            
            var str4 = VL.Lib.Primitive.StringExtensions.Plus(str2, str3);
            
            string[] @__;
            
            // The combined two-character separator is added first. String.Split tries separators
            // in array order at each position, so the pair is consumed as one break instead of
            // leaving an empty entry between its two characters.
            VL.Core.CompilerServices.CollectionBuilders.ArrayBuilder<string> @_ = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>(_VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.CreateDefault<string>(), 3);
            
            @_.Add(str4);
            
            @_.Add(str2);
            
            @_.Add(str3);
            
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Cons<string>(@_.Commit(), out @__);
            
            global::System.StringSplitOptions @____;
            
            var value = global::System.StringSplitOptions.None;
            
            // Switch_Boolean picks one of the two options based on Remove_Empty_Lines_In, and the
            // chosen option goes to Split below.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<global::System.StringSplitOptions>(
                Remove_Empty_Lines_In, 
                value, 
                removeEmptyEntries,
                out @____);
            
            VL.Lib.Collections.Spread<string> output;
            
            _VL_Collections_.Collections.Spread._Operations_.FromSequence<string>(Input_In.Split(@__, @____), out output);
            
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Every string, including null, counts as a successful parse and is passed through
        /// unchanged.
        /// </summary>
        public static void TryParse(
            string String_In,
            out string Value_Out,
            out bool Success_Out
            )
        {
            bool success = true;
            
            Value_Out = String_In;
            Success_Out = success;
            return;
        }
        
        /// <summary>
        /// Keeps only the entries that are not null, empty or white-space only, in their original
        /// order. The index argument of the predicate is ignored.
        /// </summary>
        public static void Clean(
            VL.Lib.Collections.Spread<string> Input_In,
            out VL.Lib.Collections.Spread<string> Output_Out
            )
        {
            VL.Core.NodeContext __nodeContext___0 = VL.Core.NodeContext.Current;
            
            VL.Lib.Collections.Spread<string> output;
            
            _VL_Collections_.Collections.Spread._Operations_.Where<string>(
                Input_In, 
                (string Arg_1_In_2, int Arg_2_In_3) => 
                {
                    // Each predicate call makes the node context captured on entry to Clean
                    // current for its duration, and the subscription is disposed afterwards.
                    using (VL.Core.NodeContext.CurrentSubscription subscription = __nodeContext___0.MakeCurrent())
                    {
                        return !string.IsNullOrWhiteSpace(Arg_1_In_2);
                    }
                }, 
                out output);
            
            Output_Out = output;
            return;
        }
        
        public static void CR(
            out string CR_Out
            )
        {
            string cROut = VL.Lib.Primitive.StringExtensions.CR;
            CR_Out = cROut;
            return;
        }
        
        public static void CRLF(
            out string CRLF_Out
            )
        {
            string cRLFOut = VL.Lib.Primitive.StringExtensions.CRLF;
            CRLF_Out = cRLFOut;
            return;
        }
        
        public static void LF(
            out string LF_Out
            )
        {
            string lFOut = VL.Lib.Primitive.StringExtensions.LF;
            LF_Out = lFOut;
            return;
        }
        
        public static void Tab(
            out string Tab_Out
            )
        {
            string tabOut = VL.Lib.Primitive.StringExtensions.Tab;
            Tab_Out = tabOut;
            return;
        }
        
        /// <summary>
        /// HttpUtility.UrlEncode writes spaces as '+' and percent-encodes other reserved characters
        /// from their UTF-8 bytes. A null input gives null.
        /// </summary>
        public static void UrlEncode(
            string Input_In,
            out string Output_Out
            )
        {
            string output = global::System.Web.HttpUtility.UrlEncode(Input_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Reverses UrlEncode: '+' becomes a space and percent sequences are decoded as UTF-8.
        /// </summary>
        public static void UrlDecode(
            string Input_In,
            out string Output_Out
            )
        {
            string output = global::System.Web.HttpUtility.UrlDecode(Input_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Replaces the characters that are special in HTML, such as '&lt;', '&gt;', '&amp;' and
        /// quotes, with character references.
        /// </summary>
        public static void HtmlEncode(
            string Input_In,
            out string Output_Out
            )
        {
            string output = global::System.Web.HttpUtility.HtmlEncode(Input_In);
            Output_Out = output;
            return;
        }
        
        public static void HtmlDecode(
            string Input_In,
            out string Output_Out
            )
        {
            string output = global::System.Web.HttpUtility.HtmlDecode(Input_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Encodes the characters that matter inside an attribute value, such as quotes and
        /// '&amp;', and leaves most others as they are.
        /// </summary>
        public static void HtmlAttributeEncode(
            string Input_In,
            out string Output_Out
            )
        {
            string output = global::System.Web.HttpUtility.HtmlAttributeEncode(Input_In);
            Output_Out = output;
            return;
        }
    }
}
