/*
 * Keeps a counter of generic type T that steps up or down by a stored increment inside a
 * Minimum..Maximum range and wraps back into the range when a step passes a bound. Type-specific
 * arithmetic, comparison, wrapping and default creation come from struct witness type arguments,
 * so one class serves any T that has matching witnesses. Update sets the range, increment and
 * reset default each call. Up, Down and Reset then compute a new value and both boundary flags,
 * and GetValue reads them out. Every state change goes through __WITH__, which either mutates this
 * instance or, in an immutable node context, returns a new instance with the same context and
 * identity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
namespace _CoreLibBasics_.Animation.FrameBased.Advanced
{


#pragma warning disable 660,661
/// <summary>
/// Holds the counter's state: the increment and reset default in two unnamed slots, an overflow and
/// an underflow flag, and Value, Minimum and Maximum.
/// </summary>
[Serializable]
[Element(TracingId = 197627u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TTro5GIElkiOwGRQfDIi9E")]
public class CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E< T > : VLObject , IDisposable
{
  #pragma warning restore 660,661
  /// <summary>
  /// Copies every argument straight into its field without validation, so Minimum may exceed
  /// Maximum. The static Create and CreateDefault call it with all-default values and then fill the
  /// T fields through the witness.
  /// </summary>
  public CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E(
    NodeContext __context__,
    uint __identity__,
    T @__slot_BeIaKU9Rx2rNKmy37Y6EcE = default(T),
    T @__slot_Cv24TaPAFLfLpcT1bOMXmI = default(T),
    bool @__slot_FZSkogE8DP1OkbTJB2kZXC = (bool) false,
    bool @__slot_Fw1aTMoUMxXOR9BzNCd5a2 = (bool) false,
    T @Value = default(T),
    T @Minimum = default(T),
    T @Maximum = default(T)) : base(__context__,__identity__)
  {
    this.__slot_BeIaKU9Rx2rNKmy37Y6EcE = @__slot_BeIaKU9Rx2rNKmy37Y6EcE;
    this.__slot_Cv24TaPAFLfLpcT1bOMXmI = @__slot_Cv24TaPAFLfLpcT1bOMXmI;
    this.__slot_FZSkogE8DP1OkbTJB2kZXC = @__slot_FZSkogE8DP1OkbTJB2kZXC;
    this.__slot_Fw1aTMoUMxXOR9BzNCd5a2 = @__slot_Fw1aTMoUMxXOR9BzNCd5a2;
    this.@Value = @Value;
    this.@Minimum = @Minimum;
    this.@Maximum = @Maximum;
  }
  
  /// <summary>
  /// Builds an updated instance from a name-to-value dictionary whose keys are the field names. Any
  /// key that is absent keeps the current field value, and the result goes through __WITH__ so
  /// immutability is respected.
  /// </summary>
  protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) 
  {
    return this.__WITH__(
      VL.Core.CompilationHelper.GetValueOrExisting<T>(values ,"__slot_BeIaKU9Rx2rNKmy37Y6EcE", ref this.__slot_BeIaKU9Rx2rNKmy37Y6EcE),
      VL.Core.CompilationHelper.GetValueOrExisting<T>(values ,"__slot_Cv24TaPAFLfLpcT1bOMXmI", ref this.__slot_Cv24TaPAFLfLpcT1bOMXmI),
      VL.Core.CompilationHelper.GetValueOrExisting<bool>(values ,"__slot_FZSkogE8DP1OkbTJB2kZXC", ref this.__slot_FZSkogE8DP1OkbTJB2kZXC),
      VL.Core.CompilationHelper.GetValueOrExisting<bool>(values ,"__slot_Fw1aTMoUMxXOR9BzNCd5a2", ref this.__slot_Fw1aTMoUMxXOR9BzNCd5a2),
      VL.Core.CompilationHelper.GetValueOrExisting<T>(values ,"Value", ref this.Value),
      VL.Core.CompilationHelper.GetValueOrExisting<T>(values ,"Minimum", ref this.Minimum),
      VL.Core.CompilationHelper.GetValueOrExisting<T>(values ,"Maximum", ref this.Maximum)
    );
  }
  
  /// <summary>
  /// Single entry point for changing state. Callers must use its return value, because in an
  /// immutable context the receiver is left unchanged.
  /// </summary>
  internal CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T> __WITH__(
    T @__slot_BeIaKU9Rx2rNKmy37Y6EcE,
    T @__slot_Cv24TaPAFLfLpcT1bOMXmI,
    bool @__slot_FZSkogE8DP1OkbTJB2kZXC,
    bool @__slot_Fw1aTMoUMxXOR9BzNCd5a2,
    T @Value,
    T @Minimum,
    T @Maximum) 
  {
    // Immutable context: never write to this instance.
    if (this.__GetContext__().IsImmutable)
    {
      // T fields are compared with EqualityComparer<T>.Default and the flags with ==. If nothing
      // differs, the same instance is returned, so callers can detect "no change" by reference.
      if (EqualityComparer<T>.Default.Equals(
        @__slot_BeIaKU9Rx2rNKmy37Y6EcE,
        this.__slot_BeIaKU9Rx2rNKmy37Y6EcE) && EqualityComparer<T>.Default.Equals(
        @__slot_Cv24TaPAFLfLpcT1bOMXmI,
        this.__slot_Cv24TaPAFLfLpcT1bOMXmI) && 
        @__slot_FZSkogE8DP1OkbTJB2kZXC ==
        this.__slot_FZSkogE8DP1OkbTJB2kZXC && 
        @__slot_Fw1aTMoUMxXOR9BzNCd5a2 ==
        this.__slot_Fw1aTMoUMxXOR9BzNCd5a2 && EqualityComparer<T>.Default.Equals(
        @Value,
        this.@Value) && EqualityComparer<T>.Default.Equals(
        @Minimum,
        this.@Minimum) && EqualityComparer<T>.Default.Equals(
        @Maximum,
        this.@Maximum))
      {
        return this;
      }
      // The copy keeps this node's context and identity and changes only the field values.
      return new CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T>(
        this.__GetContext__(),
        this.__GetIdentity__(),
        __slot_BeIaKU9Rx2rNKmy37Y6EcE,
        __slot_Cv24TaPAFLfLpcT1bOMXmI,
        __slot_FZSkogE8DP1OkbTJB2kZXC,
        __slot_Fw1aTMoUMxXOR9BzNCd5a2,
        @Value,
        @Minimum,
        @Maximum);
    }
    
    // Mutable context: overwrite in place and hand back the same object.
    this.__slot_BeIaKU9Rx2rNKmy37Y6EcE = @__slot_BeIaKU9Rx2rNKmy37Y6EcE;
    this.__slot_Cv24TaPAFLfLpcT1bOMXmI = @__slot_Cv24TaPAFLfLpcT1bOMXmI;
    this.__slot_FZSkogE8DP1OkbTJB2kZXC = @__slot_FZSkogE8DP1OkbTJB2kZXC;
    this.__slot_Fw1aTMoUMxXOR9BzNCd5a2 = @__slot_Fw1aTMoUMxXOR9BzNCd5a2;
    this.@Value = @Value;
    this.@Minimum = @Minimum;
    this.@Maximum = @Maximum;
    return this;
  }
  
  /// <summary>
  /// Factory used when a node is created with an explicit context. It allocates a placeholder with
  /// default fields and then lets __Create__ replace the T fields with witness-made defaults.
  /// </summary>
  [CreateNew]
  public static CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T> Create<TWitness>(NodeContext Node_Context) where TWitness : struct , IAdaptiveCreateDefault<T> 
  {
    var __node__ = new CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T>(Node_Context,NewIdentity(),(T) default,(T) default,(bool) false,(bool) false,(T) default,(T) default,(T) default);
    return __node__.__Create__<TWitness>(Node_Context);
  }
  
  /// <summary>
  /// Produces five independent defaults, one per T field. A fresh witness and CreateDefault call
  /// per field means reference-type defaults are not shared between fields.
  /// </summary>
  public CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T> __Create__<TWitness>(NodeContext Node_Context) where TWitness : struct , IAdaptiveCreateDefault<T> 
  {
    // Throws InsufficientExecutionStackException when the stack is nearly exhausted, before any
    // witness code runs.
    RuntimeHelpers.EnsureSufficientExecutionStack();
    var __witness_0__ = new TWitness();
    __witness_0__.CreateDefault(out T __default_0__);
    var __witness_1__ = new TWitness();
    __witness_1__.CreateDefault(out T __default_1__);
    var __witness_2__ = new TWitness();
    __witness_2__.CreateDefault(out T __default_2__);
    var __witness_3__ = new TWitness();
    __witness_3__.CreateDefault(out T __default_3__);
    var __witness_4__ = new TWitness();
    __witness_4__.CreateDefault(out T __default_4__);
    // Argument order maps the defaults to increment, reset default, Value, Minimum and Maximum.
    // Both flags start false.
    return this.__WITH__(__default_0__,__default_1__,(bool) false,(bool) false,__default_2__,__default_3__,__default_4__);
  }
  
  /// <summary>
  /// Stores the range, the increment (first slot) and the reset default (second slot) but leaves
  /// Value and both flags alone. An out-of-range Value therefore stays out of range until the next
  /// Up, Down or Reset.
  /// </summary>
  public CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T> Update(T Minimum_In,T Maximum_In,T Increment_In,T Default_In) 
  {
    return this.__WITH__(@__slot_BeIaKU9Rx2rNKmy37Y6EcE: Increment_In,@__slot_Cv24TaPAFLfLpcT1bOMXmI: Default_In,@__slot_FZSkogE8DP1OkbTJB2kZXC: this.__slot_FZSkogE8DP1OkbTJB2kZXC,@__slot_Fw1aTMoUMxXOR9BzNCd5a2: this.__slot_Fw1aTMoUMxXOR9BzNCd5a2,@Value: this.Value,@Minimum: Minimum_In,@Maximum: Maximum_In);
  }
  
  /// <summary>
  /// Adds the increment to Value and tests only the upper bound. For an integer T with Value 9,
  /// increment 2 and Maximum 10, the sum 11 is greater than 10, so Overflow is true and Value
  /// becomes Wrap(11, Minimum, Maximum). With Value 7 the sum 9 is kept as is.
  /// </summary>
  public CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T> Up<TWitness>() where TWitness : struct , _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T> ,_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T> ,_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveWrap<T> 
  {
            var __witness_0__ = new TWitness();
            var Value = this.Value;
            var __slot_BeIaKU9Rx2rNKmy37Y6EcE = this.__slot_BeIaKU9Rx2rNKmy37Y6EcE;
            var NewValue = this.Maximum;
            var TheMinimum = this.Minimum;
            // Underflow slot value for an up step, read from a public static field that starts
            // false.
            var Overflow = CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T>.__slot_LfjD3YzTCepPZwiTzH1DtT;
            __witness_0__.OperatorPlus(Value,__slot_BeIaKU9Rx2rNKmy37Y6EcE,out T NewValue_1);
            // Strictly greater than: a sum equal to Maximum is not an overflow and is stored
            // unwrapped.
            __witness_0__.OperatorGreater(NewValue_1,NewValue,out bool Overflow_1);
            if (Overflow_1) 
            {
              __witness_0__.Wrap(NewValue_1,TheMinimum,NewValue,out T NewValue_2);
              var NewValue_3 = NewValue_2;
              // Each step overwrites both flags, so a flag reports only the most recent step.
              return this.__WITH__(@__slot_BeIaKU9Rx2rNKmy37Y6EcE: this.__slot_BeIaKU9Rx2rNKmy37Y6EcE,@__slot_Cv24TaPAFLfLpcT1bOMXmI: this.__slot_Cv24TaPAFLfLpcT1bOMXmI,@__slot_FZSkogE8DP1OkbTJB2kZXC: Overflow_1,@__slot_Fw1aTMoUMxXOR9BzNCd5a2: Overflow,@Value: NewValue_3,@Minimum: this.Minimum,@Maximum: this.Maximum);
            }
            else 
            {
              var NewValue_4 = NewValue_1;
              return this.__WITH__(@__slot_BeIaKU9Rx2rNKmy37Y6EcE: this.__slot_BeIaKU9Rx2rNKmy37Y6EcE,@__slot_Cv24TaPAFLfLpcT1bOMXmI: this.__slot_Cv24TaPAFLfLpcT1bOMXmI,@__slot_FZSkogE8DP1OkbTJB2kZXC: Overflow_1,@__slot_Fw1aTMoUMxXOR9BzNCd5a2: Overflow,@Value: NewValue_4,@Minimum: this.Minimum,@Maximum: this.Maximum);
            }
  }
  
  /// <summary>
  /// Mirror of Up: subtracts the increment and tests only the lower bound. For an integer T with
  /// Value 1, increment 2 and Minimum 0, the result -1 is less than 0, so Underflow is true and
  /// Value becomes Wrap(-1, Minimum, Maximum).
  /// </summary>
  public CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T> Down<TWitness>() where TWitness : struct , _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveWrap<T> ,_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T> ,_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T> 
  {
            var __witness_0__ = new TWitness();
            var Value = this.Value;
            var __slot_BeIaKU9Rx2rNKmy37Y6EcE = this.__slot_BeIaKU9Rx2rNKmy37Y6EcE;
            var NewValue = this.Minimum;
            var TheMaximum = this.Maximum;
            // Overflow slot value for a down step, read from a public static field that starts
            // false.
            var Underflow = CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T>.__slot_TjtaNjMJA5iOxSGS4s3ydc;
            __witness_0__.OperatorMinus(Value,__slot_BeIaKU9Rx2rNKmy37Y6EcE,out T NewValue_1);
            // Strictly less than: a result equal to Minimum is kept without wrapping.
            __witness_0__.OperatorLess(NewValue_1,NewValue,out bool Underflow_1);
            if (Underflow_1) 
            {
              __witness_0__.Wrap(NewValue_1,NewValue,TheMaximum,out T NewValue_2);
              var NewValue_3 = NewValue_2;
              return this.__WITH__(@__slot_BeIaKU9Rx2rNKmy37Y6EcE: this.__slot_BeIaKU9Rx2rNKmy37Y6EcE,@__slot_Cv24TaPAFLfLpcT1bOMXmI: this.__slot_Cv24TaPAFLfLpcT1bOMXmI,@__slot_FZSkogE8DP1OkbTJB2kZXC: Underflow,@__slot_Fw1aTMoUMxXOR9BzNCd5a2: Underflow_1,@Value: NewValue_3,@Minimum: this.Minimum,@Maximum: this.Maximum);
            }
            else 
            {
              var NewValue_4 = NewValue_1;
              return this.__WITH__(@__slot_BeIaKU9Rx2rNKmy37Y6EcE: this.__slot_BeIaKU9Rx2rNKmy37Y6EcE,@__slot_Cv24TaPAFLfLpcT1bOMXmI: this.__slot_Cv24TaPAFLfLpcT1bOMXmI,@__slot_FZSkogE8DP1OkbTJB2kZXC: Underflow,@__slot_Fw1aTMoUMxXOR9BzNCd5a2: Underflow_1,@Value: NewValue_4,@Minimum: this.Minimum,@Maximum: this.Maximum);
            }
  }
  
  /// <summary>
  /// Pure read that returns this unchanged. The underflow flag lives in the fourth slot and the
  /// overflow flag in the third.
  /// </summary>
  public CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T> GetValue(out T Value_Out,out bool Underflow_Out,out bool Overflow_Out) 
  {
    Value_Out = this.Value;
    Underflow_Out = this.__slot_Fw1aTMoUMxXOR9BzNCd5a2;
    Overflow_Out = this.__slot_FZSkogE8DP1OkbTJB2kZXC;
    return this;
  }
  
  /// <summary>
  /// Sets Value to the stored reset default passed through Wrap. A default outside Minimum..Maximum
  /// lands inside the range instead of being rejected.
  /// </summary>
  public CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T> Reset<TWitness>() where TWitness : struct , _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveWrap<T> 
  {
            var __witness_0__ = new TWitness();
            var Value = this.__slot_Cv24TaPAFLfLpcT1bOMXmI;
            var TheMinimum = this.Minimum;
            var TheMaximum = this.Maximum;
            // Both flags are set from this one static field, which starts false, so a reset
            // reports neither overflow nor underflow.
            var Overflow = CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T>.__slot_MQ2Z7caiOLXMYimPAls0UO;
            __witness_0__.Wrap(Value,TheMinimum,TheMaximum,out T NewValue);
            return this.__WITH__(@__slot_BeIaKU9Rx2rNKmy37Y6EcE: this.__slot_BeIaKU9Rx2rNKmy37Y6EcE,@__slot_Cv24TaPAFLfLpcT1bOMXmI: this.__slot_Cv24TaPAFLfLpcT1bOMXmI,@__slot_FZSkogE8DP1OkbTJB2kZXC: Overflow,@__slot_Fw1aTMoUMxXOR9BzNCd5a2: Overflow,@Value: NewValue,@Minimum: this.Minimum,@Maximum: this.Maximum);
  }
  
  /// <summary>
  /// Factory for the default instance. Unlike Create, it takes the context from
  /// NodeContext.Current, so a current context must be set when it runs.
  /// </summary>
  [CreateDefault]
  public static CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T> CreateDefault<TWitness>() where TWitness : struct , IAdaptiveCreateDefault<T> 
  {
    var __node__ = new CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T>(NodeContext.Current,NewIdentity(),(T) default,(T) default,(bool) false,(bool) false,(T) default,(T) default,(T) default);
    return __node__.__CreateDefault__<TWitness>();
  }
  
  /// <summary>
  /// Same default-filling as __Create__ but without the stack check.
  /// </summary>
  public CounterWrap_Generic_TTro5GIElkiOwGRQfDIi9E<T> __CreateDefault__<TWitness>() where TWitness : struct , IAdaptiveCreateDefault<T> 
  {
    var __witness_0__ = new TWitness();
    __witness_0__.CreateDefault(out T __default_0__);
    var __witness_1__ = new TWitness();
    __witness_1__.CreateDefault(out T __default_1__);
    var __witness_2__ = new TWitness();
    __witness_2__.CreateDefault(out T __default_2__);
    var __witness_3__ = new TWitness();
    __witness_3__.CreateDefault(out T __default_3__);
    var __witness_4__ = new TWitness();
    __witness_4__.CreateDefault(out T __default_4__);
    return this.__WITH__(__default_0__,__default_1__,(bool) false,(bool) false,__default_2__,__default_3__,__default_4__);
  }
  
  /// <summary>
  /// Holds no resources, so disposing does nothing.
  /// </summary>
  public void Dispose() 
  {}
  
  /// <summary>
  /// Makes this node's context current before delegating, so Dispose runs under the node's own
  /// context.
  /// </summary>
  void IDisposable.Dispose()
  {
    this.__GetContext__().MakeCurrent();
    Dispose();
  }
  
  #pragma warning disable 169, 414, 649
  [Element(TracingId = 197768u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "VM2GlziY6dVNBS4QcJpmla")]
  public static string @__slot_VM2GlziY6dVNBS4QcJpmla = "Reset";
  
  /// <summary>
  /// Step size, set by Update and used by both Up and Down.
  /// </summary>
  [Element(TracingId = 197738u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BeIaKU9Rx2rNKmy37Y6EcE")]
  public T @__slot_BeIaKU9Rx2rNKmy37Y6EcE;
  
  /// <summary>
  /// Reset target, set by Update and wrapped into range by Reset.
  /// </summary>
  [Element(TracingId = 197747u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Cv24TaPAFLfLpcT1bOMXmI")]
  public T @__slot_Cv24TaPAFLfLpcT1bOMXmI;
  
  /// <summary>
  /// Overflow flag, written by Up, Down and Reset and reported by GetValue as Overflow_Out.
  /// </summary>
  [Element(TracingId = 198272u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FZSkogE8DP1OkbTJB2kZXC")]
  public bool @__slot_FZSkogE8DP1OkbTJB2kZXC;
  
  /// <summary>
  /// Underflow flag, written by Up, Down and Reset and reported by GetValue as Underflow_Out.
  /// </summary>
  [Element(TracingId = 198282u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Fw1aTMoUMxXOR9BzNCd5a2")]
  public bool @__slot_Fw1aTMoUMxXOR9BzNCd5a2;
  
  /// <summary>
  /// Public, mutable static flag that Reset writes into both flags. It is shared by all instances
  /// of the same T.
  /// </summary>
  [Element(TracingId = 198307u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MQ2Z7caiOLXMYimPAls0UO")]
  public static bool @__slot_MQ2Z7caiOLXMYimPAls0UO = false;
  
  /// <summary>
  /// Public, mutable static flag that Up writes into the underflow slot.
  /// </summary>
  [Element(TracingId = 198420u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "LfjD3YzTCepPZwiTzH1DtT")]
  public static bool @__slot_LfjD3YzTCepPZwiTzH1DtT = false;
  
  /// <summary>
  /// Public, mutable static flag that Down writes into the overflow slot.
  /// </summary>
  [Element(TracingId = 198449u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TjtaNjMJA5iOxSGS4s3ydc")]
  public static bool @__slot_TjtaNjMJA5iOxSGS4s3ydc = false;
  
  /// <summary>
  /// Current counter value, changed only by Up, Down and Reset.
  /// </summary>
  [Element(TracingId = 197644u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Fv9SdRJahgpO39W1Ejz8vm")]
  public T @Value;
  
  /// <summary>
  /// Lower bound, used by Down's underflow test and as the Wrap minimum.
  /// </summary>
  [Element(TracingId = 198024u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "T54KqxvkOkgQH5r1975g0K")]
  public T @Minimum;
  
  /// <summary>
  /// Upper bound, used by Up's overflow test and as the Wrap maximum.
  /// </summary>
  [Element(TracingId = 198228u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SeQQjB0bNc9LAXXsJ7fwnk")]
  public T @Maximum;
}

}

#pragma warning restore 169, 414, 649
