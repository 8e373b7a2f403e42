using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using static VL.Lib.Collections.Spread.SpreadGenerators;

namespace _VL_Collections_.Collections.Spread
{
	/// <summary>
	/// Create a Linear Spread of Count values over Width around Center. Align defines whether the first or last or both sides have to border the range.
	/// </summary>
	[System.SerializableAttribute]
	[ElementAttribute(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", Name = "LinearSpread")]
	public class LinearSpread_P : VLObject, IDisposable
	{
		public (Single Center, Single Width, LinearSpreadAlignment Alignment, Single Phase, Int32 Count)? __input__;
		public VL.Lib.Collections.Spread<Single> __output__;
		
		public LinearSpread_P(NodeContext __context__, uint __identity__, (Single Center, Single Width, LinearSpreadAlignment Alignment, Single Phase, Int32 Count)? __input__ = default, VL.Lib.Collections.Spread<Single> __output__ = default) : base(__context__, __identity__)
		{
			this.__input__ = __input__;
			this.__output__ = __output__;
		}
		
		/// <summary>
		/// Immutable means copy on change, mutable means overwrite in place.
		/// </summary>
		internal LinearSpread_P __WITH__((Single Center, Single Width, LinearSpreadAlignment Alignment, Single Phase, Int32 Count)? __input__, VL.Lib.Collections.Spread<Single> __output__)
		{
			if (__GetContext__().IsImmutable)
			{
				if (Equals(__input__, this.__input__) && __output__ == this.__output__)
					return this;
				return new LinearSpread_P(__GetContext__(), __GetIdentity__(), __input__, __output__);
			}
			this.__input__ = __input__;
			this.__output__ = __output__;
			return this;
		}
		
		[CreateNew]
		public static LinearSpread_P Create(NodeContext Node_Context)
		{
			return new LinearSpread_P(Node_Context, VL.Core.VLObject.NewIdentity());
		}
		
		/// <summary>
		/// Makes the spread again only when one of the inputs changes; otherwise the previous spread is passed on.
		/// </summary>
		public LinearSpread_P Update([SerializedDefaultValue("0", false)] Single Center_In, [SerializedDefaultValue("1", false)] Single Width_In, [SerializedDefaultValue("Centered", false)] LinearSpreadAlignment Alignment_In, Single Phase_In, [SerializedDefaultValue("1", false)] Int32 Count_In, out VL.Lib.Collections.Spread<Single> Output_Out)
		{
			var input = (Center_In, Width_In, Alignment_In, Phase_In, Count_In);
			var output = __output__;
			if (output == null || !Equals(__input__, input))
				_VL_Collections_.Collections.Spread.Advanced._Operations_.CreateLinearSpread(Center_In, Width_In, Alignment_In, Phase_In, Count_In, out output);
			Output_Out = output;
			return __WITH__(input, output);
		}
		
		[CreateDefault]
		public static LinearSpread_P CreateDefault()
		{
			return new LinearSpread_P(NodeContext.Current, VL.Core.VLObject.NewIdentity());
		}
		
		public void Dispose()
		{
		}
	}
}
