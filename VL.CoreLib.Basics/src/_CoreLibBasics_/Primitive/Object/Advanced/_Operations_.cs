/*
 * Object-level operations that mostly forward to VL.Lib.Primitive.Object.ObjectHelpers and copy
 * the helper's results into their own out parameters. Casts, null coalescing, equality, identity,
 * NULL and ToString are decided entirely by those helpers. GetType and GetHashCode call the
 * object's own methods instead, with GetType guarded by the IsAssigned helper, while Create and
 * CreateDefault each build a fresh System.Object.
 */
using System;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Primitive;
using _CoreLibBasics_;


#pragma warning disable 612

namespace _CoreLibBasics_.Primitive.Object.Advanced;

[VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
public static class _Operations_
{
  public static void
    OperatorNullCoalescing< T >(
  T
    X_In,
  T
    Y_In,
out
T
    Output_Out)
  {
    // Which of X_In and Y_In is returned is decided by the helper.
    var value = 
    
VL.Lib.Primitive.Object.ObjectHelpers.NullCoalescing<T>(X_In, Y_In);
    Output_Out
      = value;
  }

  public static void
    OperatorEquals(
  global::System.Object
    Input_In,
  global::System.Object
    Input_2_In,
out
global::System.Boolean
    Result_Out)
  {
    var value = 
    
VL.Lib.Primitive.Object.ObjectHelpers.Eq(Input_In, Input_2_In);
    Result_Out
      = value;
  }

  public static void
    CastAs< T >(
  global::System.Object
    Input_In,
  T
    Default_In,
out
T

    Result_Out,
out
global::System.Boolean
    Success_Out)
  {
    // Default_In is handed to the helper, and both Result_Out and Success_Out are copied unchanged
    // from its outputs.
    VL.Lib.Primitive.Object.ObjectHelpers.CastAs<T>(Input_In, Default_In, out T value1, out global::System.Boolean value2);
    Result_Out
      = value1;
    Success_Out
      = value2;
  }

  [VL.Core.CompilerServices.CreateNewAttribute]
  public static void
    Create(
  VL.Core.NodeContext
    Node_Context,
out
global::System.Object
    Output_Out)
  {
    // A new instance on every call, so two results never compare equal by reference.
    var value = 
    new global::System.Object();
    Output_Out
      = value;
  }

  /// <summary>
  /// Also builds a new object on each call rather than returning a shared instance.
  /// </summary>
  [VL.Core.CompilerServices.CreateDefaultAttribute]
  public static global::System.Object
    CreateDefault()
  => new global::System.Object();

  public static void
    HardCast< T >(
  global::System.Object
    Input_In,
out
T

    Result_Out)
  {
    // Unlike CastAs there is no default value or success flag; what happens on a failed cast is
    // left to the helper.
    var value = 
    
VL.Lib.Primitive.Object.ObjectHelpers.HardCast<T>(Input_In);
    Result_Out
      = value;
  }

  public static void
    Identity< T >(
  T
    Input_In,
out
T
    Output_Out)
  {
    var value = 
    
VL.Lib.Primitive.Object.ObjectHelpers.Identity<T>(Input_In);
    Output_Out
      = value;
  }

  public static void
    IsAssigned(
  global::System.Object
    X_In,
out
global::System.Boolean
    Result_Out,
out
global::System.Boolean
    Not_Assigned_Out)
  {
    // Both flags from the helper are forwarded unchanged.
    VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(X_In, out var value1, out var value2);
    var value3 = 
    value1;
    var value4 = 
    value2;
    Result_Out
      = value3;
    Not_Assigned_Out
      = value4;
  }

  public static void
    NULL< T >(
out
T

    Result_Out)
  {
    var value = 
    
VL.Lib.Primitive.Object.ObjectHelpers.NULL<T>();
    Result_Out
      = value;
  }

  public static void
    ToString(
  global::System.Object
    Input_In,
out
global::System.String

    Result_Out)
  {
    var value = 
VL.Lib.Primitive.Object.ObjectHelpers.ToString(Input_In);
    Result_Out
      = value;
  }

  public static void
    GetType(
  global::System.Object
    Input_In,
out
global::System.Type
    Output_Out)
  {
    // Only the first flag from IsAssigned is used: GetType is called when it is true, otherwise
    // the output is null, so an input the helper reports as unassigned is never dereferenced.
    VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Input_In, out var value1, out var value2);
    var value =
    value1
    
    
    ? Input_In.GetType()
    : null;
    Output_Out
      = value;
  }

  public static void
    GetHashCode(
  global::System.Object
    Input_In,
out
global::System.Object

    Output_Out,
out
global::System.Int32
    Result_Out)
  {
    // GetHashCode is called directly, so a null input throws NullReferenceException; the input is
    // also passed through as Output_Out.
    var value1 = 
    Input_In.GetHashCode();
    var value2 = 
    Input_In;
    Output_Out
      = value2;
    Result_Out
      = value1;
  }

  public static void
    AsObject< T >(
  T
    Input_In,
out
global::System.Object
    Result_Out)
  {
    VL.Lib.Primitive.Object.ObjectHelpers.AsObject<T>(Input_In, out global::System.Object value);
    Result_Out
      = value;
  }

  public static void
    CastAs_Generic< T2, T >(
  T2
    Input_In,
  T
    Default_In,
out
T

    Result_Out,
out
global::System.Boolean
    Success_Out)
  {
    // Same as CastAs but with a typed T2 input, so the helper's two-type overload does the cast.
    VL.Lib.Primitive.Object.ObjectHelpers.CastAsGeneric<T2, T>(Input_In, Default_In, out T value1, out global::System.Boolean value2);
    Result_Out
      = value1;
    Success_Out
      = value2;
  }
}
