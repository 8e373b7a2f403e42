/*
 * Defines an immutable editor that sets a property model's unset flag. SetStyleProperty passes the
 * input model and the stored Unset value to Property_M_R.SetUnset and hands back the result. It
 * also stores a property name that only GetPropertyName returns; the edit itself ignores it. The
 * IPropertyEditor_I entry points switch to the editor's own context before delegating to the
 * public methods. With an immutable context, changing either field yields a new instance that
 * keeps the identity, and CreateDefault lazily caches a single shared default with an empty name
 * and false.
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
    /// Every instance comes from an immutable context, so Update never changes an existing object;
    /// use its return value.
    /// </summary>
    [System.Serializable]
    [System.Reflection.ObfuscationAttribute(Exclude=false, Feature="renaming")]
    [VL.Core.Element(TracingId = 317936, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "FUizm4mMwWzMZvmUIXDuwX")]
    public class SetStylePropertyUnset_R : VL.Core.VLObject, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I, VL.Core.IVLObject, System.IDisposable
    {
        /// <summary>
        /// Empty string after either factory runs, never left at the constructor's null.
        /// </summary>
        [VL.Core.Element(TracingId = 317955, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "REvZdRofUgJMRf46x88sJc", Name = "Property Name")]
        public string Property_Name;
        
        /// <summary>
        /// The flag handed to SetUnset by SetStyleProperty_. It defaults to false.
        /// </summary>
        [VL.Core.Element(TracingId = 318016, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KTk6f7vyk92LnN5IxMY2IE")]
        public bool Unset;

        
        public SetStylePropertyUnset_R
        (
            NodeContext __context__,
            uint __identity__,
            string Property_Name = default,
            bool Unset = default
        )
            : base(__context__, __identity__)
        {
            this.Property_Name = Property_Name;
            this.Unset = Unset;
        }

        /// <summary>
        /// Sets provided input properties to their respective values while returning this instance.
        /// It will create a new instance if any of the values are different.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(
            VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(this.Property_Name), ref Property_Name),
            VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(this.Unset), ref Unset));

        /// <summary>
        /// Name equality is by text and the flag by value. For example, Update("Margin", false) on
        /// the default returns a new instance because the names differ, while Update("", false)
        /// returns the default itself.
        /// </summary>
        internal SetStylePropertyUnset_R __WITH__(string Property_Name, bool Unset)
        {
            if (this.__GetContext__().IsImmutable)
            {
                if (Property_Name == this.Property_Name && Unset==this.Unset)
                    return this;
                else
                    return new SetStylePropertyUnset_R(this.__GetContext__(), this.__GetIdentity__(), Property_Name, Unset);
            }
            else
            {
                this.Property_Name = Property_Name;
                this.Unset = Unset;
                return this;
            }
        }


        /// <summary>
        /// Creates a new instance that is immutable.
        /// </summary>
        [CreateNewAttribute]
        public static SetStylePropertyUnset_R Create(NodeContext Node_Context)
        {
            // The immutable context chosen here decides that __WITH__ below builds a new object.
            Node_Context = Node_Context.WithIsImmutable(true);
            var result = new SetStylePropertyUnset_R(Node_Context, NewIdentity());
            return result.__Create__(Node_Context);
        }

        /// <summary>
        /// Creates a new instance that is immutable.
        /// </summary>
        public SetStylePropertyUnset_R __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The just-built object holds null and false. Null is not equal to "", so __WITH__
            // creates and returns another instance that shares the identity.
            return this.__WITH__("", false);
        }
        
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public SetStylePropertyUnset_R Update(string Property_Name_In, bool Unset_In)
        {
            // Returns this when both values match the current ones, otherwise a new instance.
            return this.__WITH__(Property_Name_In, Unset_In);
        }
        
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public SetStylePropertyUnset_R GetPropertyName_(out String Property_Name_Out)
        {
            string Property_Name = this.Property_Name;
            Property_Name_Out = Property_Name;
            return this;
        }
        
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public SetStylePropertyUnset_R SetStyleProperty_(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Input_In, out global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Output_Out)
        {
            bool Unset = this.Unset;
            // The model and the stored flag go to SetUnset, whose result becomes Output_Out. The
            // property name is not consulted.
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Output_Out_1 = Input_In.SetUnset(Unset);
            Output_Out = Output_Out_1;
            return this;
        }

        /// <summary>
        /// Built once on demand and kept for all later CreateDefault calls, tied to the
        /// NodeContext.Current active at that first call.
        /// </summary>
        private static SetStylePropertyUnset_R __DEFAULT__;
        
        /// <summary>
        /// Creates a new instance that is immutable.
        /// </summary>
        [CreateDefaultAttribute]
        public static SetStylePropertyUnset_R CreateDefault()
        {
            SetStylePropertyUnset_R __COMPUTE__()
            {
                var result = new SetStylePropertyUnset_R(NodeContext.Current.WithIsImmutable(true), NewIdentity());
                return result.__CreateDefault__();
            }
 
        // Computes only while the cache is null; afterwards every caller shares this one instance.
        return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }

        /// <summary>
        /// Creates a new instance that is immutable.
        /// </summary>
        public SetStylePropertyUnset_R __CreateDefault__()
        {
            return this.__WITH__("", false);
        }
        
        public void Dispose()
        {
        }
        /// <summary>
        /// Switches to the editor's context before the edit, as the GetPropertyName entry point
        /// below does too.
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
        /// Makes the context current, then calls the public Dispose, which does nothing.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
