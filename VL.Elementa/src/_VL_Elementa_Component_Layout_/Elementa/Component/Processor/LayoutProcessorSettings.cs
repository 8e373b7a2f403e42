/*
 * Holds the layout processor's settings, a single Force Layout Update flag, as a VL object usable
 * as IProcessorSettings_I, and registers a constructor for the layout component processor with an
 * ElementaFactory_C. Create and CreateDefault both make the context mutable and leave the flag
 * false. Update overwrites the flag in place, and Split reads it back out. __WITH__ copies the
 * object only when its context is immutable. Registration stores a lambda under the key
 * LayoutComponentProcessor that builds the processor within the registering node's context.
 */
using System;
using VL.Core;
using VL.Lang;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Component_Layout_.Elementa.Component.Processor
{
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 279409u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "VzUsgzkq2HyPMe7eNW0Zx8")]
    public class LayoutProcessorSettings_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I, System.IDisposable
    {
        /// <summary>
        /// Written directly by Update, by __WITH__ on a mutable context, and by both creation
        /// paths.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 279624u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "UZ0lB0eXAs6OYcMd8lWVWq", Name = "Force Layout Update")]
        public bool Force_Layout_Update;
    
        public LayoutProcessorSettings_C(VL.Core.NodeContext __context__, uint __identity__, bool Force_Layout_Update = false) : base(__context__, __identity__)
        {
            this.Force_Layout_Update = Force_Layout_Update;
        }
    
        /// <summary>
        /// Takes the Force_Layout_Update entry from values, or the current field when there is
        /// none, and routes it through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Force_Layout_Update", ref Force_Layout_Update));
        }
    
        internal LayoutProcessorSettings_C __WITH__(bool Force_Layout_Update)
        {
            {
                // With an immutable context an equal value returns this instance, and a different
                // value yields a new object with the same context and identity. For example,
                // passing true to an instance holding false gives a copy holding true while the
                // original stays false.
                if (base.__GetContext__().IsImmutable)
                {
                    if (Force_Layout_Update == this.Force_Layout_Update)
                    {
                        return this;
                    }
                    
                    return new LayoutProcessorSettings_C(base.__GetContext__(), (base.__GetIdentity__()), Force_Layout_Update);
                }
                // With a mutable context the flag is overwritten and the same object is returned.
                this.Force_Layout_Update = Force_Layout_Update;
                return this;
            }
        }
    
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static LayoutProcessorSettings_C Create(VL.Core.NodeContext Node_Context)
        {
    // Making the context mutable sends later __WITH__ calls on the result down the in-place
    // branch.
    Node_Context = Node_Context.WithIsImmutable(false);
            var result = new LayoutProcessorSettings_C(Node_Context, VL.Core.VLObject.NewIdentity(), false);
            // __Create__ sets the flag to false again, matching the constructor argument.
            return result.__Create__(Node_Context);
        }
    
        public LayoutProcessorSettings_C __Create__(VL.Core.NodeContext Node_Context)
        {
           // Throws InsufficientExecutionStackException instead of overflowing the stack when the
           // call chain is too deep.
           System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            {
                Force_Layout_Update = false; // inlined initialization
            }
            return this;
        }
    
        /// <summary>
        /// Writes the flag without consulting the context's immutability, unlike __WITH__.
        /// </summary>
        public LayoutProcessorSettings_C Update(bool Force_Layout_Update_In)
        {
            Force_Layout_Update = Force_Layout_Update_In;
            return this;
        }
    
        /// <summary>
        /// Returns this so calls can chain while the flag leaves through the out parameter.
        /// </summary>
        public LayoutProcessorSettings_C Split(out bool Force_Layout_Update_Out)
        {
            var Force_Layout_Update = this.Force_Layout_Update;
    
            Force_Layout_Update_Out = Force_Layout_Update;
            return this;
        }
    
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static LayoutProcessorSettings_C CreateDefault()
        {
            // Uses the ambient NodeContext.Current, made mutable as in Create, because no context
            // is passed in.
            var result = new LayoutProcessorSettings_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), false);
            return result.__CreateDefault__();
        }
    
        public LayoutProcessorSettings_C __CreateDefault__()
        {
            Force_Layout_Update = false;
            return this;
        }
    
        public void Dispose()
        {
        }
    
        /// <summary>
        /// Makes this object's own context current and returns this.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I.SetContext(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            base.__GetContext__().MakeCurrent();
            
            return this;
        }
    
        _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I _VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            base.__GetContext__().MakeCurrent();
            Required_Processor_Out = "";
            
            return this;
        }
        
        /// <summary>
        /// Makes the context current before delegating to the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
namespace _VL_Elementa_Component_Layout_.Elementa.Component.Processor
{
    [VL.Core.ElementAttribute(TracingId = 218450u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td")]
    public static partial class _Operations_
    {
        private struct __WITNESS__ { }
        /// <summary>
        /// Returns the same factory through Output_Out so that registrations can be chained.
        /// </summary>
        public static void RegisterLayoutComponentProcessor(_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Input_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Output_Out)
        {
            // Captured so that the stored lambda builds the processor under the registering node's
            // context whenever the factory invokes it.
            var nodecontext = NodeContext.Current;
            Input_In.AddComponentProcessorConstructor("LayoutComponentProcessor", 
                () =>
                {
                    using (nodecontext.MakeCurrent())
                    {
                        return LayoutComponentProcessor_C.Create(NodeContext.Current.CreateSubContext("RMTR8CMlYASLcOSoOqZ9td", "VTEqv5PATRbAwxMP06TJ2G", 279225u, typeof(__WITNESS__)));
                    }
                }
                );
            Output_Out = Input_In;
        }
    }
}
