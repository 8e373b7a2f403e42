using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Windows.Forms;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Skia;
using _CoreLibBasics_.Animation;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced;
using _VL_Elementa_Component_Focus_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
namespace _VL_Elementa_Widget_IntegerPolarUpDown_.Elementa.Widget.IntegerPolarUpDown_Spectral.Advanced
{ 
  [Serializable]
  [Element(TracingId = 331175, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "Ruaqgk6FfT7NQ1M58IKIi1")]
  public class FocusedIntegerPolarUpDownState_C : VLObject, IState_I, IDisposable, IUpdateableState_I
  {
     
    #if !NO_LOAD
    public FocusedIntegerPolarUpDownState_C(
      VL.Core.NodeContext __context__, 
      UInt32 __identity__,
      Reference_C<IState_I> State_Reference = null,
      string editedText = null,
      string Initial_Value_Text = null,
      int Cursor = (default(int)),
      IElementum_I Elementum = null,
      NumericValue_C<int> Value_Property = null,
      Focusable_C Focusable = null,
      Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_DJe0SRisnCJPOCwnlAcbKh = null,
      FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = null,
      OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_SOtRIpUmOwDNfzjXqJSgvm = null,
      If_1 __if_CZUX9maj0pBPtn6ZnR8grg = null,
      If_2 __if_ROtDJKseqqkQM1VqrNZ75Q = null,
      GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>> GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = null,
      GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = null)
      : base(__context__, __identity__)
    {
      this.State_Reference = State_Reference;
      this.editedText = editedText;
      this.Initial_Value_Text = Initial_Value_Text;
      this.Cursor = Cursor;
      this.Elementum = Elementum;
      this.Value_Property = Value_Property;
      this.Focusable = Focusable;
      this.Changed_DJe0SRisnCJPOCwnlAcbKh = Changed_DJe0SRisnCJPOCwnlAcbKh;
      this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = FlipFlop_LDbJW5ZJgjrQChqLFP4zj4;
      this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm = OnOpen_SOtRIpUmOwDNfzjXqJSgvm;
      this.__if_CZUX9maj0pBPtn6ZnR8grg = __if_CZUX9maj0pBPtn6ZnR8grg;
      this.__if_ROtDJKseqqkQM1VqrNZ75Q = __if_ROtDJKseqqkQM1VqrNZ75Q;
      this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM;
      this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0;
    }
    
    protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
    {
      return __WITH__(
      CompilationHelper.GetValueOrExisting<Reference_C<IState_I>>(values, "State_Reference", ref State_Reference),
      CompilationHelper.GetValueOrExisting<string>(values, "editedText", ref editedText),
      CompilationHelper.GetValueOrExisting<string>(values, "Initial_Value_Text", ref Initial_Value_Text),
      CompilationHelper.GetValueOrExisting<int>(values, "Cursor", ref Cursor),
      CompilationHelper.GetValueOrExisting<IElementum_I>(values, "Elementum", ref Elementum),
      CompilationHelper.GetValueOrExisting<NumericValue_C<int>>(values, "Value_Property", ref Value_Property),
      CompilationHelper.GetValueOrExisting<Focusable_C>(values, "Focusable", ref Focusable),
      CompilationHelper.GetValueOrExisting<Changed_A8JGbead2bxNdnPybiEqVS<string>>(values, "Changed_DJs4UOrdbKLYZFoioRxgMt", ref Changed_DJe0SRisnCJPOCwnlAcbKh),
      CompilationHelper.GetValueOrExisting<FlipFlop_CJjTkCTbntqL2s5d9CL0vC>(values, "FlipFlop_LDhQT0RRvkcZXueFDR1rh0", ref FlipFlop_LDbJW5ZJgjrQChqLFP4zj4),
      CompilationHelper.GetValueOrExisting<OnOpen_FuW9Q3o4A1QLNwSJwTBGFz>(values, "OnOpen_SOtRIpUmOwDNfzjXqJSgvm", ref OnOpen_SOtRIpUmOwDNfzjXqJSgvm),
      CompilationHelper.GetValueOrExisting<If_1>(values, "__if_CZUX9maj0pBPtn6ZnR8grg", ref __if_CZUX9maj0pBPtn6ZnR8grg),
      CompilationHelper.GetValueOrExisting<If_2>(values, "__if_ROtDJKseqqkQM1VqrNZ75Q", ref __if_ROtDJKseqqkQM1VqrNZ75Q),
      CompilationHelper.GetValueOrExisting<GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>>>(values, "GetValuePropertyComponent_Ke93m0INk0DCzzGzRsY3CM", ref GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM),
      CompilationHelper.GetValueOrExisting<GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx>(values, "GetFormattableFirstValueFormatString_AmzZwXclVXVJXNbdHjSji9", ref GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0));
    }

    
    #endif

    
    internal FocusedIntegerPolarUpDownState_C __WITH__(
    Reference_C<IState_I> State_Reference,
    string editedText,
    string Initial_Value_Text,
    int Cursor,
    IElementum_I Elementum,
    NumericValue_C<int> Value_Property,
    Focusable_C Focusable,
    Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_DJe0SRisnCJPOCwnlAcbKh,
    FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LDbJW5ZJgjrQChqLFP4zj4,
    OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_SOtRIpUmOwDNfzjXqJSgvm,
    If_1 __if_CZUX9maj0pBPtn6ZnR8grg,
    If_2 __if_ROtDJKseqqkQM1VqrNZ75Q,
    GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>> GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM,
    GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0)
    {
      if (__GetContext__().IsImmutable)
      {
        if (((object)State_Reference == (object)this.State_Reference) && (editedText == this.editedText) && (Initial_Value_Text == this.Initial_Value_Text) && (Cursor == this.Cursor) && ((object)Elementum == (object)this.Elementum) && ((object)Value_Property == (object)this.Value_Property) && ((object)Focusable == (object)this.Focusable) && ((object)Changed_DJe0SRisnCJPOCwnlAcbKh == (object)this.Changed_DJe0SRisnCJPOCwnlAcbKh) && ((object)FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 == (object)this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4) && ((object)OnOpen_SOtRIpUmOwDNfzjXqJSgvm == (object)this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm) && ((object)__if_CZUX9maj0pBPtn6ZnR8grg == (object)this.__if_CZUX9maj0pBPtn6ZnR8grg) && ((object)__if_ROtDJKseqqkQM1VqrNZ75Q == (object)this.__if_ROtDJKseqqkQM1VqrNZ75Q) && ((object)GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM == (object)this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM) && ((object)GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 == (object)this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0))
        {
          return this;
        }
        else
        {
          return new FocusedIntegerPolarUpDownState_C(__GetContext__(), __GetIdentity__(), State_Reference, editedText, Initial_Value_Text, Cursor, Elementum, Value_Property, Focusable, Changed_DJe0SRisnCJPOCwnlAcbKh, FlipFlop_LDbJW5ZJgjrQChqLFP4zj4, OnOpen_SOtRIpUmOwDNfzjXqJSgvm, __if_CZUX9maj0pBPtn6ZnR8grg, __if_ROtDJKseqqkQM1VqrNZ75Q, GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM, GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0);
        }
      }
      else
      {
        this.State_Reference = State_Reference;
        this.editedText = editedText;
        this.Initial_Value_Text = Initial_Value_Text;
        this.Cursor = Cursor;
        this.Elementum = Elementum;
        this.Value_Property = Value_Property;
        this.Focusable = Focusable;
        this.Changed_DJe0SRisnCJPOCwnlAcbKh = Changed_DJe0SRisnCJPOCwnlAcbKh;
        this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = FlipFlop_LDbJW5ZJgjrQChqLFP4zj4;
        this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm = OnOpen_SOtRIpUmOwDNfzjXqJSgvm;
        this.__if_CZUX9maj0pBPtn6ZnR8grg = __if_CZUX9maj0pBPtn6ZnR8grg;
        this.__if_ROtDJKseqqkQM1VqrNZ75Q = __if_ROtDJKseqqkQM1VqrNZ75Q;
        this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM;
        this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0;
        return this;
      }
    }

    
    [CreateNew]
    public static FocusedIntegerPolarUpDownState_C Create(VL.Core.NodeContext Node_Context, Reference_C<IState_I> State_Reference_In, IElementum_I Elementum_In)
    {
      Node_Context = Node_Context.WithIsImmutable(false);
      var __instance__ = new FocusedIntegerPolarUpDownState_C(Node_Context, VL.Core.VLObject.NewIdentity());
      return __instance__.__Create__(Node_Context, State_Reference_In, Elementum_In);
    }

    
    [Serializable]
    [Element(TracingId = 331684, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "CZUX9maj0pBPtn6ZnR8grg")]
    public class If_1 : VLObject, IDisposable
    {
       
      #if !NO_LOAD
      public If_1(
        VL.Core.NodeContext __context__, 
        UInt32 __identity__,
        LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Vp9opG0kFbENQzO8DMgAuA = null)
        : base(__context__, __identity__)
      {
        this.LFO_Vp9opG0kFbENQzO8DMgAuA = LFO_Vp9opG0kFbENQzO8DMgAuA;
      }
      
      protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
      {
        return __WITH__(
        CompilationHelper.GetValueOrExisting<LFO_F48sA9CC7kzM1Y1LIpWRrD>(values, "LFO_Vp3mgE0mVoFIPfC8YToJsQ", ref LFO_Vp9opG0kFbENQzO8DMgAuA));
      }

      #endif

      [Element(TracingId = 331725, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "Vp3mgE0mVoFIPfC8YToJsQ", IsManaged = true, IsAutoGenerated = true)]
      public LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Vp9opG0kFbENQzO8DMgAuA;

      internal If_1 __WITH__(
      LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Vp9opG0kFbENQzO8DMgAuA)
      {
        if (__GetContext__().IsImmutable)
        {
          if ((object)LFO_Vp9opG0kFbENQzO8DMgAuA == (object)this.LFO_Vp9opG0kFbENQzO8DMgAuA)
          {
            return this;
          }
          else
          {
            return new If_1(__GetContext__(), __GetIdentity__(), LFO_Vp9opG0kFbENQzO8DMgAuA);
          }
        }
        else
        {
          this.LFO_Vp9opG0kFbENQzO8DMgAuA = LFO_Vp9opG0kFbENQzO8DMgAuA;
          return this;
        }
      }

      
      [Element(TracingId = 331712, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "CBFu4w0CuzMOn95yXMK4eZ")]
      public static string __slot_CBFu4w0CuzMOn95yXMK4eZ = "|";
      
      [Element(TracingId = 331829, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "RFiE9I7IBnpOHbgutUMRs2")]
      public static string __slot_RFiE9I7IBnpOHbgutUMRs2 = " ";


      public void Dispose()
      {
        CompilationHelper.SafeDispose(LFO_Vp9opG0kFbENQzO8DMgAuA);
      }

      void IDisposable.Dispose()
      {
        __GetContext__().MakeCurrent();
        Dispose();
      }
    }
    
    [Serializable]
    [Element(TracingId = 332147, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "ROtDJKseqqkQM1VqrNZ75Q")]
    public class If_2 : VLObject, IDisposable
    {
       
      #if !NO_LOAD
      public If_2(
        VL.Core.NodeContext __context__, 
        UInt32 __identity__,
        TypeWriter_Elementa_C TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6 = null)
        : base(__context__, __identity__)
      {
        this.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6 = TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6;
      }
      
      protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
      {
        return __WITH__(
        CompilationHelper.GetValueOrExisting<TypeWriter_Elementa_C>(values, "TypeWriter__Elementa__VbkGRu6n0goEMfx0afCUV8", ref TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6));
      }

      #endif

      [Element(TracingId = 332184, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "VbkGRu6n0goEMfx0afCUV8", IsManaged = true, IsAutoGenerated = true)]
      public TypeWriter_Elementa_C TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6;

      internal If_2 __WITH__(
      TypeWriter_Elementa_C TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6)
      {
        if (__GetContext__().IsImmutable)
        {
          if ((object)TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6 == (object)this.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6)
          {
            return this;
          }
          else
          {
            return new If_2(__GetContext__(), __GetIdentity__(), TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6);
          }
        }
        else
        {
          this.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6 = TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6;
          return this;
        }
      }



      public void Dispose()
      {
        CompilationHelper.SafeDispose(TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6);
      }

      void IDisposable.Dispose()
      {
        __GetContext__().MakeCurrent();
        Dispose();
      }
    }
    
    [Element(TracingId = 331569, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "MzC6BfIa1aVLhJBDw2C9zz")]
    public static Keys __slot_MzC6BfIa1aVLhJBDw2C9zz = CompilationHelper.DeserializeString<Keys>("Return");
    
    [Element(TracingId = 331593, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "U5Lm8RPebQiMF8bfOC78S5", Name = "State Reference")]
    public Reference_C<IState_I> State_Reference;
    
    [Element(TracingId = 331464, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "R8dS4TnVf7cMuBoGzO442s")]
    public string editedText;
    
    [Element(TracingId = 331630, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "SMomEdZ20NMK9YUuzgeO6F", Name = "Initial Value Text")]
    public string Initial_Value_Text;
    
    [Element(TracingId = 332145, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "H1IdWstGzWBNU8R2R2xg5w")]
    public int Cursor;
    
    [Element(TracingId = 331198, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "FWgGUqAoEoOMv3CFlnPnaY")]
    public IElementum_I Elementum;
    
    [Element(TracingId = 332457, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "G7hCJ8ML8E1N51kC7DbI2F", Name = "Value Property")]
    public NumericValue_C<int> Value_Property;
    
    [Element(TracingId = 332534, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "D8osZykSRR2Mn4bDSXiiaV")]
    public Focusable_C Focusable;
    
    [Element(TracingId = 331204, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "DJs4UOrdbKLYZFoioRxgMt", IsManaged = true, IsAutoGenerated = true)]
    public Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_DJe0SRisnCJPOCwnlAcbKh;
    
    [Element(TracingId = 331243, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "LDhQT0RRvkcZXueFDR1rh0", IsManaged = true, IsAutoGenerated = true)]
    public FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LDbJW5ZJgjrQChqLFP4zj4;
    
    [Element(TracingId = 331262, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "SOtRIpUmOwDNfzjXqJSgvm", IsManaged = true, IsAutoGenerated = true)]
    public OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_SOtRIpUmOwDNfzjXqJSgvm;
    
    [Element(TracingId = 331684, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "CZUX9maj0pBPtn6ZnR8grg", IsManaged = true, IsAutoGenerated = true)]
    public If_1 __if_CZUX9maj0pBPtn6ZnR8grg;
    
    [Element(TracingId = 332147, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "ROtDJKseqqkQM1VqrNZ75Q", IsManaged = true, IsAutoGenerated = true)]
    public If_2 __if_ROtDJKseqqkQM1VqrNZ75Q;
    
    [Element(TracingId = 332427, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "Ke93m0INk0DCzzGzRsY3CM", IsManaged = true, IsAutoGenerated = true)]
    public GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>> GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM;
    
    [Element(TracingId = 332809, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "AmzZwXclVXVJXNbdHjSji9", IsManaged = true, IsAutoGenerated = true)]
    public GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0;


    public FocusedIntegerPolarUpDownState_C __Create__(
      VL.Core.NodeContext Node_Context,
      Reference_C<IState_I> State_Reference_In, IElementum_I Elementum_In)
    {
      // RuntimeDebugger-Annotation: Wrapping code with breaking stack if depth exceeds limit
      System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
      State_Reference = Reference_C<IState_I>.CreateDefault<__WITNESS__>();
      editedText = "";
      Initial_Value_Text = "";
      Cursor = (default(int));
      Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
      Value_Property = NumericValue_C<int>.CreateDefault<__WITNESS__>();
      Focusable = Focusable_C.CreateDefault();
      Changed_DJe0SRisnCJPOCwnlAcbKh = Changed_A8JGbead2bxNdnPybiEqVS<string>.CreateDefault<__WITNESS__>();
      FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
      OnOpen_SOtRIpUmOwDNfzjXqJSgvm = OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
      __if_CZUX9maj0pBPtn6ZnR8grg = null;
      __if_ROtDJKseqqkQM1VqrNZ75Q = null;
      GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>>.CreateDefault<__WITNESS__>();

      GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.CreateDefault();
      State_Reference = State_Reference_In;

      IElementum_I elementum;
      ImmutableDictionary<string, IComponent_I> components;
      elementum = Elementum_In.GetComponents(out components);
      Elementum = elementum;
      var valuePropertyComponent = GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>>.Create<__WITNESS__>(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "Ke93m0INk0DCzzGzRsY3CM", 332427, typeof(__WITNESS__)));
      NumericValue_C<int> valueProperty;

      GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = valuePropertyComponent.Update<__WITNESS__>(components, out valueProperty, out _);
      Value_Property = valueProperty;
      _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Focusable_C, __WITNESS__>(components, out Focusable_C focusable, out _);
      Focusable = focusable;

      var formattable = GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.Create(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "AmzZwXclVXVJXNbdHjSji9", 332809, typeof(__WITNESS__)));
      var defaultFormat = "";
      string formatString;

      GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = formattable.Update(components, defaultFormat, out formatString, out _);
      {
        int value;
        valueProperty.GetValueT_(out value);
        Initial_Value_Text = value.ToString(formatString);
      }

      Changed_DJe0SRisnCJPOCwnlAcbKh = Changed_A8JGbead2bxNdnPybiEqVS<string>.Create<__WITNESS__>(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "DJs4UOrdbKLYZFoioRxgMt", 331204, typeof(__WITNESS__)), false);
      FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "LDhQT0RRvkcZXueFDR1rh0", 331243, typeof(__WITNESS__)));
      OnOpen_SOtRIpUmOwDNfzjXqJSgvm = OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.Create(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "SOtRIpUmOwDNfzjXqJSgvm", 331262, typeof(__WITNESS__)));
      return this;
    }
    
    public FocusedIntegerPolarUpDownState_C Update_()
    {
      var text = editedText;
      var focusable = Focusable;
      var initialText = Initial_Value_Text;
      var cursor = Cursor;

      Changed_DJe0SRisnCJPOCwnlAcbKh = Changed_DJe0SRisnCJPOCwnlAcbKh.Update(text, out var textChanged, out _);

      bool onOpenInput = false;

      OnOpen_SOtRIpUmOwDNfzjXqJSgvm = OnOpen_SOtRIpUmOwDNfzjXqJSgvm.Update(onOpenInput, out var opened);
      var notOpened = !opened;

      var edited = textChanged & notOpened;

      var setFlipFlop = FlipFlop_LDbJW5ZJgjrQChqLFP4zj4;
      if (opened)
      {
          setFlipFlop = FlipFlop_LDbJW5ZJgjrQChqLFP4zj4.Set();
      }
      FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = setFlipFlop;
      var resetFlipFlop = setFlipFlop;
      if (edited)
      {
          resetFlipFlop = setFlipFlop.Reset();
      }
      FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = resetFlipFlop;
      FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = resetFlipFlop.GetState(out var showInitialText);
      var isEditing = !showInitialText;

      var cursorBlink = CompilationHelper.Restore<If_1>(__if_CZUX9maj0pBPtn6ZnR8grg, __GetContext__(), typeof(__WITNESS__));
      string displayText;
      if (isEditing)
      {
          if (cursorBlink is null)
          {
              cursorBlink = new If_1(__GetContext__(), VLObject.NewIdentity(), LFO_F48sA9CC7kzM1Y1LIpWRrD.Create(__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "Vp3mgE0mVoFIPfC8YToJsQ", 331725, typeof(__WITNESS__)), _CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault()));
          }
          string cursorGlyph = "|";
          string blankGlyph = " ";
          float period = 0.5f;
          bool reset = false;
          cursorBlink.LFO_Vp9opG0kFbENQzO8DMgAuA = cursorBlink.LFO_Vp9opG0kFbENQzO8DMgAuA.Update(period, reset);
          cursorBlink.LFO_Vp9opG0kFbENQzO8DMgAuA = cursorBlink.LFO_Vp9opG0kFbENQzO8DMgAuA.GetValues(out _, out _, out int cycles);
          int divisor = 2;
          int phase = cycles % divisor;
          int zero = 0;
          string shownGlyph;
          _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<string>((phase > zero), cursorGlyph, blankGlyph, out shownGlyph);
          displayText = text.Insert(cursor, shownGlyph);

          __if_CZUX9maj0pBPtn6ZnR8grg = cursorBlink;
      }
      else
      {
          displayText = initialText;
      }
      bool focused;

      focused = true;
      focusable.SetFocused(focused, displayText);
      return this;
    }
    
    public FocusedIntegerPolarUpDownState_C ProcessNotification_(INotification Notification_In, out IElementum_I Elementum_Out, out bool Handled_Out)
    {
      string text;
      int cursor;
      var previousText = editedText;
      var previousCursor = Cursor;
      var contextElementum = Elementum;
      var boundsElementum = Elementum;
      var confirmKey = __slot_MzC6BfIa1aVLhJBDw2C9zz;
      var stateReference = State_Reference;
      var idleElementum = Elementum;
      var valueProperty = Value_Property;

      KeyNotification defaultKeyNotification = null;
      _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<KeyNotification>(Notification_In, defaultKeyNotification, out var keyNotification, out var isKeyNotification);
      var typing = CompilationHelper.Restore<If_2>(__if_ROtDJKseqqkQM1VqrNZ75Q, __GetContext__(), typeof(__WITNESS__));
      if (isKeyNotification)
      {
          if (typing is null)
          {
              var typeWriter = TypeWriter_Elementa_C.Create(__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "VbkGRu6n0goEMfx0afCUV8", 332184, typeof(__WITNESS__)));
              typing = new If_2(__GetContext__(), VLObject.NewIdentity(), typeWriter);
          }
          var initialInput = "";
          var clear = false;
          var enabled = false;
          string typedText;
          int typedCursor;
          typing.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6 = typing.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6.Update(keyNotification, initialInput, clear, enabled, out _, out typedText, out _, out _, out typedCursor, out _, out _, out _, out _);
          text = typedText;
          cursor = typedCursor;
          __if_ROtDJKseqqkQM1VqrNZ75Q = typing;
      }
      else
      {
          text = previousText;
          cursor = previousCursor;
      }
      editedText = text;
      Cursor = cursor;

      contextElementum.GetContext(out var context);
      context.GetMouseState(out var mouseState);
      mouseState.GetMouseEventKind(out _, out var mouseDown, out _, out _, out _);
      _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetLocalBounds_IElementum(boundsElementum, out var bounds);
      mouseState.GetWorldPosition(out var mousePosition, out _);
      VL.Lib.Mathematics.Collision2D.RectContainsPoint(ref bounds, ref mousePosition, out var inside);
      var outside = !inside;
      var clickedOutside = mouseDown & outside;
      context.GetKeyboardState(out var keyboardState);
      keyboardState.Split(out var pressedKeys, out _, out _);
      var confirmPressed = pressedKeys.Contains(confirmKey);
      var leave = clickedOutside | confirmPressed;
      context.GetGlobalState(out var globalState);
      Func<Reference_C<IState_I>, IdleIntegerPolarUpDownState_C> toIdle = (Reference_C<IState_I> Arg_In) =>
      {
          using (VL.Core.NodeContext.CurrentSubscription c = __GetContext__().MakeCurrent())
          {
              var idleState = IdleIntegerPolarUpDownState_C.Create(__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "FDykxhDbPQ1Vdqsq7tbOnT", 331919, typeof(__WITNESS__)), Arg_In, idleElementum);
              int max, min, currentValue;
              var typedProperty = ((IValuePropertyT_I<int>)valueProperty.GetMax(out max).GetMin(out min)).GetValueT(out currentValue);
              int parsed, newValue;
              if (VL.Lib.Primitive.StringExtensions.TryParse(text, out parsed))
              {
                  newValue = parsed;
              }
              else
              {
                  newValue = currentValue;
              }
              int clamped;
              _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<int, __WITNESS__>(newValue, min, max, out clamped);
              bool notify = true;
              typedProperty.SetValueT(clamped, notify);
              return idleState;
          }
      };
      _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<IState_I>(leave, stateReference, toIdle, globalState);
      Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
      Handled_Out = false;
      return this;
    }
    
    public FocusedIntegerPolarUpDownState_C GetLayer_(out ILayer Layer_Out)
    {
      Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
      return this;
    }

    [CreateDefault]
    public static FocusedIntegerPolarUpDownState_C CreateDefault()
    {
      var __instance__ = new FocusedIntegerPolarUpDownState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
      return __instance__.__CreateDefault__();
    }

    
    public FocusedIntegerPolarUpDownState_C __CreateDefault__()
    {
      State_Reference = Reference_C<IState_I>.CreateDefault<__WITNESS__>();
      editedText = "";
      Initial_Value_Text = "";
      Cursor = (default(int));
      Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
      Value_Property = NumericValue_C<int>.CreateDefault<__WITNESS__>();
      Focusable = Focusable_C.CreateDefault();
      Changed_DJe0SRisnCJPOCwnlAcbKh = Changed_A8JGbead2bxNdnPybiEqVS<string>.CreateDefault<__WITNESS__>();
      FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
      OnOpen_SOtRIpUmOwDNfzjXqJSgvm = OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
      __if_CZUX9maj0pBPtn6ZnR8grg = null;
      __if_ROtDJKseqqkQM1VqrNZ75Q = null;
      GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>>.CreateDefault<__WITNESS__>();

      GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.CreateDefault();
      return this;
    }


    public void Dispose()
    {
      CompilationHelper.SafeDispose(Changed_DJe0SRisnCJPOCwnlAcbKh);
      CompilationHelper.SafeDispose(FlipFlop_LDbJW5ZJgjrQChqLFP4zj4);
      CompilationHelper.SafeDispose(OnOpen_SOtRIpUmOwDNfzjXqJSgvm);
      CompilationHelper.SafeDispose(__if_CZUX9maj0pBPtn6ZnR8grg);
      CompilationHelper.SafeDispose(__if_ROtDJKseqqkQM1VqrNZ75Q);
      CompilationHelper.SafeDispose(GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM);
      CompilationHelper.SafeDispose(GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0);
    }

    IState_I IState_I.ProcessNotification(INotification Notification_In, out IElementum_I Elementum_Out, out bool Handled_Out)
    {
      __GetContext__().MakeCurrent();
        return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
    }

    IState_I IState_I.GetName(out System.String Name_Out)
    {
      __GetContext__().MakeCurrent();
        Name_Out = "";
        return this;
    }

    IState_I IState_I.GetLayer(out ILayer Layer_Out)
    {
      __GetContext__().MakeCurrent();
        return GetLayer_(out Layer_Out);
    }

    IState_I IState_I.GetElementum()
    {
      __GetContext__().MakeCurrent();
        return this;
    }

    IUpdateableState_I IUpdateableState_I.Update()
    {
      __GetContext__().MakeCurrent();
        return Update_();
    }

    void IDisposable.Dispose()
    {
      __GetContext__().MakeCurrent();
      Dispose();
    }

    private struct __WITNESS__ : IAdaptiveCreateDefault<IState_I>, IAdaptiveCreateDefault<int>, IAdaptiveCreateDefault<string>, IAdaptiveCreateDefault<ValueTuple<NumericValue_C<int>, bool>>, IAdaptiveCreateDefault<bool>, IAdaptiveCreateDefault<NumericValue_C<int>>, IAdaptiveCreateDefault<Focusable_C>, IAdaptiveMin<int>, IAdaptiveOperatorLess<int>, IAdaptiveMax<int>, IAdaptiveOperatorGreater<int>
    {
      public void CreateDefault(out IState_I Output_Out)
      {
        Output_Out = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
      }

      public void CreateDefault(out int Output_Out)
      {
        _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out Output_Out);
      }

      public void CreateDefault(out string Output_Out)
      {
        Output_Out = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
      }

      public void CreateDefault(out ValueTuple<NumericValue_C<int>, bool> Output_Out)
      {
        Output_Out = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<NumericValue_C<int>, bool, __WITNESS__>();
      }

      public void CreateDefault(out bool Output_Out)
      {
        _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out Output_Out);
      }

      public void CreateDefault(out NumericValue_C<int> Output_Out)
      {
        Output_Out = NumericValue_C<int>.CreateDefault<__WITNESS__>();
      }

      public void CreateDefault(out Focusable_C Output_Out)
      {
        Output_Out = Focusable_C.CreateDefault();
      }

      public void Min(int Input_In, int Input_2_In, out int Output_Out)
      {
        _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, __WITNESS__>(Input_In, Input_2_In, out Output_Out);
      }

      public void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
      {
        Result_Out = Input_In < Input_2_In;
      }

      public void Max(int Input_In, int Input_2_In, out int Output_Out)
      {
        _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, __WITNESS__>(Input_In, Input_2_In, out Output_Out);
      }

      public void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
      {
        Result_Out = Input_In > Input_2_In;
      }
    }
  }
}
