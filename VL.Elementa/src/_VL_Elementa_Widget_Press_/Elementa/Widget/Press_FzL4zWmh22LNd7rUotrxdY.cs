/*
 * Forwards every operation of a press widget to one inner Press_Spectral_C held in the public
 * field, and stores whatever instance the inner call returns back through __WITH__. In an
 * immutable context __WITH__ returns a new wrapper with the same context and identity whenever the
 * inner reference changes; otherwise it overwrites the field and returns this. Create or
 * CreateDefault must run first, because they are what fill the field that every other method
 * dereferences with the null-forgiving operator. Disposal is passed on to the inner object.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VL.Lib.Mathematics;

#nullable enable
namespace _VL_Elementa_Widget_Press_.Elementa.Widget
{

    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 259562u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "FzL4zWmh22LNd7rUotrxdY")]
    public partial class Press_FzL4zWmh22LNd7rUotrxdY :
    VL.Core.VLObject,
    System.IDisposable
    {
        /// <summary>
        /// The inner object defaults to null, and the factory methods construct with that default
        /// until __Create__ or __CreateDefault__ supplies the real one.
        /// </summary>
        public Press_FzL4zWmh22LNd7rUotrxdY(VL.Core.NodeContext __context__ , uint __identity__, Press_Spectral_C? Press__Spectral__JXp6542h5b8LbWsaf7crqH = null) 
        : base(__context__ , __identity__) 
        => this.Press__Spectral__JXp6542h5b8LbWsaf7crqH = Press__Spectral__JXp6542h5b8LbWsaf7crqH;


        /// <summary>
        /// The dictionary lookup is keyed by the field's name, and the result goes through
        /// __WITH__, so the immutable and mutable rules below apply here too.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object?> values) => __WITH__(
            VL.Core.CompilationHelper.GetValueOrExisting<Press_Spectral_C?>(values, nameof(Press__Spectral__JXp6542h5b8LbWsaf7crqH), ref Press__Spectral__JXp6542h5b8LbWsaf7crqH));

        internal Press_FzL4zWmh22LNd7rUotrxdY __WITH__(Press_Spectral_C? Press__Spectral__JXp6542h5b8LbWsaf7crqH)
        {
            // In an immutable context this instance is never changed; a change always produces a
            // separate object.
            if (this.__GetContext__().IsImmutable)
            {
                // This compares references only, so an equal but distinct inner object still
                // produces a new wrapper.
                if
                (
                    object.ReferenceEquals(Press__Spectral__JXp6542h5b8LbWsaf7crqH, this.Press__Spectral__JXp6542h5b8LbWsaf7crqH)
                )
                {
                    return this;
                }
                
                // The context and identity are reused, so the copy stands for the same node as
                // this one.
                return new Press_FzL4zWmh22LNd7rUotrxdY(__GetContext__(), __GetIdentity__(), Press__Spectral__JXp6542h5b8LbWsaf7crqH);
            }
            // In a mutable context the field is replaced in place, and callers keep using the same
            // wrapper.
            this.Press__Spectral__JXp6542h5b8LbWsaf7crqH = Press__Spectral__JXp6542h5b8LbWsaf7crqH;
            return this;
        }
        [VL.Core.CompilerServices.CreateNew]
        public static Press_FzL4zWmh22LNd7rUotrxdY Create(VL.Core.NodeContext Node_Context)
        {
            // The identity is fresh and the field stays null here; __Create__ fills it.
            var instance = new Press_FzL4zWmh22LNd7rUotrxdY(Node_Context, VL.Core.VLObject.NewIdentity(), default);
            return instance.__Create__(Node_Context);
        }
        
        public Press_FzL4zWmh22LNd7rUotrxdY __Create__(VL.Core.NodeContext Node_Context)
        {
            // This throws InsufficientExecutionStackException instead of overflowing when the
            // stack is nearly exhausted, for example through deep recursive creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The sub-context carries the same document id, persistent id and tracing id 259572 as
            // the field's attribute, and it uses __WITNESS__ as its type key.
            var Press__Spectral__JXp6542h5b8LbWsaf7crqH = _VL_Elementa_Widget_Press_.Elementa.Widget.Press_Spectral_C.Create(Node_Context.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "JXr0234h1h5LvRffa6laeK", 259572u, typeof(__WITNESS__)));
            // In an immutable context this can return a different object from the one built in
            // Create, and Create returns that result.
            return __WITH__(Press__Spectral__JXp6542h5b8LbWsaf7crqH);
        }
        
        public Press_FzL4zWmh22LNd7rUotrxdY GetValue(out bool Value_Out)
        {
            // If neither Create nor CreateDefault has run, the field is null and this throws
            // NullReferenceException.
            var Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = Press__Spectral__JXp6542h5b8LbWsaf7crqH!.GetValue(out var Value_Out_1_);
            Value_Out = Value_Out_1_;
            // The inner call may return a new instance, and routing it through __WITH__ keeps the
            // wrapper pointing at the latest one.
            return __WITH__(Press__Spectral__JXp6542h5b8LbWsaf7crqH_out);
        }
        
        public Press_FzL4zWmh22LNd7rUotrxdY GetValueStream(out System.Reactive.Subjects.Subject<bool> On_Interaction_Out)
        {
            // The Subject is handed to the caller as is, so subscribers attach directly to the
            // inner object's stream.
            var Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = Press__Spectral__JXp6542h5b8LbWsaf7crqH!.GetOnInteraction(out var On_Interaction_Out_1_);
            On_Interaction_Out = On_Interaction_Out_1_;
            return __WITH__(Press__Spectral__JXp6542h5b8LbWsaf7crqH_out);
        }
        
        /// <summary>
        /// Size_In carries a serialized default of 0.3, 0.3 for when the pin is left unset.
        /// </summary>
        public Press_FzL4zWmh22LNd7rUotrxdY SetPositionSize(Stride.Core.Mathematics.Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValue("0.3, 0.3")] Stride.Core.Mathematics.Vector2 Size_In, VL.Lib.Mathematics.RectangleAnchor Anchor_In)
        {Press_Spectral_C? Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = default;
            
            if (true)
            {
                // This branch always runs, so the null initializer above is always overwritten by
                // the inner result.
                Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = Press__Spectral__JXp6542h5b8LbWsaf7crqH!.SetPositionSize(Position_In, Size_In, Anchor_In);
            }
            
            return __WITH__(Press__Spectral__JXp6542h5b8LbWsaf7crqH_out);
        }
        
        public Press_FzL4zWmh22LNd7rUotrxdY SetDisplayText(string? Display_Text_In)
        {Press_Spectral_C? Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = default;
            
            if (true)
            {
                Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = Press__Spectral__JXp6542h5b8LbWsaf7crqH!.SetDisplayText(Display_Text_In);
            }
            
            return __WITH__(Press__Spectral__JXp6542h5b8LbWsaf7crqH_out);
        }
        
        public Press_FzL4zWmh22LNd7rUotrxdY SetEnableInteraction([VL.Core.CompilerServices.SerializedDefaultValue("True")] bool Enable_Interaction_In)
        {Press_Spectral_C? Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = default;
            
            if (true)
            {
                Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = Press__Spectral__JXp6542h5b8LbWsaf7crqH!.SetEnableInteraction(Enable_Interaction_In);
            }
            
            return __WITH__(Press__Spectral__JXp6542h5b8LbWsaf7crqH_out);
        }
        
        public Press_FzL4zWmh22LNd7rUotrxdY SetValue(bool Value_In, bool Set_Value_In, [VL.Core.CompilerServices.SerializedDefaultValue("False")] bool Push_Input_To_Observable_In)
        {Press_Spectral_C? Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = default;
            
            if (true)
            {
                // All three flags go to the inner object unchanged; this wrapper applies no logic
                // of its own to them.
                Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = Press__Spectral__JXp6542h5b8LbWsaf7crqH!.SetValue(Value_In, Set_Value_In, Push_Input_To_Observable_In);
            }
            
            return __WITH__(Press__Spectral__JXp6542h5b8LbWsaf7crqH_out);
        }
        
        public Press_FzL4zWmh22LNd7rUotrxdY SetExternalComponents(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> Component_In)
        {Press_Spectral_C? Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = default;
            
            if (true)
            {
                // The whole spread is forwarded; this method neither copies it nor checks for an
                // empty spread.
                Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = Press__Spectral__JXp6542h5b8LbWsaf7crqH!.SetExternalComponents(Component_In);
            }
            
            return __WITH__(Press__Spectral__JXp6542h5b8LbWsaf7crqH_out);
        }
        
        public Press_FzL4zWmh22LNd7rUotrxdY GetWidget(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Output_Out)
        {
            var Press__Spectral__JXp6542h5b8LbWsaf7crqH_out = Press__Spectral__JXp6542h5b8LbWsaf7crqH!;
            // The inner object itself is exposed as the IElementum_I output, so callers get the
            // live instance and not a copy.
            Output_Out = Press__Spectral__JXp6542h5b8LbWsaf7crqH_out;
            // Nothing changes here, so the method returns this without going through __WITH__.
            return this;
        }
        [VL.Core.CompilerServices.CreateDefault]
        public static Press_FzL4zWmh22LNd7rUotrxdY CreateDefault()
        {
            // CreateDefault has no context parameter and takes the ambient NodeContext.Current
            // instead.
            var instance = new Press_FzL4zWmh22LNd7rUotrxdY(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default);
            return instance.__CreateDefault__();
        }
        
        public Press_FzL4zWmh22LNd7rUotrxdY __CreateDefault__()
        {
            // Unlike __Create__, no sub-context is made; the inner object uses its own default
            // creation.
            var Press__Spectral__JXp6542h5b8LbWsaf7crqH = _VL_Elementa_Widget_Press_.Elementa.Widget.Press_Spectral_C.CreateDefault();
            return __WITH__(Press__Spectral__JXp6542h5b8LbWsaf7crqH);
        }
        
        public void Dispose()
        {
            // The field is not cleared afterwards, so calls made after Dispose still reach the
            // disposed inner object.
            VL.Core.CompilationHelper.SafeDispose(Press__Spectral__JXp6542h5b8LbWsaf7crqH);
        }
        
        void System.IDisposable.Dispose()
        {
            // This context is made current first so that disposal of the inner object runs under
            // it.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
        // --- Default object fields ---------------------
        [VL.Core.ElementAttribute(TracingId = 259572u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "JXr0234h1h5LvRffa6laeK", IsManaged = true, IsAutoGenerated = true)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles")]
        public Press_Spectral_C? Press__Spectral__JXp6542h5b8LbWsaf7crqH;
        /// <summary>
        /// This empty struct serves only as a type argument to CreateSubContext.
        /// </summary>
        private struct __WITNESS__
        {
        }
    }

}
