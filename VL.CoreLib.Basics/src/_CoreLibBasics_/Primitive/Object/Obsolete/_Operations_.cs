/*
 * Calls ObjectHelpers.ShareInstance on the input and copies its two out values, unchanged, to
 * Output_1_Out and Output_2_Out.
 */
using System;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Primitive;
using _CoreLibBasics_;


#pragma warning disable 612

namespace _CoreLibBasics_.Primitive.Object.Obsolete;

[VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
public static class _Operations_
{
  public static void
    ShareInstance_KillTheSystemsExpectations< T >(
  T
    Instance_In,
out
T
    Output_1_Out,
out
T
    Output_2_Out)
  {
    // Whether both outputs refer to the same instance is decided by the helper.
    VL.Lib.Primitive.Object.ObjectHelpers.ShareInstance<T>(Instance_In, out var value1, out var value2);
    var value3 = 
    value1;
    var value4 = 
    value2;
    Output_1_Out
      = value3;
    Output_2_Out
      = value4;
  }
}
