/*
 * Defines a serializable VL object type with no fields or state of its own. Construction goes
 * through Create, which assigns a fresh identity and runs __Create__, or through CreateDefault,
 * which uses the current node context and routes through __WITH__. Every creation, update and
 * with-path ends by returning the same instance, and disposal only makes the object's context
 * current before calling an empty Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using _CoreLibBasics_._2D;
using _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Widget_Slider_.Elementa.Widget;
namespace _VL_Elementa_Widget_Rotary_.Elementa.Widget
{
   [Serializable]
   [Element(TracingId = 277475u, PersistentId = "AZ2xfLDgbgSMuIdYJ5GvOv", DocumentId = "BpuTVaoFiHyMLWRbEsYAX1")]
   public class VL_Elementa_Widget_RotaryApplication_AZ2xfLDgbgSMuIdYJ5GvOv : VLObject, IDisposable
   {
      
      /// <summary>
      /// Hands the node context and identity straight to VLObject.
      /// </summary>
      public VL_Elementa_Widget_RotaryApplication_AZ2xfLDgbgSMuIdYJ5GvOv(NodeContext __context__, uint __identity__)
      : base(__context__, __identity__){}
   
      /// <summary>
      /// The values dictionary is ignored, so no property changes are applied.
      /// </summary>
      protected override IVLObject __With__(IReadOnlyDictionary<string, Object> values)
      {
        return __WITH__();
      }
      
      /// <summary>
      /// Both branches return this instance, since there are no fields to copy.
      /// </summary>
      internal VL_Elementa_Widget_RotaryApplication_AZ2xfLDgbgSMuIdYJ5GvOv __WITH__()
      {
        if (__GetContext__().IsImmutable)
        {
          return this;
        }
        else
        {
          return this;
        }
      }
      
      
      [CreateNewAttribute()]
      public static VL_Elementa_Widget_RotaryApplication_AZ2xfLDgbgSMuIdYJ5GvOv Create(NodeContext Node_Context)
      {
        
        // Each call gets a new identity before setup runs.
        var __result__ = new VL_Elementa_Widget_RotaryApplication_AZ2xfLDgbgSMuIdYJ5GvOv(Node_Context, NewIdentity());
        return __result__.__Create__(Node_Context);
      }
      
      public VL_Elementa_Widget_RotaryApplication_AZ2xfLDgbgSMuIdYJ5GvOv __Create__(NodeContext Node_Context)
      {
        #region Create instances
        // Throws InsufficientExecutionStackException when the stack is too deep.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        
        
        
        #endregion Create instances
        
        #region Configure
        
        #endregion Configure
        
        #region Return
        return this;
        #endregion Return
      }
      
      
      /// <summary>
      /// Takes no inputs and returns the same instance.
      /// </summary>
      public VL_Elementa_Widget_RotaryApplication_AZ2xfLDgbgSMuIdYJ5GvOv Update()
      {
        return this;
      }
      [CreateDefaultAttribute]
      public static VL_Elementa_Widget_RotaryApplication_AZ2xfLDgbgSMuIdYJ5GvOv CreateDefault()
      {
        // Uses NodeContext.Current instead of a supplied context.
        var __result__ = new VL_Elementa_Widget_RotaryApplication_AZ2xfLDgbgSMuIdYJ5GvOv(NodeContext.Current, NewIdentity());
        return __result__.__CreateDefault__();
      }
  
      public VL_Elementa_Widget_RotaryApplication_AZ2xfLDgbgSMuIdYJ5GvOv __CreateDefault__()
      {
        return __WITH__();
      }
      
      public void Dispose()
      {
      }
      
      void IDisposable.Dispose()
      {
        // The context is made current before the public Dispose runs.
        __GetContext__().MakeCurrent();
        Dispose();
      }
   }
}
