/*
 * Splits a stream of items into tokens with a function supplied by the caller. Update first
 * applies Reset and appends the new data to a buffer that lives across calls. It then calls the
 * tokenize function on the whole buffer again and again, keeping each token it reports and
 * removing the items it says it used up from the front. The loop ends on a null result, on
 * Not_Found, when Continue is false or when nothing was consumed; that last case means the loop
 * always makes progress.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;
using _VL_Tokenizer_.IO.Tokenizer.Advanced;

namespace _VL_Tokenizer_.IO.Advanced
{
    /// <summary>
    /// Collects the incoming data in a buffer and cuts tokens off its front with the tokenize function, as many as it
    /// finds; the rest stays for the next data. Reset empties the buffer first.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "MRphnhx21MGPjqWD1DrR3L")]
    public class Tokenizer_MRphnhx21MGPjqWD1DrR3L<T> : VLObject, IDisposable
    {
        /// <summary>
        /// Holds the items of a token that is not complete yet until a later Update brings the
        /// rest.
        /// </summary>
        readonly SpreadBuilder<T> buffer = new SpreadBuilder<T>();

        public Tokenizer_MRphnhx21MGPjqWD1DrR3L(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Tokenizer_MRphnhx21MGPjqWD1DrR3L<T> Create(NodeContext Node_Context)
        {
            return new Tokenizer_MRphnhx21MGPjqWD1DrR3L<T>(Node_Context, VLObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Tokenizer_MRphnhx21MGPjqWD1DrR3L<T> CreateDefault()
        {
            return new Tokenizer_MRphnhx21MGPjqWD1DrR3L<T>(NodeContext.Current, VLObject.NewIdentity());
        }

        public Tokenizer_MRphnhx21MGPjqWD1DrR3L<T> Update<TInput, TOutput, TWitness>(TInput Data_In, bool Reset_In, Func<SpreadBuilder<T>, Result_C<TOutput>> Tokenize_In, out Spread<TOutput> Result_Out, out string Status_Out)
            where TInput : IEnumerable<T>
            where TWitness : struct
        {
            if (Reset_In)
                buffer.Clear();
            if (Data_In != null)
                buffer.AddRange(Data_In);
            var tokens = new SpreadBuilder<TOutput>();
            while (buffer.Count > 0)
            {
                var result = Tokenize_In(buffer);
                // A null result ends this call and consumes nothing.
                if (result == null)
                    break;
                // A result can carry a token and still end the loop, for example with Continue
                // false.
                if (result.Has_Value)
                    tokens.Add(result.Value);
                // Clamps the count to the buffer: with 5 items buffered, Consumed 8 removes 5, and
                // Consumed −1 removes nothing and ends the loop.
                var consumed = Math.Min(Math.Max(result.Consumed, 0), buffer.Count);
                if (consumed > 0)
                    buffer.RemoveRange(0, consumed);
                if (result.Not_Found || !result.Continue || consumed == 0)
                    break;
            }
            Result_Out = tokens.ToSpread();
            // Example: "2 tokens, 3 items waiting".
            Status_Out = $"{Result_Out.Count} tokens, {buffer.Count} items waiting";
            return this;
        }

        public void Dispose()
        {
            // Drops any items still waiting for the rest of their token.
            buffer.Clear();
        }
    }
}
