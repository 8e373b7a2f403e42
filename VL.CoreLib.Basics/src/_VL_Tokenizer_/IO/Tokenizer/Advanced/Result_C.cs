using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Tokenizer_.IO.Tokenizer.Advanced
{
    /// <summary>
    /// What one call of a tokenize function found in the buffer: the token (if it has one), how many leading items it
    /// used up, whether to go on looking, and whether nothing was found.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "Result_C")]
    public class Result_C<T> : VLObject
    {
        public T Value;
        public bool Has_Value;
        public int Consumed;
        public bool Continue;
        public bool Not_Found;

        public Result_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Result_C<T> Create(NodeContext Node_Context, T Value_In, bool Has_Value_In, int Consumed_In, bool Continue_In, bool Not_Found_In)
        {
            return new Result_C<T>(Node_Context, VLObject.NewIdentity())
            {
                Value = Value_In, Has_Value = Has_Value_In, Consumed = Consumed_In, Continue = Continue_In, Not_Found = Not_Found_In,
            };
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Result_C<T> CreateDefault()
        {
            return new Result_C<T>(NodeContext.Current, VLObject.NewIdentity()) { Not_Found = true };
        }
    }

    [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO")]
    public static class _Operations_
    {
        /// <summary>Where the marker first occurs in the buffer; an empty marker is never found.</summary>
        public static void Contains(SpreadBuilder<byte> Input_In, IEnumerable<byte> Marker_In, out bool Found_Out, out int Index_Out)
        {
            var marker = Marker_In?.ToArray() ?? Array.Empty<byte>();
            Found_Out = false;
            Index_Out = -1;
            if (marker.Length == 0)
                return;
            for (int i = 0; i + marker.Length <= Input_In.Count; i++)
            {
                int j = 0;
                while (j < marker.Length && Input_In[i + j] == marker[j])
                    j++;
                if (j == marker.Length)
                {
                    Found_Out = true;
                    Index_Out = i;
                    return;
                }
            }
        }
    }
}
