/*
 * Resolves a style property's value from a model and an optional parent of the same type. GetValue
 * reads the model's inherit flag. When the flag is set and a parent is assigned, it returns
 * whatever the parent resolves to, following parents recursively. Otherwise it returns the model's
 * own value. Create and CreateDefault build instances in a mutable context, so __WITH__ and the
 * setters overwrite fields on the same object and return it. The parent link is wired after
 * creation through SetParentProperty, and Update and SetModel both replace the model.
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
    /// Unlike the editor types, instances from either factory carry a context with IsImmutable
    /// false, so the reference checks in __WITH__ are skipped for them.
    /// </summary>
    [System.Serializable]
    [System.Reflection.ObfuscationAttribute(Exclude=false, Feature="renaming")]
    [VL.Core.Element(TracingId = 316165, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CBSVJYLbPi4MrrVnlHJFtU")]
    public class Property_R_C : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Fallback used by GetValue when the model's inherit flag is set. Null means no parent,
        /// and then the model's own value is returned. Both factories start it at null.
        /// </summary>
        [VL.Core.Element(TracingId = 316193, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "InyimzEBMb7MtMOGgycLuL", Name = "Parent Property")]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C Parent_Property;
        
        /// <summary>
        /// Supplies the name, value and inherit flag read by GetName and GetValue. Both factories
        /// set it to Property_M_R.CreateDefault().
        /// </summary>
        [VL.Core.Element(TracingId = 316397, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HqBsHN9WmzPP5x6KmCcizD")]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Model;

        
        /// <summary>
        /// Stores both arguments as given. A model is filled in only when a factory then calls
        /// __Create__ or __CreateDefault__.
        /// </summary>
        public Property_R_C
        (
            NodeContext __context__,
            uint __identity__,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C Parent_Property = default,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Model = default
        )
            : base(__context__, __identity__)
        {
            this.Parent_Property = Parent_Property;
            this.Model = Model;
        }

        /// <summary>
        /// Sets provided input properties to their respective values while returning this instance.
        /// It will create a new instance if any of the values are different.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(
            VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(this.Parent_Property), ref Parent_Property),
            VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(this.Model), ref Model));

        /// <summary>
        /// In an immutable context it compares both fields by reference, so a distinct but equal
        /// model still yields a new instance that keeps the same identity. In a mutable context it
        /// overwrites both fields and returns this.
        /// </summary>
        internal Property_R_C __WITH__(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C Parent_Property, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Model)
        {
            if (this.__GetContext__().IsImmutable)
            {
                if (ReferenceEquals(Parent_Property,this.Parent_Property) && ReferenceEquals(Model,this.Model))
                    return this;
                else
                    return new Property_R_C(this.__GetContext__(), this.__GetIdentity__(), Parent_Property, Model);
            }
            else
            {
                this.Parent_Property = Parent_Property;
                this.Model = Model;
                return this;
            }
        }


        /// <summary>
        /// Creates a new instance that can be modified.
        /// </summary>
        [CreateNewAttribute]
        public static Property_R_C Create(NodeContext Node_Context)
        {
            // Forces a mutable context whatever the caller passed, so later setter calls change
            // this object in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var result = new Property_R_C(Node_Context, NewIdentity());
            return result.__Create__(Node_Context);
        }

        /// <summary>
        /// Creates a new instance that can be modified.
        /// </summary>
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if the stack is nearly exhausted, which
            // stops runaway nesting during creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // With no parent, GetValue returns the model's own value until SetParentProperty is
            // called.
            this.Parent_Property = default(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C);
            this.Model = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R.CreateDefault();
            return this;
        }

        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public Property_R_C GetName(out String Name_Out)
        {
            string Name;
            // The name always comes from the model; the parent is never consulted here, even when
            // inherit is set.
            this.Model.GetName(out Name);
            Name_Out = Name;
            return this;
        }
        
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public Property_R_C GetValue(out Object Value_Out)
        {
            // Both fields are read once into locals, and every decision below uses these locals.
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Model = this.Model;
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C Parent_Property = this.Parent_Property;
            bool Inherit;
            Model.GetInherit(out Inherit);
            bool HasParentProperty_Out;
            bool HasNoParentProperty_Out;
            // HasParentProperty_Out reports whether Parent_Property is assigned. Only that flag
            // feeds the decision below.
            VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Parent_Property, out HasParentProperty_Out, out HasNoParentProperty_Out);
            // Both operands are plain bools, so & gives the same result as &&. For example,
            // inherit true with no parent gives false and the own value is used. Inherit true with
            // a parent gives true and the parent's resolved value is used.
            var And_337_Out = (Inherit & HasParentProperty_Out);
            object Value;
            // The model's own value is read in every case, even when the parent's value ends up
            // being returned.
            Model.GetValue(out Value);
            object Then_338_Out;
            if (And_337_Out)
            {
                object Value_2;
                // Recursive call: the parent applies the same rule to its own model and parent.
                // With A inheriting from B, B inheriting from C, and C not inheriting, A resolves
                // to C's value.
                Parent_Property.GetValue(out Value_2);
                Then_338_Out = Value_2;
            }
            else
            {
                Then_338_Out = Value;
            }
            Value_Out = Then_338_Out;
            return this;
        }
        
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public Property_R_C SetParentProperty(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C Parent_Property_In)
        {
            // Plain assignment that bypasses __WITH__, so it always mutates this object and
            // returns it.
            this.Parent_Property = Parent_Property_In;
            return this;
        }

        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public Property_R_C GetModel(out global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Model_Out)
        {
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R _Model = this.Model;
            Model_Out = _Model;
            return this;
        }
        
        /// <summary>
        /// Same effect as SetModel: replaces the model on this object and returns this.
        /// </summary>
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C Update(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Model_In)
        {
            this.Model = Model_In;
            return this;
        }
        
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public Property_R_C SetModel(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R Model_In)
        {
            this.Model = Model_In;
            return this;
        }
        
        /// <summary>
        /// Creates a new instance that can be modified.
        /// </summary>
        [CreateDefaultAttribute]
        public static Property_R_C CreateDefault()
        {
            // Uses the ambient NodeContext.Current, forced mutable. No default instance is cached,
            // so each call builds a fresh object.
            var result = new Property_R_C(NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return result.__CreateDefault__();
        }

        /// <summary>
        /// Creates a new instance that can be modified.
        /// </summary>
        public Property_R_C __CreateDefault__()
        {
            // Matches __Create__: no parent and a fresh default model.
            this.Parent_Property = default(global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C);
            this.Model = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R.CreateDefault();
            return this;
        }
        
        public void Dispose()
        {
        }
        /// <summary>
        /// Makes this instance's context current before calling the public Dispose, which has an
        /// empty body.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
