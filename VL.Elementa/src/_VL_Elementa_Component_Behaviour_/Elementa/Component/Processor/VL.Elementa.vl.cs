/*
 * Registers a constructor on the incoming ElementaFactory_C under the name
 * "BehaviourComponentProcessor" and returns that factory; the constructor builds a new
 * BehaviourComponentProcessor_C each time it is invoked.
 */
using System;
using System.IO;
using _CoreLibBasics_;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Object.Advanced;
using _VL_Collections_.Collections;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
namespace _VL_Elementa_Component_Behaviour_.Elementa.Component.Processor
{
  [VL.Core.ElementAttribute(TracingId = 193217u, DocumentId = "F0hPmVCHlSOQDhubJ2Uilr")]
  public static partial class _Operations_
  {
    /// <summary>
    /// Empty struct whose type is passed to CreateSubContext below; it holds no data.
    /// </summary>
    private struct __WITNESS__ { }
    
    public static void RegisterBehaviourComponentProcessor(_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Input_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Output_Out)
    {
      string circular_str = "BehaviourComponentProcessor";
      // Captured now because the lambda runs later, when another context may be current.
      NodeContext nodeContext = NodeContext.Current;
      System.Func<BehaviourComponentProcessor_C> circular_func = () =>
      {
        // Restores the registering node's context so that the sub-context below derives from it.
        using (nodeContext.MakeCurrent())
        {
          // Each invocation creates a fresh sub-context and processor instance.
          return BehaviourComponentProcessor_C.Create(NodeContext.Current.CreateSubContext("F0hPmVCHlSOQDhubJ2Uilr", "F6pnNnySSP3DPzMkCw33eM", 199808u, typeof(_VL_Elementa_Component_Behaviour_.Elementa.Component.Processor._Operations_.__WITNESS__)));
        }
      };
      Input_In.AddComponentProcessorConstructor(circular_str, circular_func);
      // Output is the input factory after registration, so further registrations can chain from
      // it.
      Output_Out = Input_In;
    }
    
  }
}
