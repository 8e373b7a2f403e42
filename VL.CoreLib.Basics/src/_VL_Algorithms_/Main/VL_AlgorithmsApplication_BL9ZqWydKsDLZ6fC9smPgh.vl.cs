/*
 * Defines an application type with no state, a ConnectAll operation and a stateful experimental
 * variant of it, which both find pairs of items in a sequence that lie closer together than a
 * threshold. Both versions first copy the input into a spread. They then compare each item at
 * position i with each item at position i + step or later, and a struct witness supplies the
 * distance measure for T. With step 1, each unordered pair is tested once and no item is paired
 * with itself. ConnectAll appends each match to five builders and returns them as spreads. The
 * experimental class keeps two builders in fields, clears them on every Update and compares
 * squared distances.
 */
namespace _VL_Algorithms_.Main
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Collections.Immutable;
	
	/// <summary>
	/// Has no fields, so every creation and With path returns or wraps the same empty object.
	/// </summary>
	[System.Serializable]
	[VL.Core.ElementAttribute(TracingId = 107189u, DocumentId = "FfNIU8JmRhkMDjmmr5sTAB", PersistentId = "BL9ZqWydKsDLZ6fC9smPgh")]
	public class VL_AlgorithmsApplication_BL9ZqWydKsDLZ6fC9smPgh : VL.Core.VLObject, System.IDisposable
	{
		
		public VL_AlgorithmsApplication_BL9ZqWydKsDLZ6fC9smPgh(VL.Core.NodeContext __context__, uint __identity__) : 
				base(__context__, __identity__)
		{
		}
		
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			// Ignores the incoming values because the type has no fields to update.
			return __WITH__();
		}
		
		internal VL_AlgorithmsApplication_BL9ZqWydKsDLZ6fC9smPgh __WITH__()
		{
			var c = base.__GetContext__();
			var __is_immutable__ = c.IsImmutable;
			return this;
		}
		
		[VL.Core.CompilerServices.CreateNewAttribute()]
		public static VL_AlgorithmsApplication_BL9ZqWydKsDLZ6fC9smPgh Create(VL.Core.NodeContext Node_Context)
		{
			// Uses the supplied node context and a fresh identity, whereas CreateDefault falls
			// back to NodeContext.Current.
			var c = new VL_AlgorithmsApplication_BL9ZqWydKsDLZ6fC9smPgh(Node_Context, VL.Core.VLObject.NewIdentity());
			return c.__Create__(Node_Context); // Avoid inlining (might be invoked via reflection)
		}
		
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE0161:Convert to file-scoped namespace", Justification="Generated file")]
		public VL_AlgorithmsApplication_BL9ZqWydKsDLZ6fC9smPgh __Create__(VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when the stack is nearly exhausted,
			// rather than letting deeply nested creation overflow it.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			return this;
		}
		
		public VL_AlgorithmsApplication_BL9ZqWydKsDLZ6fC9smPgh Update()
		{
			return this;
		}
		
		[VL.Core.CompilerServices.CreateDefaultAttribute()]
		public static VL_AlgorithmsApplication_BL9ZqWydKsDLZ6fC9smPgh CreateDefault()
		{
			var c = new VL_AlgorithmsApplication_BL9ZqWydKsDLZ6fC9smPgh(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
			return c.__CreateDefault__(); // Avoid inlining (might be invoked via reflection)
		}
		
		public VL_AlgorithmsApplication_BL9ZqWydKsDLZ6fC9smPgh __CreateDefault__()
		{
			return this;
		}
		
		public void Dispose()
		{
		}
		
		void System.IDisposable.Dispose()
		{
			// Makes this object's node context current before calling the public Dispose, so
			// disposal runs under the context the object was created with.
			base.__GetContext__().MakeCurrent();
			Dispose();
		}
	}
}
namespace _VL_Algorithms_.Math
{
	using System;
	using VL.Lang;
	using System.Linq;
	using System.Collections.Generic;
	using System.Collections.Immutable;
	
	[VL.Core.ElementAttribute(TracingId = 103827u, DocumentId = "FfNIU8JmRhkMDjmmr5sTAB")]
	public static class _Operations_
	{
		/// <summary>
		/// Returns five spreads that are aligned by position: entry k of each describes one
		/// matching pair, giving its From item, its To item, their distance and both input indices.
		/// Example with items a, b, c: the pairs tested are (0,1), (0,2) and (1,2). If only a and c
		/// are closer than Threshold_In, each output holds one entry: a, c, their distance, 0 and
		/// 2. Input with zero or one item tests no pairs and yields empty spreads.
		/// </summary>
		public static void ConnectAll<T2, T, TWitness>(T2 Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.25", false)] float Threshold_In, out VL.Lib.Collections.Spread<T> From_Out, out VL.Lib.Collections.Spread<T> To_Out, out VL.Lib.Collections.Spread<float> Distance_Out, out VL.Lib.Collections.Spread<int> From_Index_Out, out VL.Lib.Collections.Spread<int> To_Index_Out)
			where T2 : System.Collections.Generic.IEnumerable<T>
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveDistance<T>
		{
			// The witness is a struct, so default gives a usable instance without a constructor
			// call, and its Distance method defines what counts as close for T.
			var f_IAdaptiveDistance = default(TWitness);
			// Offset from an item to its first partner; a value of 1 skips self-comparison and
			// pairs that an earlier item already tested.
			var step = 1;
			VL.Lib.Collections.Spread<T> input = default;
			// Copies the sequence into a spread so that it can be counted and read by index in the
			// inner loop.
			_VL_Collections_.Collections.Spread._Operations_.FromSequence<T>(Input_In, out input);
			VL.Lib.Collections.SpreadBuilder<T> builder_From = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<T>();
			VL.Lib.Collections.SpreadBuilder<T> builder_To = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<T>();
			int count;
			_VL_Collections_.Collections.Spread._Operations_.Count<T>(input, out count);
			VL.Lib.Collections.SpreadBuilder<T> builder_From_ = builder_From;
			VL.Lib.Collections.SpreadBuilder<T> builder_To_ = builder_To;
			VL.Lib.Collections.SpreadBuilder<float> builder_Distance = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<float>();
			VL.Lib.Collections.SpreadBuilder<int> builder_From_Index = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<int>();
			VL.Lib.Collections.SpreadBuilder<int> builder_To_Index = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<int>();
			var outerIndex = 0;
			global::_CoreLibBasics_.Math.Adaptive.IAdaptiveDistance<T> f_IAdaptiveDistance_0;
			// Converting the struct to an interface-typed variable boxes it once, and every
			// Distance call goes through that boxed copy.
			f_IAdaptiveDistance_0 = f_IAdaptiveDistance;
			global::VL.Lib.Collections.SpreadBuilder<T> builder_From_0;
			global::VL.Lib.Collections.Spread<T> From_Out_2;
			global::VL.Lib.Collections.SpreadBuilder<T> builder_To_0;
			global::VL.Lib.Collections.Spread<T> To_Out_2;
			global::VL.Lib.Collections.SpreadBuilder<float> builder_Distance_0;
			global::VL.Lib.Collections.Spread<float> Distance_Out_2;
			global::VL.Lib.Collections.SpreadBuilder<int> builder_From_Index_0;
			global::VL.Lib.Collections.Spread<int> From_Index_Out_2;
			global::VL.Lib.Collections.SpreadBuilder<int> builder_To_Index_0;
			global::VL.Lib.Collections.Spread<int> To_Index_Out_2;
			{
				var colOutput = VL.Core.CompilerServices.CollectionExtensions.AsSpan(input);
				for (int i = 0; i < colOutput.Length; i++)
				{
					T __In = colOutput[i];
					// outerIndex advances together with i and supplies the From index that is
					// recorded for matches.
					int i_0 = outerIndex;
					// Counts the later items. For count 5 and i_0 = 1 it gives 5 - 1 - 1 = 3, so
					// the partners are at indices 2, 3 and 4. For the last item it gives 0.
					int innerLoop = count-i_0-step;
					global::VL.Lib.Collections.SpreadBuilder<T> builder_From_1 = builder_From_;
					global::VL.Lib.Collections.SpreadBuilder<T> builder_To_1 = builder_To_;
					global::VL.Lib.Collections.SpreadBuilder<float> builder_Distance_1 = builder_Distance;
					global::VL.Lib.Collections.SpreadBuilder<int> builder_From_Index_1 = builder_From_Index;
					global::VL.Lib.Collections.SpreadBuilder<int> builder_To_Index_1 = builder_To_Index;
					for (int i_1 = 0; i_1 < innerLoop; i_1 ++)
					{
						int runIndex = i_1;
						// Runs from i_0 + 1 up to count - 1, so GetItem is only asked for
						// positions inside the input.
						int __index = i_0+step+runIndex;
						T __In_0;
						_VL_Collections_.Collections.Spread._Operations_.GetItem<T>(input, __index, out __In_0);
						float distance;
						f_IAdaptiveDistance_0.Distance(__In, __In_0, out distance);
						global::VL.Lib.Collections.SpreadBuilder<T> builder_From_2;
						global::VL.Lib.Collections.SpreadBuilder<T> builder_To_2;
						global::VL.Lib.Collections.SpreadBuilder<float> builder_Distance_2;
						global::VL.Lib.Collections.SpreadBuilder<int> builder_From_Index_2;
						global::VL.Lib.Collections.SpreadBuilder<int> builder_To_Index_2;
						// Uses strict less-than, so a pair lying exactly at the threshold is
						// excluded, and a NaN distance fails the test as well.
						if (distance < Threshold_In)
						{
							VL.Lib.Collections.SpreadBuilder<T> builder_From_3;
							// A match appends to all five builders, which keeps the five outputs
							// aligned entry by entry.
							_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add<T>(builder_From_1, __In, out builder_From_3);
							builder_From_2 = builder_From_3;
							VL.Lib.Collections.SpreadBuilder<T> builder_To_3;
							_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add<T>(builder_To_1, __In_0, out builder_To_3);
							builder_To_2 = builder_To_3;
							VL.Lib.Collections.SpreadBuilder<float> builder_Distance_3;
							_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add<float>(builder_Distance_1, distance, out builder_Distance_3);
							builder_Distance_2 = builder_Distance_3;
							VL.Lib.Collections.SpreadBuilder<int> builder_From_Index_3;
							_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add<int>(builder_From_Index_1, i_0, out builder_From_Index_3);
							builder_From_Index_2 = builder_From_Index_3;
							VL.Lib.Collections.SpreadBuilder<int> builder_To_Index_3;
							_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add<int>(builder_To_Index_1, __index, out builder_To_Index_3);
							builder_To_Index_2 = builder_To_Index_3;
						}
						else
						{
							// No match: every builder passes through unchanged.
							builder_From_2 = builder_From_1;
							builder_To_2 = builder_To_1;
							builder_Distance_2 = builder_Distance_1;
							builder_From_Index_2 = builder_From_Index_1;
							builder_To_Index_2 = builder_To_Index_1;
						}
						// Add returns its builder through an out parameter, so the loop variables
						// are replaced after every inner step to carry the latest builders
						// forward.
						builder_From_1 = builder_From_2;
						builder_To_1 = builder_To_2;
						builder_Distance_1 = builder_Distance_2;
						builder_From_Index_1 = builder_From_Index_2;
						builder_To_Index_1 = builder_To_Index_2;
					}
					// Writes the inner results back, so that the next outer item keeps appending
					// to the same builders.
					builder_From_ = builder_From_1;
					builder_To_ = builder_To_1;
					builder_Distance = builder_Distance_1;
					builder_From_Index = builder_From_Index_1;
					builder_To_Index = builder_To_Index_1;
					++outerIndex;
				}
				// Converts each builder into its output spread only once, after all pairs have
				// been tested.
				_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<T>(builder_From_, out builder_From_0, out From_Out_2);
				_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<T>(builder_To_, out builder_To_0, out To_Out_2);
				_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<float>(builder_Distance, out builder_Distance_0, out Distance_Out_2);
				_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<int>(builder_From_Index, out builder_From_Index_0, out From_Index_Out_2);
				_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.ToSpread<int>(builder_To_Index, out builder_To_Index_0, out To_Index_Out_2);
			}
			From_Out = From_Out_2;
			To_Out = To_Out_2;
			Distance_Out = Distance_Out_2;
			From_Index_Out = From_Index_Out_2;
			To_Index_Out = To_Index_Out_2;
		}
	}
}
namespace _VL_Algorithms_.Math.Experimental
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Collections.Immutable;
	
	/// <summary>
	/// Keeps its start and end builders in fields across calls, so Update reuses and refills them
	/// rather than creating new builders each time, and it returns builders instead of spreads.
	/// </summary>
	[System.Serializable]
	[VL.Core.ElementAttribute(TracingId = 106054u, DocumentId = "FfNIU8JmRhkMDjmmr5sTAB", PersistentId = "S86pZNx4rdnMBTYotv02VI")]
	public class ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI<T> : VL.Core.VLObject, System.IDisposable
	{
		/// <summary>
		/// Holds the step offset that Update reads; the static constructor sets it to 1. As a
		/// static field of a generic class, it exists once for each closed T and all instances of
		/// that T share it.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 106062u, DocumentId = "FfNIU8JmRhkMDjmmr5sTAB", PersistentId = "OKVaJvl3Px8MXhG24z8sAD")]
		public static int __slot_OKVaJvl3Px8MXhG24z8sAD;
		
		/// <summary>
		/// Builder for the first item of each matching pair; Update returns it as Start_Out after
		/// clearing it.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 106736u, DocumentId = "FfNIU8JmRhkMDjmmr5sTAB", PersistentId = "FuHrDLK5CzrNumulbUQ1c1")]
		public VL.Lib.Collections.SpreadBuilder<T> A;
		
		/// <summary>
		/// Builder for the partner item of each pair; Update returns it as End_Out after clearing
		/// it.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 106747u, DocumentId = "FfNIU8JmRhkMDjmmr5sTAB", PersistentId = "H5V6xwdiDVeOWV9XnyEVgB")]
		public VL.Lib.Collections.SpreadBuilder<T> B;
		
		public ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.SpreadBuilder<T> A = default, VL.Lib.Collections.SpreadBuilder<T> B = default) : 
				base(__context__, __identity__)
		{
			this.A = A;
			this.B = B;
		}
		
		/// <summary>
		/// Takes each field from values when the key is present and otherwise keeps the current
		/// value, then routes both through __WITH__.
		/// </summary>
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.SpreadBuilder<T>>(values, "A", ref A), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.SpreadBuilder<T>>(values, "B", ref B));
		}
		
		/// <summary>
		/// In an immutable context it returns this when both builders are the same objects, and
		/// otherwise a new instance with the same context and identity. In a mutable context it
		/// overwrites the fields in place and returns this.
		/// </summary>
		internal ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI<T> __WITH__(VL.Lib.Collections.SpreadBuilder<T> A, VL.Lib.Collections.SpreadBuilder<T> B)
		{
			var c = base.__GetContext__();
			var __is_immutable__ = c.IsImmutable;
			if (__is_immutable__)
			{
				if (object.ReferenceEquals((this.A), A) && object.ReferenceEquals((this.B), B))
				{
					return this;
				}
				return new ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI<T>(base.__GetContext__(), base.__GetIdentity__(), A, B);
			}
			this.A = A;
			this.B = B;
			return this;
		}
		
		[VL.Core.CompilerServices.CreateNewAttribute()]
		public static ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI<T> Create(VL.Core.NodeContext Node_Context)
		{
			var c = new ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default, default);
			return c.__Create__(Node_Context); // Avoid inlining (might be invoked via reflection)
		}
		
		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Style", "IDE0161:Convert to file-scoped namespace", Justification="Generated file")]
		public ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI<T> __Create__(VL.Core.NodeContext Node_Context)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			// Gives a new instance its own empty builders, so A and B hold real builders rather
			// than defaults before the first Update.
			var startBuilder = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<T>();
			var endBuilder = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<T>();
			return __WITH__(startBuilder, endBuilder);
		}
		
		/// <summary>
		/// Start_Out and End_Out are the builders obtained by clearing A and B at the start of the
		/// call. The instance itself is returned, so callers can keep chaining it.
		/// </summary>
		public ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI<T> Update<T2, TWitness>(T2 Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.5", false)] float Treshold_In, out VL.Lib.Collections.SpreadBuilder<T> Start_Out, out VL.Lib.Collections.SpreadBuilder<T> End_Out)
			where T2 : System.Collections.Generic.IEnumerable<T>
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveDistanceSquared<T>
		{
			// Under a struct constraint, new TWitness() yields the zero-initialised value.
			// DistanceSquared is called on it directly, without the interface boxing that
			// ConnectAll uses.
			var f_IAdaptiveDistance = new TWitness();
			VL.Lib.Collections.SpreadBuilder<T> Start = A;
			VL.Lib.Collections.SpreadBuilder<T> End = B;
			// Reads the shared step, which is 1 unless the public static field has been
			// reassigned.
			int step = __slot_OKVaJvl3Px8MXhG24z8sAD;
			VL.Lib.Collections.Spread<T> input = default;
			_VL_Collections_.Collections.Spread._Operations_.FromSequence<T>(Input_In, out input);
			VL.Lib.Collections.SpreadBuilder<T> clearedStart;
			// Clears both builders before the loop, so that matches from an earlier Update are not
			// reported again.
			_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Clear<T>(Start, out clearedStart);
			VL.Lib.Collections.SpreadBuilder<T> clearedEnd;
			_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Clear<T>(End, out clearedEnd);
			int count;
			_VL_Collections_.Collections.Spread._Operations_.Count<T>(input, out count);
			float exponent = 2.0f;
			// Squaring the threshold lets each pair be tested without a square root. Example:
			// threshold 0.5 gives 0.25, and a distance of 0.4 squares to 0.16, so that pair
			// matches. A negative threshold squares to a positive value, so -0.5 acts like 0.5.
			float thresholdSquared = VL.Lib.Primitive.Float32Extensions.Pow(Treshold_In, exponent);
			VL.Lib.Collections.SpreadBuilder<T> Start_ = clearedStart;
			VL.Lib.Collections.SpreadBuilder<T> End_ = clearedEnd;
			var outerIndex = 0;
			{
				var colOutput = VL.Core.CompilerServices.CollectionExtensions.AsSpan(input);
				for (int i = 0; i < colOutput.Length; i++)
				{
					T item = colOutput[i];
					int r = outerIndex;
					// With step 1 and count 4, r = 0 checks 3 partners and r = 3 checks none.
					int innerLoop = count-r-step;
					for (int i_1 = 0; i_1 < innerLoop; i_1 ++)
					{
						int runIndex = i_1;
						int __index = r+step+runIndex;
						T item_0;
						_VL_Collections_.Collections.Spread._Operations_.GetItem<T>(input, __index, out item_0);
						float distanceSquared;
						f_IAdaptiveDistance.DistanceSquared(item, item_0, out distanceSquared);
						// Uses strict less-than, so a pair at exactly the threshold distance does
						// not match.
						if (distanceSquared < thresholdSquared)
						{
							VL.Lib.Collections.SpreadBuilder<T> addedStart;
							// Each match passes the item to the start builder and its partner to
							// the end builder in the same step.
							_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add<T>(Start_, item, out addedStart);
							VL.Lib.Collections.SpreadBuilder<T> addedEnd;
							_VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add<T>(End_, item_0, out addedEnd);
						}
					}
					++outerIndex;
				}
			}
			Start_Out = Start_;
			End_Out = End_;
			return this;
		}
		
		[VL.Core.CompilerServices.CreateDefaultAttribute()]
		public static ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI<T> CreateDefault()
		{
			// Same builder setup as Create, but it uses NodeContext.Current as the context.
			var c = new ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default, default);
			return c.__CreateDefault__(); // Avoid inlining (might be invoked via reflection)
		}
		
		public ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI<T> __CreateDefault__()
		{
			var startBuilder = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<T>();
			var endBuilder = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<T>();
			return __WITH__(startBuilder, endBuilder);
		}
		
		public void Dispose()
		{
		}
		
		void System.IDisposable.Dispose()
		{
			// Makes this node's context current before calling the public Dispose.
			base.__GetContext__().MakeCurrent();
			Dispose();
		}
		
		static ConnectAll_AllocationFree_S86pZNx4rdnMBTYotv02VI()
		{
			// Step 1 makes Update compare each item only with the items after it.
			__slot_OKVaJvl3Px8MXhG24z8sAD = 1;
		}
	}
}
