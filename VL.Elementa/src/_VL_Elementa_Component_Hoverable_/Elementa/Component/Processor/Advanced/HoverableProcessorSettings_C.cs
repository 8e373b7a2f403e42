/*
 * Holds three boolean flags (First_Occludes, Force_Not_Hovered, Enable) as a settings object that
 * the Elementa core reaches through IProcessorSettings_I. Create and CreateDefault both build an
 * instance on a mutable context with every flag false. Update then writes the flags in place, and
 * Split reads them back out. Keyed changes go through __With__ into __WITH__, which copies or
 * mutates depending on whether the context is immutable. The interface methods make the object's
 * own context current before doing anything.
 */
namespace _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced {
    
    using System;
    using _VL_Elementa_Core_.Elementa.Core.Advanced;
    using VL.Core.CompilerServices;
    using System.Runtime.CompilerServices;
    using VL.Core;
    using System.Collections.Generic;
    using VL.Lib;
    
    #pragma warning disable CS0084
    
    [Serializable()]
    [VL.Core.ElementAttribute(TracingId=212829U, DocumentId="JXGyX6dyLqrP9OPKsLBRCH", PersistentId="IYomc5umWN4PODD4rhA7rd")]
    public class HoverableProcessorSettings_C : VL.Core.VLObject, IProcessorSettings_I, System.IDisposable {
        
        [VL.Core.ElementAttribute(TracingId=212843U, DocumentId="JXGyX6dyLqrP9OPKsLBRCH", PersistentId="Qt9AuWqehutNAN1FWxgUku", Name="First Occludes")]
        public bool First_Occludes;
        
        [VL.Core.ElementAttribute(TracingId=212856U, DocumentId="JXGyX6dyLqrP9OPKsLBRCH", PersistentId="VQb2YUmsj6wNDTdEpy2IiJ", Name="Force Not Hovered")]
        public bool Force_Not_Hovered;
        
        [VL.Core.ElementAttribute(TracingId=212864U, DocumentId="JXGyX6dyLqrP9OPKsLBRCH", PersistentId="SHyzRWRj3m9Mtm3emvTYyU")]
        public bool Enable;
        
        /// <summary>
        /// Omitted flags default to false; the context and identity passed to the base are what
        /// __WITH__ reuses when it copies.
        /// </summary>
        public HoverableProcessorSettings_C(NodeContext __context__, uint __identity__, bool First_Occludes = default(bool), bool Force_Not_Hovered = default(bool), bool Enable = default(bool)) : 
                base(__context__, __identity__) {
            this.First_Occludes = First_Occludes;
            this.Force_Not_Hovered = Force_Not_Hovered;
            this.Enable = Enable;
        }
        
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) {
            // Each GetValueOrExisting call takes the entry stored under that field's name, falling
            // back to the current field, so a dictionary holding only "Enable" leaves the other
            // two flags as they are.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "First_Occludes", ref this.First_Occludes), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Force_Not_Hovered", ref this.Force_Not_Hovered), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Enable", ref this.Enable));
        }
        
        internal HoverableProcessorSettings_C __WITH__(bool First_Occludes, bool Force_Not_Hovered, bool Enable) {
            if (this.__GetContext__().IsImmutable) {
                // On an immutable context, unchanged values return this very instance, so callers
                // can spot "no change" by reference equality.
                if (((bool.Equals(First_Occludes, this.First_Occludes) && bool.Equals(Force_Not_Hovered, this.Force_Not_Hovered)) 
                            && bool.Equals(Enable, this.Enable))) {
                    return this;
                }
                else {
                    // Any differing flag produces a new object that keeps the same context and
                    // identity, leaving the original untouched.
                    return new HoverableProcessorSettings_C(this.__GetContext__(), this.__GetIdentity__(), First_Occludes, Force_Not_Hovered, Enable);
                }
            }
            else {
                // On a mutable context the fields are overwritten in place, and the caller gets
                // back the same reference.
                this.First_Occludes = First_Occludes;
                this.Force_Not_Hovered = Force_Not_Hovered;
                this.Enable = Enable;
                return this;
            }
        }

        [CreateNewAttribute()]
        public static HoverableProcessorSettings_C Create(NodeContext Node_Context) {
            // Ensure upstream nodes (if any) do not share the context object on their outputs.
            Node_Context = Node_Context.WithIsImmutable(false);
            // A fresh identity is drawn for every call, and __Create__ then sets the flags to
            // false a second time.
            HoverableProcessorSettings_C result = new HoverableProcessorSettings_C(Node_Context, NewIdentity(), false, false, false);
            return result.__Create__(Node_Context);
        }
        
        public HoverableProcessorSettings_C __Create__(NodeContext Node_Context) {
            // Throws InsufficientExecutionStackException when too little stack remains, instead of
            // overflowing during deeply nested creation.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            this.First_Occludes = false;
            this.Force_Not_Hovered = false;
            this.Enable = false;
            return this;
        }
        
        /// <summary>
        /// Overwrites all three flags on every call and does not check whether the context is
        /// immutable, unlike __WITH__.
        /// </summary>
        public HoverableProcessorSettings_C Update([VL.Core.CompilerServices.SerializedDefaultValue("True")] bool First_Occludes_In, bool Force_Not_Hovered_In, [VL.Core.CompilerServices.SerializedDefaultValue("True")] bool Enable_In) {
            this.First_Occludes = First_Occludes_In;
            this.Force_Not_Hovered = Force_Not_Hovered_In;
            this.Enable = Enable_In;
            return this;
        }
        
        /// <summary>
        /// Copies each flag to its out parameter and returns this, so the call can sit in a chain.
        /// </summary>
        public HoverableProcessorSettings_C Split(out bool First_Occludes_Out, out bool Force_Not_Hovered_Out, out bool Enable_Out) {
            var temp = this.First_Occludes;
            var temp1 = this.Force_Not_Hovered;
            var temp2 = this.Enable;
            First_Occludes_Out = temp;
            Force_Not_Hovered_Out = temp1;
            Enable_Out = temp2;
            return this;
        }
        
        [CreateDefaultAttribute()]
        public static HoverableProcessorSettings_C CreateDefault() {
            // Uses the ambient NodeContext.Current, made mutable, instead of taking a context as
            // Create does.
            HoverableProcessorSettings_C result = new HoverableProcessorSettings_C(NodeContext.Current.WithIsImmutable(false), NewIdentity(), false, false, false);
            return result.__CreateDefault__();
        }
        
        public HoverableProcessorSettings_C __CreateDefault__() {
            this.First_Occludes = false;
            this.Force_Not_Hovered = false;
            this.Enable = false;
            return this;
        }
        
        public void Dispose() {
        }
        
        /// <summary>
        /// Context_In is ignored; the method only makes this object's own context current.
        /// </summary>
        IProcessorSettings_I _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I.SetContext(Context_C Context_In) {
            this.__GetContext__().MakeCurrent();
            return this;
        }
        
        IProcessorSettings_I _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I.GetRequiredProcessor(out string Required_Processor_Out) {
            this.__GetContext__().MakeCurrent();
            Required_Processor_Out = "";
            return this;
        }
        
        void IDisposable.Dispose() {
            // The context is made current first, then the public Dispose runs, which has an empty
            // body.
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
