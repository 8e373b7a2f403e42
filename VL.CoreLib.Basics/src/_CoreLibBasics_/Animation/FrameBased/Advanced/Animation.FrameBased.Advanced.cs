/*
 * A generic counter that steps a value up or down by a stored increment, stops it at Maximum or
 * Minimum, and records whether the last step hit that limit. Update stores the range, increment
 * and default value. Up and Down do the arithmetic through witness structs that supply plus, minus
 * and comparison for T; each sets one limit flag and clears the other. Reset puts the clamped
 * default back into Value, and GetValue reads the value and flags. Every state change goes through
 * __WITH__, so callers must keep the instance it returns.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using _CoreLibBasics_.Animation.FrameBased;
using VL.Lib.Basics.Resources;
namespace _CoreLibBasics_.Animation.FrameBased.Advanced
{
    /// <summary>
    /// Value and both flags persist between calls, so the flags describe only the most recent Up,
    /// Down or Reset.
    /// </summary>
    [global::System.Serializable][VL.Core.ElementAttribute(TracingId = 193901u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Vp5Ua0DUXFiOP7AUvv4sYt")]public class CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> : VL.Core.VLObject, global::System.IDisposable
    {[VL.Core.ElementAttribute(TracingId = 194043u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ThNQNMYEozoNrTIWPVwFI3")]public T __slot_ThNQNMYEozoNrTIWPVwFI3;
    
    /// <summary>
    /// Default value that Reset clamps into the range and writes to Value; Update sets it from
    /// Default_In, and nothing clamps the stored copy itself.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 194048u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "B8p6PZ8CdjKNk0Gwjhhclm")]public T __slot_B8p6PZ8CdjKNk0Gwjhhclm;
    
    [VL.Core.ElementAttribute(TracingId = 194065u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Cak1QZAtVD8ODon8abVyPh")]public static global::System.String __slot_Cak1QZAtVD8ODon8abVyPh;
    
    /// <summary>
    /// Overflow flag: Up sets it when the sum was greater than Maximum, Down and Reset clear it,
    /// and GetValue reports it as Overflow_Out.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 194412u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TFmbJMHCyHxLsqm1S0jM9P")]public global::System.Boolean __slot_TFmbJMHCyHxLsqm1S0jM9P;
    
    /// <summary>
    /// Underflow flag: Down sets it when the difference was less than Minimum, Up and Reset clear
    /// it, and GetValue reports it as Underflow_Out.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 194422u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "C3rfXxLuq2zNSiz4SfhHYW")]public global::System.Boolean __slot_C3rfXxLuq2zNSiz4SfhHYW;
    
    /// <summary>
    /// Constant false that Reset writes into both flags.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 194444u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Vf3Xj2gua00QJjN3Us73jX")]public static global::System.Boolean __slot_Vf3Xj2gua00QJjN3Us73jX;
    
    /// <summary>
    /// Constant false that Down writes into the overflow flag.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 194578u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RAeJFzhhytvPCq7TmBQgB3")]public static global::System.Boolean __slot_RAeJFzhhytvPCq7TmBQgB3;
    
    /// <summary>
    /// Constant false that Up writes into the underflow flag.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 194596u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "PQFzMWGhra5PCrMItL59K5")]public static global::System.Boolean __slot_PQFzMWGhra5PCrMItL59K5;
    
    /// <summary>
    /// Up checks only Maximum and Down checks only Minimum, and Update never touches Value. So
    /// after Update narrows the range, a Value above Maximum stays there through Down until Up or
    /// Reset.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 193920u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "N8nA5f3zlKOLgVuvRA2AbR")]public T Value;
    
    [VL.Core.ElementAttribute(TracingId = 194236u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "EqwBhCbln8ZLh2I2jIgAjT")]public T Minimum;
    
    [VL.Core.ElementAttribute(TracingId = 194387u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TXx6EcKTaePMRXeOnWS7OZ")]public T Maximum;
    /// <summary>
    /// Stores every argument as given with no clamping; Create and CreateDefault pass placeholders
    /// here and then replace them.
    /// </summary>
    public CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt(VL.Core.NodeContext __context__, global::System.UInt32 __identity__, T __slot_ThNQNMYEozoNrTIWPVwFI3 = default(T), T __slot_B8p6PZ8CdjKNk0Gwjhhclm = default(T), global::System.Boolean __slot_TFmbJMHCyHxLsqm1S0jM9P = false, global::System.Boolean __slot_C3rfXxLuq2zNSiz4SfhHYW = false, T Value = default(T), T Minimum = default(T), T Maximum = default(T)) : base(__context__, __identity__)
    {
        this.__slot_ThNQNMYEozoNrTIWPVwFI3 = __slot_ThNQNMYEozoNrTIWPVwFI3;
        this.__slot_B8p6PZ8CdjKNk0Gwjhhclm = __slot_B8p6PZ8CdjKNk0Gwjhhclm;
        this.__slot_TFmbJMHCyHxLsqm1S0jM9P = __slot_TFmbJMHCyHxLsqm1S0jM9P;
        this.__slot_C3rfXxLuq2zNSiz4SfhHYW = __slot_C3rfXxLuq2zNSiz4SfhHYW;
        this.Value = Value;
        this.Minimum = Minimum;
        this.Maximum = Maximum;
    }
    /// <summary>
    /// Each field takes the dictionary entry stored under its own field name if one is present,
    /// otherwise its current value, and the result goes through __WITH__ like every other change.
    /// </summary>
    protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object> values)
    {
        return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "__slot_ThNQNMYEozoNrTIWPVwFI3", ref __slot_ThNQNMYEozoNrTIWPVwFI3), VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "__slot_B8p6PZ8CdjKNk0Gwjhhclm", ref __slot_B8p6PZ8CdjKNk0Gwjhhclm), VL.Core.CompilationHelper.GetValueOrExisting<global::System.Boolean>(values, "__slot_TFmbJMHCyHxLsqm1S0jM9P", ref __slot_TFmbJMHCyHxLsqm1S0jM9P), VL.Core.CompilationHelper.GetValueOrExisting<global::System.Boolean>(values, "__slot_C3rfXxLuq2zNSiz4SfhHYW", ref __slot_C3rfXxLuq2zNSiz4SfhHYW), VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Value", ref Value), VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Minimum", ref Minimum), VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Maximum", ref Maximum));
    }
    internal CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> __WITH__(T __slot_ThNQNMYEozoNrTIWPVwFI3, T __slot_B8p6PZ8CdjKNk0Gwjhhclm, global::System.Boolean __slot_TFmbJMHCyHxLsqm1S0jM9P, global::System.Boolean __slot_C3rfXxLuq2zNSiz4SfhHYW, T Value, T Minimum, T Maximum)
    {
        // In an immutable context this instance is never modified in place.
        if (__GetContext__().IsImmutable)
        {
            // When all seven values match the current ones, no new object is allocated and the
            // same instance is returned.
            if (global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(__slot_ThNQNMYEozoNrTIWPVwFI3, this.__slot_ThNQNMYEozoNrTIWPVwFI3) && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(__slot_B8p6PZ8CdjKNk0Gwjhhclm, this.__slot_B8p6PZ8CdjKNk0Gwjhhclm) && __slot_TFmbJMHCyHxLsqm1S0jM9P == this.__slot_TFmbJMHCyHxLsqm1S0jM9P && __slot_C3rfXxLuq2zNSiz4SfhHYW == this.__slot_C3rfXxLuq2zNSiz4SfhHYW && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value, this.Value) && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Minimum, this.Minimum) && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Maximum, this.Maximum)) {
                return this;
            }
            // A changed state becomes a new object that keeps this object's context and identity.
            return new CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T>(__GetContext__(), __GetIdentity__(), __slot_ThNQNMYEozoNrTIWPVwFI3, __slot_B8p6PZ8CdjKNk0Gwjhhclm, __slot_TFmbJMHCyHxLsqm1S0jM9P, __slot_C3rfXxLuq2zNSiz4SfhHYW, Value, Minimum, Maximum);
        }
        // Mutable context: fields are overwritten in place and the same instance is returned.
        this.__slot_ThNQNMYEozoNrTIWPVwFI3 = __slot_ThNQNMYEozoNrTIWPVwFI3;
        this.__slot_B8p6PZ8CdjKNk0Gwjhhclm = __slot_B8p6PZ8CdjKNk0Gwjhhclm;
        this.__slot_TFmbJMHCyHxLsqm1S0jM9P = __slot_TFmbJMHCyHxLsqm1S0jM9P;
        this.__slot_C3rfXxLuq2zNSiz4SfhHYW = __slot_C3rfXxLuq2zNSiz4SfhHYW;
        this.Value = Value;
        this.Minimum = Minimum;
        this.Maximum = Maximum;
        return this;
    }
    [VL.Core.CompilerServices.CreateNewAttribute]
    public static CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> Create<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
    {
        // Each created instance gets a new identity; the default(T) and false arguments are
        // placeholders that __Create__ replaces.
        var @this = new CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default(T), default(T), false, false, default(T), default(T), default(T));
        return @this.__Create__<TWitness>(Node_Context);
    }
    public CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> __Create__<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
    {
        // Throws InsufficientExecutionStackException when too little stack remains, before running
        // the witness calls.
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        var witness = default(TWitness);
        T __init__3;
        // The five calls fill, in order, increment, default, Value, Minimum and Maximum, so each
        // field holds the result of its own CreateDefault call. Both flags start false.
        witness.CreateDefault(out __init__3);
        T __init__2;
        witness.CreateDefault(out __init__2);
        T __init__1;
        witness.CreateDefault(out __init__1);
        T __init__0;
        witness.CreateDefault(out __init__0);
        T __init__;
        witness.CreateDefault(out __init__);
        return __WITH__(__init__3, __init__2, false, false, __init__1, __init__0, __init__);
    }
    public CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> Update(T Minimum_In, T Maximum_In, T Increment_In, T Default_In)
    {
        // Replaces increment, default, Minimum and Maximum but keeps Value and both flags, so the
        // new limits apply only from the next step.
        return __WITH__(Increment_In, Default_In, this.__slot_TFmbJMHCyHxLsqm1S0jM9P, this.__slot_C3rfXxLuq2zNSiz4SfhHYW, this.Value, Minimum_In, Maximum_In);
    }
    public CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> Up<TWitness>() where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T>
    {
        var witness = default(TWitness);
        var __state__Value = this.Value;
        var __state__ThNQNMYEozoNrTIWPVwFI3 = this.__slot_ThNQNMYEozoNrTIWPVwFI3;
        var __state__Maximum = this.Maximum;
        var __state__PQFzMWGhra5PCrMItL59K5 = CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T>.__slot_PQFzMWGhra5PCrMItL59K5;
        T __state__;
        // Example with int: Value 8, increment 3 and Maximum 10 give 11, which is greater than 10,
        // so Value becomes 10 and overflow is set. Value 7 gives exactly 10, which is not greater,
        // so there is no overflow.
        witness.OperatorPlus(__state__Value, __state__ThNQNMYEozoNrTIWPVwFI3, out __state__);
        global::System.Boolean __state__1;
        witness.OperatorGreater(__state__, __state__Maximum, out __state__1);
        T __state__2;
        if (__state__1)
        {
            __state__2 = __state__Maximum;
        }
        else
        {
            __state__2 = __state__;
        }
        // Arguments in order: increment and default unchanged, overflow set to the comparison
        // result, underflow cleared, the new Value, and the range unchanged.
        return __WITH__(this.__slot_ThNQNMYEozoNrTIWPVwFI3, this.__slot_B8p6PZ8CdjKNk0Gwjhhclm, __state__1, __state__PQFzMWGhra5PCrMItL59K5, __state__2, this.Minimum, this.Maximum);
    }
    public CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> Down<TWitness>() where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
    {
        var witness = default(TWitness);
        var __state__Value = this.Value;
        var __state__ThNQNMYEozoNrTIWPVwFI3 = this.__slot_ThNQNMYEozoNrTIWPVwFI3;
        var __state__Minimum = this.Minimum;
        var __state__RAeJFzhhytvPCq7TmBQgB3 = CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T>.__slot_RAeJFzhhytvPCq7TmBQgB3;
        T __state__;
        // Example with int: Value 1, increment 3 and Minimum 0 give -2, which is less than 0, so
        // Value becomes 0 and underflow is set. A result equal to Minimum is kept without the
        // flag.
        witness.OperatorMinus(__state__Value, __state__ThNQNMYEozoNrTIWPVwFI3, out __state__);
        global::System.Boolean __state__1;
        witness.OperatorLess(__state__, __state__Minimum, out __state__1);
        T __state__2;
        if (__state__1)
        {
            __state__2 = __state__Minimum;
        }
        else
        {
            __state__2 = __state__;
        }
        // Overflow is cleared with the constant, underflow takes the comparison result, and the
        // new Value is stored.
        return __WITH__(this.__slot_ThNQNMYEozoNrTIWPVwFI3, this.__slot_B8p6PZ8CdjKNk0Gwjhhclm, __state__RAeJFzhhytvPCq7TmBQgB3, __state__1, __state__2, this.Minimum, this.Maximum);
    }
    public CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> GetValue(out T Value_Out, out global::System.Boolean Underflow_Out, out global::System.Boolean Overflow_Out)
    {
        global::System.Boolean __state__TFmbJMHCyHxLsqm1S0jM9P;
        global::System.Boolean __state__C3rfXxLuq2zNSiz4SfhHYW;
        var __state__Value = this.Value;
        // The locals carry the names of the opposite fields. After this swap the underflow field
        // still feeds Underflow_Out and the overflow field feeds Overflow_Out.
        __state__TFmbJMHCyHxLsqm1S0jM9P = this.__slot_C3rfXxLuq2zNSiz4SfhHYW;
        __state__C3rfXxLuq2zNSiz4SfhHYW = this.__slot_TFmbJMHCyHxLsqm1S0jM9P;
        Value_Out = __state__Value;
        Underflow_Out = __state__TFmbJMHCyHxLsqm1S0jM9P;
        Overflow_Out = __state__C3rfXxLuq2zNSiz4SfhHYW;
        // Read-only: returns this without going through __WITH__.
        return this;
    }
    public CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> Reset<TWitness>() where TWitness : struct, _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveClamp<T>
    {
        var witness = default(TWitness);
        var __state__B8p6PZ8CdjKNk0Gwjhhclm = this.__slot_B8p6PZ8CdjKNk0Gwjhhclm;
        var __state__Minimum = this.Minimum;
        var __state__Maximum = this.Maximum;
        var __state__Vf3Xj2gua00QJjN3Us73jX = CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T>.__slot_Vf3Xj2gua00QJjN3Us73jX;
        T __state__;
        // Value becomes the stored default passed through the witness's Clamp together with
        // Minimum and Maximum.
        witness.Clamp(__state__B8p6PZ8CdjKNk0Gwjhhclm, __state__Minimum, __state__Maximum, out __state__);
        // Both flags are cleared with the same constant, while increment, default and range stay
        // as they were.
        return __WITH__(this.__slot_ThNQNMYEozoNrTIWPVwFI3, this.__slot_B8p6PZ8CdjKNk0Gwjhhclm, __state__Vf3Xj2gua00QJjN3Us73jX, __state__Vf3Xj2gua00QJjN3Us73jX, __state__, this.Minimum, this.Maximum);
    }
    [VL.Core.CompilerServices.CreateDefaultAttribute]
    public static CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> CreateDefault<TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
    {
        // Same as Create except that it uses the ambient NodeContext.Current instead of a context
        // passed in.
        var @this = new CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default(T), default(T), false, false, default(T), default(T), default(T));
        return @this.__CreateDefault__<TWitness>();
    }
    public CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt<T> __CreateDefault__<TWitness>() where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
    {
        var witness = default(TWitness);
        T __init__3;
        witness.CreateDefault(out __init__3);
        T __init__2;
        witness.CreateDefault(out __init__2);
        T __init__1;
        witness.CreateDefault(out __init__1);
        T __init__0;
        witness.CreateDefault(out __init__0);
        T __init__;
        witness.CreateDefault(out __init__);
        return __WITH__(__init__3, __init__2, false, false, __init__1, __init__0, __init__);
    }

    /// <summary>
    /// The instance holds no resources to release here; the explicit interface version below calls
    /// this method.
    /// </summary>
    public void Dispose()
    {
        
    }

    void global::System.IDisposable.Dispose()
    {
        // Makes this object's node context current before the public Dispose runs.
        __GetContext__().MakeCurrent();
        this.Dispose();
    }
    static CounterClamp_Generic_Vp5Ua0DUXFiOP7AUvv4sYt()
    {
        // Static fields are shared by all instances with the same T. The three boolean constants
        // are set to false here, and the code never reassigns them.
        __slot_Cak1QZAtVD8ODon8abVyPh = "Reset";
        __slot_Vf3Xj2gua00QJjN3Us73jX = false;
        __slot_RAeJFzhhytvPCq7TmBQgB3 = false;
        __slot_PQFzMWGhra5PCrMItL59K5 = false;
    }
}

}
