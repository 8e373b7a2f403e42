/*
 * Wraps runtime and base-library features as VL nodes. One node reads and sets a frame clock's
 * pacing as rates per second, and another captures the process id when it is created. Static
 * operation sets cover console output, GUIDs, default equality comparers, DateTimeOffset and a
 * bool-to-number switch. Both node classes follow one pattern: Create or CreateDefault builds an
 * instance with a fresh identity, works out the initial state and routes it through __WITH__.
 * __WITH__ either copies the object (immutable context) or overwrites the field (mutable context).
 * The static operations mostly pass their inputs to the matching .NET member and return the result
 * through an out parameter.
 */
#pragma warning disable 109
namespace _CoreLibBasics_.System.Application {
	[global::System.Serializable]
	[global::VL.Core.ElementAttribute(TracingId = 362200u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FTrgnFXaV2fQak1QZOwgTd")]
	public class MainLoop_FTrgnFXaV2fQak1QZOwgTd : global::VL.Core.VLObject, global::System.IDisposable {
		[global::VL.Core.ElementAttribute(TracingId = 362225u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MushmPYX3WpMFyTsc95IJk")]
		public static double __slot_MushmPYX3WpMFyTsc95IJk;
		[global::VL.Core.ElementAttribute(TracingId = 362236u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BV9apuh4pojNVMOAv61gEj")]
		public static double __slot_BV9apuh4pojNVMOAv61gEj;
		[global::VL.Core.ElementAttribute(TracingId = 362265u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FvJIPfXs371QAebX8gj09L")]
		public static double __slot_FvJIPfXs371QAebX8gj09L;


		
		[global::VL.Core.ElementAttribute(TracingId = 362205u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IsnNk3LSSygQcOgtEyWDIz", Name = "Frame Clock")]
		public global::VL.Lib.Animation.FrameClock Frame_Clock;
		
		/// <summary>
		/// Assigns the clock only. The default argument leaves Frame_Clock at its default until
		/// Create or CreateDefault supplies one through __WITH__.
		/// </summary>
		public MainLoop_FTrgnFXaV2fQak1QZOwgTd(global::VL.Core.NodeContext __context__, uint __identity__, global::VL.Lib.Animation.FrameClock Frame_Clock = default(global::VL.Lib.Animation.FrameClock))
			: base(__context__, __identity__)
		{
			this.Frame_Clock = Frame_Clock;
		}
		
		/// <summary>
		/// Looks up the "Frame_Clock" entry with GetValueOrExisting, passing the current field by
		/// ref, and hands the result to __WITH__ so the mutable/immutable rule applies.
		/// </summary>
		protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Animation.FrameClock>(values, "Frame_Clock", ref this.Frame_Clock));
		}
		
		internal MainLoop_FTrgnFXaV2fQak1QZOwgTd __WITH__(global::VL.Lib.Animation.FrameClock Frame_Clock)
		{
			// In an immutable context the object is never changed. The same instance comes back
			// when the clock reference is unchanged; otherwise a copy with the same context and
			// identity carries the new clock. In a mutable context the field is overwritten and
			// this is returned.
			if (base.__GetContext__().IsImmutable)
			{
				if (global::System.Object.ReferenceEquals(Frame_Clock, this.Frame_Clock))
				{
					return this;
				}
				return new MainLoop_FTrgnFXaV2fQak1QZOwgTd(base.__GetContext__(), base.__GetIdentity__(), Frame_Clock);
			}
			else
			{ this.Frame_Clock = Frame_Clock; return this;}
		}
		
		[global::VL.Core.CompilerServices.CreateNewAttribute]
		public static MainLoop_FTrgnFXaV2fQak1QZOwgTd Create(global::VL.Core.NodeContext Node_Context, global::VL.Lib.Animation.IFrameClock Input_In)
		{
			// NewIdentity gives the new node its own identity; the real initial clock is set in
			// __Create__.
			var xthis = new MainLoop_FTrgnFXaV2fQak1QZOwgTd(Node_Context, NewIdentity());
			return xthis.__Create__(Node_Context, Input_In);
		}
		
		public MainLoop_FTrgnFXaV2fQak1QZOwgTd __Create__(global::VL.Core.NodeContext Node_Context, global::VL.Lib.Animation.IFrameClock Input_In)
		{
			// Throws InsufficientExecutionStackException when the stack is nearly exhausted,
			// rather than letting deep construction overflow it.
			global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

			// A default clock is built first and passed to CastAs together with the incoming
			// IFrameClock. Only the FrameClock that CastAs yields is kept; the success flag in
			// _out3 is not read.
			var _out1 = _CoreLibBasics_.Animation.FrameClock.Advanced._Operations_.CreateDefault();
			global::VL.Lib.Animation.FrameClock _out2;
			bool _out3;
			_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs(Input_In, _out1, out _out2, out _out3);
			return __WITH__(_out2);
		}

		/// <summary>
		/// Reports the clock's pacing as rates. OneOver turns the desired time difference and the
		/// time increment into per-second values, so a DesiredTimeDifference of 0.02 gives
		/// Max_FPS_Out 50. The incremental flag passes through unchanged. Nothing is written, so
		/// this is returned in every context.
		/// </summary>
		public MainLoop_FTrgnFXaV2fQak1QZOwgTd Update(out double Max_FPS_Out, out bool Is_Incremental_Out, out double Incremental_FPS_Out) 
		{
			var _out1 = Frame_Clock.DesiredTimeDifference;
			var _out2 = Frame_Clock.IsIncremental;
			var _out3 = Frame_Clock.TimeIncrement;
			double _out4;
			_CoreLibBasics_.Math.Generic._Operations_.OneOver<double, __WITNESS__>(_out1, out _out4);
			bool _out5 = _out2;
			double _out6;
			_CoreLibBasics_.Math.Generic._Operations_.OneOver<double, __WITNESS__>(_out3, out _out6);
			Max_FPS_Out = _out4;
			Is_Incremental_Out = _out5;
			Incremental_FPS_Out = _out6;
			return this; 
		}
		
		/// <summary>
		/// Clamps the requested rate to at least the 0.5 slot, then stores its reciprocal as the
		/// desired time difference. For example, 60 gives Max(60, 0.5) = 60 and then 1/60 ≈ 0.0167,
		/// while 0.1 is raised to 0.5 and gives a period of 2. The float input widens to double for
		/// Max. Like the other setters, it writes to the clock directly and does not use __WITH__.
		/// </summary>
		public MainLoop_FTrgnFXaV2fQak1QZOwgTd SetFPS([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("60", false)] float Max_FPS_In) 
		{
			var _out1 = Max_FPS_In;
			var _out2 = __slot_BV9apuh4pojNVMOAv61gEj;
			var _out3 = Frame_Clock;
			double _out4;
			_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<double, __WITNESS__>(_out1, _out2, out _out4);
			double _out5;
			_CoreLibBasics_.Math.Generic._Operations_.OneOver<double, __WITNESS__>(_out4, out _out5);
			_out3.DesiredTimeDifference = _out5; return this; 
		}
		
		/// <summary>
		/// Writes the incoming value to the clock's WaitAccuracy, divided by the factor-1000 slot. A
		/// value of 2 is stored as 0.002.
		/// </summary>
		public MainLoop_FTrgnFXaV2fQak1QZOwgTd SetWaitAccuracy([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("2", false)] double Wait_Accuracy_In) 
		{
			var _out1 = Wait_Accuracy_In;
			// Double division by zero yields an infinity or NaN rather than an exception, so the
			// 1000 slot must stay non-zero for this value to be meaningful.
			Frame_Clock.WaitAccuracy = _out1 / __slot_MushmPYX3WpMFyTsc95IJk; return this; 
		}
		
		/// <summary>
		/// Inverse of SetWaitAccuracy: multiplies the clock's value by the same 1000 slot, so a
		/// stored 0.002 reads back as 2.
		/// </summary>
		public MainLoop_FTrgnFXaV2fQak1QZOwgTd GetWaitAccuracy(out double Wait_Accuracy_Out) 
		{
			var _out1 = Frame_Clock;
			var _out2 = __slot_MushmPYX3WpMFyTsc95IJk;
			var _out3 = _out1.WaitAccuracy * _out2;
			Wait_Accuracy_Out = _out3;
			return this; 
		}
		
		/// <summary>
		/// Writes the flag straight to the clock with no conversion and no clamp.
		/// </summary>
		public MainLoop_FTrgnFXaV2fQak1QZOwgTd SetIsIncremental(bool Is_Incremental_In) 
		{
			var _out1 = Is_Incremental_In;
			Frame_Clock.IsIncremental = _out1; return this; 
		}
		
		/// <summary>
		/// Follows the same clamp-then-reciprocal path as SetFPS, but uses the 2 slot as the floor
		/// and TimeIncrement as the target. For example, 60 gives 1/60 ≈ 0.0167, while 1 is raised
		/// to 2 and gives 0.5.
		/// </summary>
		public MainLoop_FTrgnFXaV2fQak1QZOwgTd SetIncrementalFPS([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("60", false)] double Incremental_FPS_In) 
		{
			var _out1 = Incremental_FPS_In;
			var _out2 = __slot_FvJIPfXs371QAebX8gj09L;
			var _out3 = Frame_Clock;
			double _out4;
			_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<double, __WITNESS__>(_out1, _out2, out _out4);
			double _out5;
			_CoreLibBasics_.Math.Generic._Operations_.OneOver<double, __WITNESS__>(_out4, out _out5);
			_out3.TimeIncrement = _out5; return this; 
		}

		/// <summary>
		/// Uses NodeContext.Current because no context is passed in. Frame_Clock is filled with a
		/// freshly created default clock instead of being left at default.
		/// </summary>
		[global::VL.Core.CompilerServices.CreateDefaultAttribute]
		public static MainLoop_FTrgnFXaV2fQak1QZOwgTd CreateDefault()
		{
			var xthis = new MainLoop_FTrgnFXaV2fQak1QZOwgTd(global::VL.Core.NodeContext.Current, NewIdentity());
			return xthis.__CreateDefault__();
		}
		
		public MainLoop_FTrgnFXaV2fQak1QZOwgTd __CreateDefault__()
		{
			return __WITH__(_CoreLibBasics_.Animation.FrameClock.Advanced._Operations_.CreateDefault());
		}
		
		public void Dispose()
		{
		}
		
		/// <summary>
		/// Makes the node's own context current before the public Dispose runs, so code there sees
		/// this node's context. The public Dispose has nothing to release.
		/// </summary>
		void global::System.IDisposable.Dispose()
		{
			base.__GetContext__().MakeCurrent();
			Dispose();
		}



		/// <summary>
		/// Runs once per type before first use, filling the shared slots: 1000 for the
		/// wait-accuracy scale, and 0.5 and 2 as the two FPS floors.
		/// </summary>
		static MainLoop_FTrgnFXaV2fQak1QZOwgTd()
		{
			__slot_MushmPYX3WpMFyTsc95IJk = 1000f;
			__slot_BV9apuh4pojNVMOAv61gEj = 0.5f;
			__slot_FvJIPfXs371QAebX8gj09L = 2f;
		}

		/// <summary>
		/// Supplies the one, divide and greater-than operations on double that the generic Max and
		/// OneOver helpers are constrained to. Divide is plain IEEE division, so a zero divisor
		/// yields an infinity instead of throwing.
		/// </summary>
		private struct __WITNESS__ : global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<double>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<double>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<double>
		{
			
			public void One(out double One_Out) 
			{
				var _out1 = global::VL.Lib.Primitive.Float64Extensions.One;
				One_Out = _out1; 
			}
			public void OperatorDivide(double Input_In, double Input_2_In, out double Output_Out) 
			{
				var _out1 = (Input_In / Input_2_In);
				Output_Out = _out1; 
			}
			public void OperatorGreater(double Input_In, double Input_2_In, out bool Result_Out) 
			{
				var _out1 = (Input_In > Input_2_In);
				Result_Out = _out1; 
			}
		}
    }
}
#pragma warning restore 109
#pragma warning disable 109
namespace _CoreLibBasics_.System.Application {
	[global::System.Serializable]
	[global::VL.Core.ElementAttribute(TracingId = 362343u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ez4hJCUcRAhMcvbODDpIMg")]
	public class PID_Ez4hJCUcRAhMcvbODDpIMg : global::VL.Core.VLObject, global::System.IDisposable {
		[global::VL.Core.ElementAttribute(TracingId = 362352u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Sz0v0bTXDLANAsiCU8YaDP")]
		public int __slot_Sz0v0bTXDLANAsiCU8YaDP;
		
		public PID_Ez4hJCUcRAhMcvbODDpIMg(global::VL.Core.NodeContext __context__, uint __identity__, int __slot_Sz0v0bTXDLANAsiCU8YaDP = default(int))
			: base(__context__, __identity__)
		{
			this.__slot_Sz0v0bTXDLANAsiCU8YaDP = __slot_Sz0v0bTXDLANAsiCU8YaDP;
		}

		protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "__slot_Sz0v0bTXDLANAsiCU8YaDP", ref this.__slot_Sz0v0bTXDLANAsiCU8YaDP));
		}

		/// <summary>
		/// Compares the ints by value. In an immutable context an equal id returns this, and a
		/// different one yields a copy with the same context and identity.
		/// </summary>
		internal PID_Ez4hJCUcRAhMcvbODDpIMg __WITH__(int __slot_Sz0v0bTXDLANAsiCU8YaDP)
		{
			if (base.__GetContext__().IsImmutable)
			{
				if (__slot_Sz0v0bTXDLANAsiCU8YaDP == this.__slot_Sz0v0bTXDLANAsiCU8YaDP)
				{
					return this;
				}
				return new PID_Ez4hJCUcRAhMcvbODDpIMg(base.__GetContext__(), base.__GetIdentity__(), __slot_Sz0v0bTXDLANAsiCU8YaDP);
			}
			else
			{ this.__slot_Sz0v0bTXDLANAsiCU8YaDP = __slot_Sz0v0bTXDLANAsiCU8YaDP; return this;}
		}

		[global::VL.Core.CompilerServices.CreateNewAttribute]
		public static PID_Ez4hJCUcRAhMcvbODDpIMg Create(global::VL.Core.NodeContext Node_Context)
		{
			var xthis = new PID_Ez4hJCUcRAhMcvbODDpIMg(Node_Context, NewIdentity());
			return xthis.__Create__(Node_Context);
		}

		public PID_Ez4hJCUcRAhMcvbODDpIMg __Create__(global::VL.Core.NodeContext Node_Context)
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

			// Process.GetCurrentProcess() is queried once here; this is the only path that puts a
			// real id into the slot.
			var _out1 = global::System.Diagnostics.Process.GetCurrentProcess().Id;
			return __WITH__(_out1);
		}

		public PID_Ez4hJCUcRAhMcvbODDpIMg Update(out int Id_Out) 
		{
			var _out1 = __slot_Sz0v0bTXDLANAsiCU8YaDP;
			Id_Out = _out1;
			return this; 
		}

		[global::VL.Core.CompilerServices.CreateDefaultAttribute]
		public static PID_Ez4hJCUcRAhMcvbODDpIMg CreateDefault()
		{
			var xthis = new PID_Ez4hJCUcRAhMcvbODDpIMg(global::VL.Core.NodeContext.Current, NewIdentity());
			return xthis.__CreateDefault__();
		}

		public PID_Ez4hJCUcRAhMcvbODDpIMg __CreateDefault__()
		{
			// A default-created node reports 0, not the current process id, because it never runs
			// __Create__.
			return __WITH__(0);
		}
		
		public void Dispose()
		{
		}
		
		void global::System.IDisposable.Dispose()
		{
			base.__GetContext__().MakeCurrent();
			Dispose();
		}
    }
}
#pragma warning restore 109



#pragma warning restore 109
namespace _CoreLibBasics_.System.Application {
	[global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_ {
		/// <summary>
		/// Reads AppState.IsExported on every call, so the output tracks that flag's current value.
		/// </summary>
		public static void IsExported(out bool Is_Exported_Out) 
		{
			var _out1 = global::VL.App.AppState.IsExported;
			Is_Exported_Out = _out1; 
		}
	}
}
#pragma warning restore 109
namespace _CoreLibBasics_.System.Conversion {
	[global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_ {
		/// <summary>
		/// The witness supplies T's zero and one. Switch_Boolean then picks between them by the
		/// input, with zero given as the first choice and one as the second.
		/// </summary>
		public static void BoolToValue<T, TWitness>(bool Input_In, out T Output_Out) 
			where TWitness : struct, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveZero<T>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>
		{
			var __3 = default(TWitness);
			T _out1 = default(T);
			__3.Zero(out _out1);
			T _out2 = default(T);
			__3.One(out _out2);
			T _out3;
			_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean(Input_In, _out1, _out2, out _out3);
			Output_Out = _out3; 
		}
		
		/// <summary>
		/// Computes Output_Out exactly as BoolToValue does. The desired-type value and the two
		/// CreateDefault results go only into ConstrainTypes, which ties T to that value's type
		/// without affecting the output.
		/// </summary>
		public static void BoolToValue_Typed<T, TWitness>(bool Input_In, T A_Value_Of_Desired_Type_In, out T Output_Out) 
			where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveZero<T>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>
		{
			var __3 = default(TWitness);
			T _out2 = default(T);
			__3.Zero(out _out2);
			T _out3 = default(T);
			__3.One(out _out3);
			T _out1;
			_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean(Input_In, _out2, _out3, out _out1);
			T _out4 = default(T);
			__3.CreateDefault(out _out4);
			T _out5 = default(T);
			__3.CreateDefault(out _out5);
			_CoreLibBasics_.Primitive.TypeHelpers.Advanced._Operations_.ConstrainTypes(A_Value_Of_Desired_Type_In, _out2, _out4, _out5);
			Output_Out = _out1; 
		}
	}
}
#pragma warning restore 109



#pragma warning restore 109



#pragma warning restore 109
namespace _CoreLibBasics_.System.Console.Advanced {
	[global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_ {
		/// <summary>
		/// The _H variants write, and below also beep, unconditionally. The later overloads do the
		/// same only when Apply is true.
		/// </summary>
		public static void Write_H(object Value_In) 
		{
			var _out1 = Value_In;
			global::System.Console.Write(_out1); 
		}
		
		public static void WriteLine_H(object Value_In) 
		{
			var _out1 = Value_In;
			global::System.Console.WriteLine(_out1); 
		}
		
		public static void Beep_H() 
		{
			global::System.Console.Beep(); 
		}
		
		public static void Beep_H(int Frequency_In, int Duration_In) 
		{
			var _out1 = Frequency_In;
			var _out2 = Duration_In;
			global::System.Console.Beep(_out1, _out2); 
		}
		
		/// <summary>
		/// Writes only while Apply_In is true, and Apply_In defaults to false, so an unset pin
		/// makes the call a no-op.
		/// </summary>
		public static void Write(object Value_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Apply_In) 
		{
			var _out1 = Value_In;
			var _out2 = Apply_In;
			if (_out2) 
			{ 
				global::System.Console.Write(_out1); 
			}
		}
		
		public static void WriteLine(object Value_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Apply_In) 
		{
			var _out1 = Value_In;
			var _out2 = Apply_In;
			if (_out2) 
			{ 
				global::System.Console.WriteLine(_out1); 
			}
		}
		
		/// <summary>
		/// Unlike the other Apply-gated operations, this one defaults Apply to true.
		/// </summary>
		public static void Beep([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Apply_In) 
		{
			var _out1 = Apply_In;
			if (_out1) 
			{ 
				global::System.Console.Beep(); 
			}
		}
		
		/// <summary>
		/// Console.Beep throws ArgumentOutOfRangeException for a frequency outside 37 to 32767 or a
		/// non-positive duration, and this overload is supported only on Windows. Both limits
		/// matter only when Apply_In is true.
		/// </summary>
		public static void Beep([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1000", false)] int Frequency_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("500", false)] int Duration_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Apply_In) 
		{
			var _out1 = Apply_In;
			if (_out1) 
			{ 
				var _out2 = Frequency_In;
				var _out3 = Duration_In;
				global::System.Console.Beep(_out2, _out3); 
			}
		}
	}
}
#pragma warning restore 109
namespace _CoreLibBasics_.System.GUID.Advanced {
	[global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_ {
		/// <summary>
		/// The Guid constructor needs exactly 16 bytes and throws ArgumentException otherwise. It
		/// reads bytes in the order ToByteArray writes them, so ToBytes followed by FromBytes
		/// round-trips.
		/// </summary>
		public static void FromBytes(byte[] B_In, out global::System.Guid Output_Out) 
		{
			var _out1 = new global::System.Guid(B_In);
			Output_Out = _out1; 
		}
		
		/// <summary>
		/// Each call yields a new random GUID; Node_Context is not used.
		/// </summary>
		[global::VL.Core.CompilerServices.CreateNewAttribute]
		public static void Create(global::VL.Core.NodeContext Node_Context, out global::System.Guid Result_Out) 
		{
			var _out1 = global::System.Guid.NewGuid();
			Result_Out = _out1; 
		}
		/// <summary>
		/// The default is Guid.Empty rather than a new GUID, so all default-created values compare
		/// equal.
		/// </summary>
		[global::VL.Core.CompilerServices.CreateDefaultAttribute]
		public static global::System.Guid CreateDefault() 
		{
			return global::System.Guid.Empty; 
		}

		/// <summary>
		/// Guid.Parse accepts any of the standard layouts and throws FormatException on anything
		/// else. ParseExact below accepts only the single layout named by Format_In, such as "D" or
		/// "N".
		/// </summary>
		public static void Parse_H(string Input_In, out global::System.Guid Result_Out) 
		{
			var _out1 = global::System.Guid.Parse(Input_In);
			Result_Out = _out1; 
		}
		
		public static void ParseExact_H(string Input_In, string Format_In, out global::System.Guid Result_Out) 
		{
			var _out1 = global::System.Guid.ParseExact(Input_In, Format_In);
			Result_Out = _out1; 
		}
		
		public static void ToBytes(global::System.Guid Input_In, out byte[] Result_Out) 
		{
			var _out1 = Input_In.ToByteArray();
			Result_Out = _out1; 
		}
		
		/// <summary>
		/// Makes the same call as ToBytes; each call returns a new 16-byte array.
		/// </summary>
		public static void ToByteArray_H(global::System.Guid Input_In, out byte[] Result_Out) 
		{
			var _out1 = Input_In.ToByteArray();
			Result_Out = _out1; 
		}
	}
}
namespace _CoreLibBasics_.System.EqualityComparer.Advanced {
	[global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_ {
		[global::VL.Core.CompilerServices.CreateDefaultAttribute]
		public static global::System.Collections.Generic.EqualityComparer<T> CreateDefault<T>() 
		{
			// Returns the shared default comparer for T, which uses IEquatable<T> when T
			// implements it and Object.Equals otherwise.
			return global::System.Collections.Generic.EqualityComparer<T>.Default; 
		}
	}


}
namespace _CoreLibBasics_.System.DateTime_UTC.Advanced {
	[global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_ {
		/// <summary>
		/// DateTimeOffset subtraction and comparison work on the UTC instant. For example, 10:00 at
		/// +02:00 minus 08:00 at +00:00 gives a zero TimeSpan, and the two values compare equal.
		/// </summary>
		public static void OperatorMinus_DateTimeOffset_DateTimeOffset(global::System.DateTimeOffset Input_In, global::System.DateTimeOffset Input_2_In, out global::System.TimeSpan Output_Out) 
		{
			var _out1 = (Input_In - Input_2_In);
			Output_Out = _out1; 
		}
		
		public static void NE(global::System.DateTimeOffset Input_In, global::System.DateTimeOffset Input_2_In, out bool Result_Out) 
		{
			var _out1 = (Input_In != Input_2_In);
			Result_Out = _out1; 
		}
		
		public static void OperatorPlus(global::System.DateTimeOffset Input_In, global::System.TimeSpan Input_2_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = (Input_In + Input_2_In);
			Output_Out = _out1; 
		}
		
		public static void OperatorLess(global::System.DateTimeOffset Input_In, global::System.DateTimeOffset Input_2_In, out bool Result_Out) 
		{
			var _out1 = (Input_In < Input_2_In);
			Result_Out = _out1; 
		}
		
		/// <summary>
		/// Tests &lt;=, so equal instants give true; OperatorLess above is the strict form.
		/// </summary>
		public static void OperatorLessThan(global::System.DateTimeOffset Input_In, global::System.DateTimeOffset Input_2_In, out bool Result_Out) 
		{
			var _out1 = (Input_In <= Input_2_In);
			Result_Out = _out1; 
		}
		
		public static void OperatorEquals(global::System.DateTimeOffset Input_In, global::System.DateTimeOffset Input_2_In, out bool Result_Out) 
		{
			var _out1 = (Input_In == Input_2_In);
			Result_Out = _out1; 
		}
		
		public static void OperatorGreater(global::System.DateTimeOffset Input_In, global::System.DateTimeOffset Input_2_In, out bool Result_Out) 
		{
			var _out1 = (Input_In > Input_2_In);
			Result_Out = _out1; 
		}
		
		/// <summary>
		/// Tests &gt;=, so equal instants give true; OperatorGreater above is the strict form.
		/// </summary>
		public static void OperatorGreaterThan(global::System.DateTimeOffset Input_In, global::System.DateTimeOffset Input_2_In, out bool Result_Out) 
		{
			var _out1 = (Input_In >= Input_2_In);
			Result_Out = _out1; 
		}
		
		public static void Add(global::System.DateTimeOffset Input_In, global::System.TimeSpan Time_Span_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = Input_In.Add(Time_Span_In);
			Output_Out = _out1; 
		}
		
		public static void AddDays(global::System.DateTimeOffset Input_In, double Days_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = Input_In.AddDays(Days_In);
			Output_Out = _out1; 
		}
		
		public static void AddHours(global::System.DateTimeOffset Input_In, double Hours_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = Input_In.AddHours(Hours_In);
			Output_Out = _out1; 
		}
		
		public static void AddMilliseconds(global::System.DateTimeOffset Input_In, double Milliseconds_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = Input_In.AddMilliseconds(Milliseconds_In);
			Output_Out = _out1; 
		}
		
		public static void AddMinutes(global::System.DateTimeOffset Input_In, double Minutes_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = Input_In.AddMinutes(Minutes_In);
			Output_Out = _out1; 
		}
		
		/// <summary>
		/// AddMonths clamps the day to the target month's length, so the 31st plus one month lands
		/// on the last day of a shorter month.
		/// </summary>
		public static void AddMonths(global::System.DateTimeOffset Input_In, int Months_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = Input_In.AddMonths(Months_In);
			Output_Out = _out1; 
		}
		
		public static void AddSeconds(global::System.DateTimeOffset Input_In, double Seconds_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = Input_In.AddSeconds(Seconds_In);
			Output_Out = _out1; 
		}
		
		public static void AddTicks(global::System.DateTimeOffset Input_In, long Ticks_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = Input_In.AddTicks(Ticks_In);
			Output_Out = _out1; 
		}
		
		public static void AddYears(global::System.DateTimeOffset Input_In, int Years_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = Input_In.AddYears(Years_In);
			Output_Out = _out1; 
		}
		
		/// <summary>
		/// The result is negative, zero or positive as the first instant is earlier than, equal to
		/// or later than the second.
		/// </summary>
		public static void Compare(global::System.DateTimeOffset First_In, global::System.DateTimeOffset Second_In, out int Result_Out) 
		{
			var _out1 = global::System.DateTimeOffset.Compare(First_In, Second_In);
			Result_Out = _out1; 
		}
		
		/// <summary>
		/// Offset_In must be whole minutes within ±14 hours and the implied UTC time must be in
		/// range; otherwise the constructor throws ArgumentException or
		/// ArgumentOutOfRangeException.
		/// </summary>
		[global::VL.Core.CompilerServices.CreateNewAttribute]
		public static void Create(global::VL.Core.NodeContext Node_Context, long Ticks_In, global::System.TimeSpan Offset_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = new global::System.DateTimeOffset(Ticks_In, Offset_In);
			Output_Out = _out1; 
		}
		
		/// <summary>
		/// If Date_Time_In has Kind Utc the offset must be zero, and if it has Kind Local the
		/// offset must match the local zone; otherwise the constructor throws ArgumentException.
		/// </summary>
		public static void Create_DateTime_Offset(global::System.DateTime Date_Time_In, global::System.TimeSpan Offset_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = new global::System.DateTimeOffset(Date_Time_In, Offset_In);
			Output_Out = _out1; 
		}
		
		/// <summary>
		/// Year, month and day default to 1, and any out-of-range component throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void Create_Year_Month_Day_Hour_Minute_Second_Millisecond_Offset([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] int Year_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] int Month_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] int Day_In, int Hour_In, int Minute_In, int Second_In, int Millisecond_In, global::System.TimeSpan Offset_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = new global::System.DateTimeOffset(Year_In, Month_In, Day_In, Hour_In, Minute_In, Second_In, Millisecond_In, Offset_In);
			Output_Out = _out1; 
		}
		
		public static void Create_Year_Month_Day_Hour_Minute_Second_Offset([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] int Year_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] int Month_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] int Day_In, int Hour_In, int Minute_In, int Second_In, global::System.TimeSpan Offset_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = new global::System.DateTimeOffset(Year_In, Month_In, Day_In, Hour_In, Minute_In, Second_In, Offset_In);
			Output_Out = _out1; 
		}
		
		/// <summary>
		/// Date, DateTime and the component getters below read the clock time in the value's own
		/// offset, not in UTC.
		/// </summary>
		public static void Date(global::System.DateTimeOffset Input_In, out global::System.DateTime Date_Out) 
		{
			var _out1 = Input_In.Date;
			Date_Out = _out1; 
		}
		
		public static void DateTime(global::System.DateTimeOffset Input_In, out global::System.DateTime Date_Time_Out) 
		{
			var _out1 = Input_In.DateTime;
			Date_Time_Out = _out1; 
		}
		
		public static void Day(global::System.DateTimeOffset Input_In, out int Day_Out) 
		{
			var _out1 = Input_In.Day;
			Day_Out = _out1; 
		}
		
		public static void DayOfWeek(global::System.DateTimeOffset Input_In, out global::System.DayOfWeek Day_Of_Week_Out) 
		{
			var _out1 = Input_In.DayOfWeek;
			Day_Of_Week_Out = _out1; 
		}
		
		public static void DayOfYear(global::System.DateTimeOffset Input_In, out int Day_Of_Year_Out) 
		{
			var _out1 = Input_In.DayOfYear;
			Day_Of_Year_Out = _out1; 
		}
		
		/// <summary>
		/// The file time is read as UTC, and the result carries the local zone's offset.
		/// </summary>
		public static void FromFileTime(long File_Time_In, out global::System.DateTimeOffset Result_Out) 
		{
			var _out1 = global::System.DateTimeOffset.FromFileTime(File_Time_In);
			Result_Out = _out1; 
		}
		
		/// <summary>
		/// Both Unix-time conversions produce values with an offset of zero.
		/// </summary>
		public static void FromUnixTimeMilliseconds(long Milliseconds_In, out global::System.DateTimeOffset Result_Out) 
		{
			var _out1 = global::System.DateTimeOffset.FromUnixTimeMilliseconds(Milliseconds_In);
			Result_Out = _out1; 
		}
		
		public static void FromUnixTimeSeconds(long Seconds_In, out global::System.DateTimeOffset Result_Out) 
		{
			var _out1 = global::System.DateTimeOffset.FromUnixTimeSeconds(Seconds_In);
			Result_Out = _out1; 
		}
		
		public static void Hour(global::System.DateTimeOffset Input_In, out int Hour_Out) 
		{
			var _out1 = Input_In.Hour;
			Hour_Out = _out1; 
		}
		
		/// <summary>
		/// Converts to the machine's local zone, so the result depends on where the program runs.
		/// </summary>
		public static void LocalDateTime(global::System.DateTimeOffset Input_In, out global::System.DateTime Local_Date_Time_Out) 
		{
			var _out1 = Input_In.LocalDateTime;
			Local_Date_Time_Out = _out1; 
		}
		
		public static void Millisecond(global::System.DateTimeOffset Input_In, out int Millisecond_Out) 
		{
			var _out1 = Input_In.Millisecond;
			Millisecond_Out = _out1; 
		}
		
		public static void Minute(global::System.DateTimeOffset Input_In, out int Minute_Out) 
		{
			var _out1 = Input_In.Minute;
			Minute_Out = _out1; 
		}
		
		public static void Month(global::System.DateTimeOffset Input_In, out int Month_Out) 
		{
			var _out1 = Input_In.Month;
			Month_Out = _out1; 
		}
		
		/// <summary>
		/// Now carries the local offset; UtcNow below carries offset zero but denotes the same
		/// instant.
		/// </summary>
		public static void Now(out global::System.DateTimeOffset Now_Out) 
		{
			var _out1 = global::System.DateTimeOffset.Now;
			Now_Out = _out1; 
		}
		
		public static void Offset(global::System.DateTimeOffset Input_In, out global::System.TimeSpan Offset_Out) 
		{
			var _out1 = Input_In.Offset;
			Offset_Out = _out1; 
		}
		
		public static void Second(global::System.DateTimeOffset Input_In, out int Second_Out) 
		{
			var _out1 = Input_In.Second;
			Second_Out = _out1; 
		}
		
		public static void Subtract(global::System.DateTimeOffset Input_In, global::System.TimeSpan Value_In, out global::System.DateTimeOffset Output_Out) 
		{
			var _out1 = Input_In.Subtract(Value_In);
			Output_Out = _out1; 
		}
		
		/// <summary>
		/// Ticks counts clock time in the value's own offset, while UtcTicks below normalises to
		/// UTC. For example, 10:00 at +02:00 has the same UtcTicks as 08:00 at +00:00 but two hours
		/// more Ticks.
		/// </summary>
		public static void Ticks(global::System.DateTimeOffset Input_In, out long Ticks_Out) 
		{
			var _out1 = Input_In.Ticks;
			Ticks_Out = _out1; 
		}
		
		public static void TimeOfDay(global::System.DateTimeOffset Input_In, out global::System.TimeSpan Time_Of_Day_Out) 
		{
			var _out1 = Input_In.TimeOfDay;
			Time_Of_Day_Out = _out1; 
		}
		
		/// <summary>
		/// Throws ArgumentOutOfRangeException for instants before the file-time epoch.
		/// </summary>
		public static void ToFileTime(global::System.DateTimeOffset Input_In, out long Result_Out) 
		{
			var _out1 = Input_In.ToFileTime();
			Result_Out = _out1; 
		}
		
		/// <summary>
		/// Formats with the current culture, so the text varies between machines.
		/// </summary>
		public static void ToString(global::System.DateTimeOffset Input_In, out string Result_Out) 
		{
			var _out1 = Input_In.ToString();
			Result_Out = _out1; 
		}
		
		public static void ToUnixTimeMilliseconds(global::System.DateTimeOffset Input_In, out long Result_Out) 
		{
			var _out1 = Input_In.ToUnixTimeMilliseconds();
			Result_Out = _out1; 
		}
		
		public static void ToUnixTimeSeconds(global::System.DateTimeOffset Input_In, out long Result_Out) 
		{
			var _out1 = Input_In.ToUnixTimeSeconds();
			Result_Out = _out1; 
		}
		
		/// <summary>
		/// Both outputs come straight from VL's string TryParse; _out3 is set to default only
		/// because it is then passed as an out argument.
		/// </summary>
		public static void TryParse(string String_In, out bool Success_Out, out global::System.DateTimeOffset Value_Out) 
		{
			var _out1 = String_In;
			bool _out2;
			global::System.DateTimeOffset _out3 = default(global::System.DateTimeOffset);
			_out2 = global::VL.Lib.Primitive.StringExtensions.TryParse(_out1, out _out3);
			Success_Out = _out2;
			Value_Out = _out3; 
		}
		
		public static void UtcDateTime(global::System.DateTimeOffset Input_In, out global::System.DateTime Utc_Date_Time_Out) 
		{
			var _out1 = Input_In.UtcDateTime;
			Utc_Date_Time_Out = _out1; 
		}
		
		public static void UtcNow(out global::System.DateTimeOffset Utc_Now_Out) 
		{
			var _out1 = global::System.DateTimeOffset.UtcNow;
			Utc_Now_Out = _out1; 
		}
		
		public static void UtcTicks(global::System.DateTimeOffset Input_In, out long Utc_Ticks_Out) 
		{
			var _out1 = Input_In.UtcTicks;
			Utc_Ticks_Out = _out1; 
		}		

		public static void Year(global::System.DateTimeOffset Input_In, out int Year_Out) 
		{
			var _out1 = Input_In.Year;
			Year_Out = _out1; 
		}
	}
}
#pragma warning restore 109
