/*
 * Holds a style property name and a value, and applies that value to a Property_M_R passed in by
 * calling its SetValue. Update turns a StyleProperties enum value into text and stores it with the
 * value, and GetPropertyName reads that text back. Create and CreateDefault mark the node context
 * immutable, so Update on those instances returns a new object when the name or value changes and
 * the same object when neither does. The interface members make this object's node context current
 * before they delegate to the methods whose names end in an underscore.
 */
namespace _VL_Elementa_Component_Style_.Elementa.Component.Property
{
    #pragma warning disable 108

    [global::System.Serializable]
    [global::VL.Core.ElementAttribute(TracingId = 321486U, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Bp7e9sNOGdEPBMcJonoWtI")]
    public class SetStylePropertyValue_Object_Enum_R : global::VL.Core.VLObject, _VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I, global::VL.Core.IVLObject, global::System.IDisposable
    {
        
        /// <summary>
        /// Shared default instance, built on the first CreateDefault call and returned by every
        /// later call.
        /// </summary>
        static SetStylePropertyValue_Object_Enum_R __DEFAULT__;
        
        [global::VL.Core.ElementAttribute(TracingId = 321527U, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "E9UevUSpkGlMro4fUzsy4l", Name = "Property Name")]
        public string Property_Name;
        
        [global::VL.Core.ElementAttribute(TracingId = 321637U, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "FHkDpUU1p49PHlsijVDacV")]
        public object Value;
        
        public SetStylePropertyValue_Object_Enum_R(global::VL.Core.NodeContext __context__, uint __identity__, string Property_Name = default(string), object Value = default(object)) : 
                base(__context__, __identity__)
        {
            this.Property_Name = Property_Name;
            this.Value = Value;
        }
        
        /// <summary>
        /// Takes each field from the dictionary if a value is given there, or keeps the current
        /// one, then goes through __WITH__ so the rules on immutability still apply.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<string>(values, nameof(Property_Name), ref this.Property_Name), global::VL.Core.CompilationHelper.GetValueOrExisting<object>(values, nameof(Value), ref this.Value));
        }
        
        internal SetStylePropertyValue_Object_Enum_R __WITH__(string Property_Name, object Value)
        {
            if (this.__GetContext__().IsImmutable)
            {
                // Names are compared by string value but values by reference, so two separate
                // boxes holding the same number, such as two boxed 5s, count as a change and yield
                // a new instance.
                if ((Property_Name == this.Property_Name) && object.ReferenceEquals(Value, this.Value))
                {
                    return this;
                }
                return new SetStylePropertyValue_Object_Enum_R(this.__GetContext__(), this.__GetIdentity__(), Property_Name, Value);
            }
            else
            {
                // With a mutable context the fields are overwritten in place and the same instance
                // is returned, so every holder of it sees the change.
                this.Property_Name = Property_Name;
                this.Value = Value;
                return this;
            }
        }
        [global::VL.Core.CompilerServices.CreateNew]
        public static _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Object_Enum_R Create(global::VL.Core.NodeContext Node_Context)
        {
            // Immutability is set before construction, so later Update calls copy the object
            // rather than change it.
            Node_Context = Node_Context.WithIsImmutable(true);
            var __result__ = new _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Object_Enum_R(Node_Context, global::VL.Core.VLObject.NewIdentity(), default(string), default(object));
            // __Create__ replaces the null name and value given to the constructor with an empty
            // string and a default object.
            return __result__.__Create__(Node_Context);
        }
        
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Object_Enum_R __Create__(global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, rather
            // than overflowing on deep recursion.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this.__WITH__("", _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault());
        }
        
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Object_Enum_R Update(global::Elementa.StyleProperties Property_Name_In, object Value_In)
        {
            // The enum is stored as text, so Property_Name holds a string and not the enum.
            var Property_Name_In_Str = VL.Lib.Primitive.Object.ObjectHelpers.ToString(Property_Name_In);
            return this.__WITH__(Property_Name_In_Str, Value_In);
        }
        
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Object_Enum_R GetPropertyName_(out string Property_Name_Out)
        {
            var __result__ = default(string);
            __result__ = this.Property_Name;
            Property_Name_Out = __result__;
            // Returns this object unchanged. The name comes only through the out parameter.
            return this;
        }
        
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Object_Enum_R SetStyleProperty_(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Input_In, out global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Output_Out)
        {
            var __result__ = default(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R);
            object Value_Object_In0_Object_Out = default(object);
            // Only the stored Value is used here. Property_Name plays no part in this step.
            Value_Object_In0_Object_Out = this.Value;
            // The changed property comes from Input_In.SetValue and goes out through Output_Out,
            // while this object is returned as it was.
            __result__ = Input_In.SetValue(Value_Object_In0_Object_Out);
            Output_Out = __result__;
            return this;
        }
        
        [global::VL.Core.CompilerServices.CreateDefault]
        public static _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Object_Enum_R CreateDefault()
        {
            _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Object_Enum_R __COMPUTE__()
            {
                var __result__ = new _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Object_Enum_R(global::VL.Core.NodeContext.Current.WithIsImmutable(true), global::VL.Core.VLObject.NewIdentity(), default(string), default(object));
                return __result__.__CreateDefault__();
            }
            // Only the first call runs __COMPUTE__. Its result is kept in __DEFAULT__.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Object_Enum_R __CreateDefault__()
        {
            // Gives the default instance the same empty name and default value that __Create__
            // gives.
            return this.__WITH__("", _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault());
        }
        /// <summary>
        /// Holds no resources, so disposing does nothing.
        /// </summary>
        public void Dispose()
        {
        }
        _VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I _VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I.SetStyleProperty(_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Input_In, out _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Output_Out)
        {
            // Makes this object's context current before it delegates, so code that reads
            // NodeContext.Current during the call sees this node's context.
            this.__GetContext__().MakeCurrent();
            return this.SetStyleProperty_(Input_In, out Output_Out);
        }
        
        _VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I _VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I.GetPropertyName(out string Property_Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetPropertyName_(out Property_Name_Out);
        }
        
        void global::System.IDisposable.Dispose()
        {
            // Disposing through IDisposable also makes the context current before it calls the
            // public Dispose.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
    
    #pragma warning restore 108
}
