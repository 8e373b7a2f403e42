/*
 * Produces the default value of any type T by calling CompilationHelper.DEFAULT and writing it to
 * the out parameter.
 */
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Primitive;
using _CoreLibBasics_;


#pragma warning disable 612

namespace _CoreLibBasics_.Primitive.Advanced;

[VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
public static class _Operations_
{
  public static void
    CreateDefault_Generic< T >(
out
T
    Output_Out)
  {
    var value = 
    
    
VL.Core.CompilationHelper.DEFAULT<T>();
    Output_Out
      = value;
  }
}
