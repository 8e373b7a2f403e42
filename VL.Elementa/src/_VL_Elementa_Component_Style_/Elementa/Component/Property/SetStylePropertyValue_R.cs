/*
 * Defines an immutable editor that writes a stored value into a property model by calling
 * Property_M_R.SetValue and returning its result. It keeps a property name alongside the value,
 * readable through GetPropertyName; SetStyleProperty does not use it. Calls made through
 * IPropertyEditor_I first make the editor's own context current. Since the value is typed object,
 * __WITH__ compares it by reference, so re-supplying an equal boxed value still yields a new
 * instance. CreateDefault lazily caches one default with an empty name and the core library's
 * default object.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.Collections.Dataflow;
using VL.Lib.IO;
using VL.Lib.IO.Socket;
using VL.Lib.IO.Web;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Core.Diagnostics;
using VL.Core.CompilerServices;

using Object = System.Object;




namespace _VL_Elementa_Component_Style_.Elementa.Component.Property
{
    /// <summary>
    /// Each instance lives in an immutable context; Update returns the object to keep instead of
    /// changing this one.
    /// </summary>
    [System.Serializable]
    [System.Reflection.ObfuscationAttribute(Exclude=false, Feature="renaming")]
    [VL.Core.Element(TracingId = 317301, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "RZ7yYP6LIXvNZScE4mblht")]
    public class SetStylePropertyValue_R : VL.Core.VLObject, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I, VL.Core.IVLObject, System.IDisposable
    {
        /// <summary>
        /// Set to the empty string by both factories.
        /// </summary>
        [VL.Core.Element(TracingId = 317334, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "GeZTdEXxxzENPQfvz1As65", Name = "Property Name")]
        public string Property_Name;
        
        /// <summary>
        /// Any object, passed to SetValue unchanged. Its default comes from _CoreLibBasics_ object
        /// CreateDefault.
        /// </summary>
        [VL.Core.Element(TracingId = 317434, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "IJJFdSIMeE8QUyhavgxFlS")]
        public object Value;

        
        public SetStylePropertyValue_R
        (
            NodeContext __context__,
            uint __identity__,
            string Property_Name = default,
            object Value = default
        )
            : base(__context__, __identity__)
        {
            this.Property_Name = Property_Name;
            this.Value = Value;
        }

        /// <summary>
        /// Sets provided input properties to their respective values while returning this instance.
        /// It will create a new instance if any of the values are different.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(
            VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(this.Property_Name), ref Property_Name),
            VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(this.Value), ref Value));

        /// <summary>
        /// The name is compared by text, but Value uses object ==, which is reference equality. For
        /// example, two separately boxed 5s are different references, so passing 5 again creates a
        /// new instance, while passing the same reference returns this.
        /// </summary>
        internal SetStylePropertyValue_R __WITH__(string Property_Name, object Value)
        {
            if (this.__GetContext__().IsImmutable)
            {
                if (Property_Name == this.Property_Name && Value==this.Value)
                    return this;
                else
                    return new SetStylePropertyValue_R(this.__GetContext__(), this.__GetIdentity__(), Property_Name, Value);
            }
            else
            {
                this.Property_Name = Property_Name;
                this.Value = Value;
                return this;
            }
        }


        /// <summary>
        /// Creates a new instance that is immutable.
        /// </summary>
        [CreateNewAttribute]
        public static SetStylePropertyValue_R Create(NodeContext Node_Context)
        {
            // The immutable context forced here makes __WITH__ return fresh objects rather than
            // write fields.
            Node_Context = Node_Context.WithIsImmutable(true);
            var result = new SetStylePropertyValue_R(Node_Context, NewIdentity());
            return result.__Create__(Node_Context);
        }

        /// <summary>
        /// Creates a new instance that is immutable.
        /// </summary>
        public SetStylePropertyValue_R __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The new object's name starts as null, which differs from "", so this returns another
            // new instance that keeps the identity.
            return this.__WITH__("", global::_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault());
        }
        
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public SetStylePropertyValue_R Update(string Property_Name_In, object Value_In)
        {
            // Returns this only when the name text and the value reference both match.
            return this.__WITH__(Property_Name_In, Value_In);
        }
        
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public SetStylePropertyValue_R GetPropertyName_(out String Property_Name_Out)
        {
            string Property_Name = this.Property_Name;
            Property_Name_Out = Property_Name;
            return this;
        }
        
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public SetStylePropertyValue_R SetStyleProperty_(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Input_In, out global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Output_Out)
        {
            object Value = this.Value;
            // The input model and the stored value are handed to SetValue, and its result is the
            // output. The property name is not involved.
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Output_Out_1 = Input_In.SetValue(Value);
            Output_Out = Output_Out_1;
            return this;
        }

        /// <summary>
        /// Lazily built shared default, bound to the NodeContext.Current of the first CreateDefault
        /// call.
        /// </summary>
        private static SetStylePropertyValue_R __DEFAULT__;
        
        /// <summary>
        /// Creates a new instance that is immutable.
        /// </summary>
        [CreateDefaultAttribute]
        public static SetStylePropertyValue_R CreateDefault()
        {
            SetStylePropertyValue_R __COMPUTE__()
            {
                var result = new SetStylePropertyValue_R(NodeContext.Current.WithIsImmutable(true), NewIdentity());
                return result.__CreateDefault__();
            }
 
        // Fills the cache only while it is null, so all later callers get the same object.
        return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }

        /// <summary>
        /// Creates a new instance that is immutable.
        /// </summary>
        public SetStylePropertyValue_R __CreateDefault__()
        {
            return this.__WITH__("", global::_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault());
        }
        
        public void Dispose()
        {
        }
        /// <summary>
        /// Runs the edit under the context the editor was created with.
        /// </summary>
        global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I.SetStyleProperty(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Input_In, out global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Output_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.SetStyleProperty_(Input_In, out Output_Out);
        }
        global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I.GetPropertyName(out String Property_Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetPropertyName_(out Property_Name_Out);
        }
        /// <summary>
        /// Sets the context, then calls the empty public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
