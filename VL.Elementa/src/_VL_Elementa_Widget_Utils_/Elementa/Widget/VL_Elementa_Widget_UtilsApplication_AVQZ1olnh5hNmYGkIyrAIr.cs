/*
 * Defines two widget element types and an empty application class, all built on VLObject with a
 * node context and identity. Console_C holds a fixed element name and an Elementa Context, while
 * ClientBounds_C wraps a Skia ClientBounds layer and passes its viewport bounds and size in world
 * space through Update. Both element types are built through Create, which forces a mutable node
 * context and then runs __Create__, or through CreateDefault, which leaves fields at plain
 * defaults. __WITH__ copies the object when the context is immutable and overwrites it in place
 * otherwise. Each IElementum_I member first makes the object's node context current, then either
 * returns a default value or forwards to the class's own getters and setters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Immutable;
using Stride.Core.Mathematics;
using VL.Core.CompilerServices;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Elementa_Widget_Utils_.Elementa.Widget
{
    /// <summary>
    /// Element whose name comes from a static slot and which carries one Context reference. Of its
    /// IElementum_I setters, only SetContext changes a field. GetContext and GetElement read
    /// fields, and every other getter hands out a default value.
    /// </summary>
    [System.SerializableAttribute()]
    [VL.Core.ElementAttribute(TracingId="309581", DocumentId="NBHXgdKdw5jP3vzS1rwwCh", PersistentId="MxAeQVxdSSaOZNcqytYwco")]
    public class Console_C : VL.Core.VLObject, System.IDisposable, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I
    {
        /// <summary>
        /// Holds the name copied into Element by __Create__. The static constructor sets it before
        /// first use, and __Create__ reads it at call time, so reassigning it affects only
        /// instances created afterwards.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId="309604", DocumentId="NBHXgdKdw5jP3vzS1rwwCh", PersistentId="Irs3KFH3YYANl7whIlysoV")]
        public static System.String __slot_Irs3KFH3YYANl7whIlysoV;
        
        /// <summary>
        /// Name reported through GetElement. It is "Console" after Create, but stays "" after
        /// CreateDefault because __CreateDefault__ never reads the slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId="309591", DocumentId="NBHXgdKdw5jP3vzS1rwwCh", PersistentId="BbyREN18UCqQM0c2CDE2yG")]
        public System.String Element;
        
        /// <summary>
        /// Written only by SetContext_ and the __WITH__ paths, and read by GetContext_. Both create
        /// paths leave it at default(Context_C) until SetContext is called.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId="309603", DocumentId="NBHXgdKdw5jP3vzS1rwwCh", PersistentId="KyFBUQ3D4nZNqGZqMWc2nb")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context;
        
        static Console_C()
        {
            // The static constructor runs before any instance member, so __Create__ never sees
            // this slot unset.
            __slot_Irs3KFH3YYANl7whIlysoV = "Console";
        }
        
        public Console_C(
                VL.Core.NodeContext __context__, 
                uint __identity__, 
                System.String Element = default(System.String), 
                _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context = default(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C)) : 
                base(__context__, __identity__)
        {
            // The constructor only stores its arguments; Create and CreateDefault overwrite both
            // fields right after construction.
            this.Element = Element;
            this.Context = Context;
        }
        
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string , object> values)
        {
            // Passes the keys "Element" and "Context" to GetValueOrExisting, together with the
            // matching fields by ref, and hands both results to __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.String>(values, "Element", ref Element), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>(values, "Context", ref Context));
        }
        
        internal Console_C __WITH__(System.String Element, _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context)
        {
            // With an immutable context the current instance is never changed. A new Console_C
            // with the same node context and identity is returned only when a value differs.
            // Passing the current Element and the same Context reference returns this without
            // allocating.
            if (__GetContext__().IsImmutable)
            {
                // Element is compared by string value, so an equal but separate string counts as
                // unchanged.
                if ((((Element != this.Element) 
                            || (Context != this.Context))))
                {
                    return new Console_C(__GetContext__(), __GetIdentity__(), Element, Context);
                }
                else
                {
                    return this;
                }
            }
            else
            {
                // With a mutable context both fields are overwritten in place and the same
                // instance is returned, so every holder of this reference sees the new values.
                this.Element = Element;
                this.Context = Context;
                return this;
            }
        }
        
        [CreateNewAttribute()]
        public static Console_C Create(VL.Core.NodeContext Node_Context)
        {
            // Create forces a mutable context, so later __WITH__ calls on this instance take the
            // in-place branch rather than copying.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new Console_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        public Console_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, so deeply
            // nested creation fails with that exception rather than overflowing the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            #pragma warning disable
            
            // Fields are first reset, then Element is taken from the slot. The net result is
            // Element "Console" and Context at its default.
            Element = "";
            Context = default(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C);
            var var_Console_UigICbLsZOVObWDTNlLvPv = __slot_Irs3KFH3YYANl7whIlysoV;
            Element = var_Console_UigICbLsZOVObWDTNlLvPv;
            
            #pragma warning restore
            
            return this;
        }
        
        /// <summary>
        /// Assigns the field directly and never goes through __WITH__, so the instance is changed
        /// even when its node context is immutable. It returns this so calls can be chained.
        /// </summary>
        public Console_C SetContext_(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            {
                Context = Context_In;
            }
            return this;
        }
        
        /// <summary>
        /// Reads Context into the out parameter and returns this unchanged, the shape every getter
        /// in this file follows.
        /// </summary>
        public Console_C GetContext_(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_Out)
        {
            {
                var var_Get_El3YJw4T9oaPMOnQQOUCqQ3 = Context;
                Context_Out = var_Get_El3YJw4T9oaPMOnQQOUCqQ3;
            }
            return this;
        }
        
        public Console_C GetElement_(out System.String Element_Out)
        {
            {
                var var_Get_tcl8yhyWxgVLSeFzt8L51F0 = Element;
                Element_Out = var_Get_tcl8yhyWxgVLSeFzt8L51F0;
            }
            return this;
        }
        
        [CreateDefaultAttribute()]
        public static Console_C CreateDefault()
        {
            // Unlike Create, this uses the ambient NodeContext.Current, with mutability switched
            // off, instead of a context passed in by the caller.
            var instance = new Console_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        public Console_C __CreateDefault__()
        {
            #pragma warning disable
            
            // Element is set to "", not to the slot value, which is the one difference in result
            // from the Create path.
            Element = "";
            Context = default(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C);
            
            #pragma warning restore
            
            return this;
        }
        
        /// <summary>
        /// Nothing to release, because Console_C owns no disposable field.
        /// </summary>
        public void Dispose()
        {
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetChildren(out VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Out)
        {
            // Each IElementum_I member starts by making this object's node context current before
            // its body runs.
            __GetContext__().MakeCurrent();
            {
                // Console_C has no child storage, so every call returns a newly obtained default
                // spread.
                var var_Default_lZrzW8olBqxMKUN3adr1EV0 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
                Children_Out = var_Default_lZrzW8olBqxMKUN3adr1EV0;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetComponents(System.Collections.Immutable.ImmutableDictionary<System.String, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In)
        {
            // No component field exists, so the argument is dropped and GetComponents keeps
            // returning a default dictionary.
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponents(out System.Collections.Immutable.ImmutableDictionary<System.String, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_Out)
        {
            __GetContext__().MakeCurrent();
            {
                var var_Default_3hxGS3WFF3GMVX02wuQGy60 = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<System.String, _VL_Elementa_Core_.Elementa.Component.IComponent_I>();
                Components_Out = var_Default_3hxGS3WFF3GMVX02wuQGy60;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetGraphVersion(out System.Int64 Graph_Version_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // The graph version is always 0, because default(Int64) is 0 and no setter stores
                // a value.
                var var_Default_tGaDFKbiGxHORK1ITKlTIbF = default(System.Int64);
                Graph_Version_Out = var_Default_tGaDFKbiGxHORK1ITKlTIbF;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetChildren(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_In)
        {
            // Children are not stored; GetChildren keeps returning the default spread.
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetGraphVersion(System.Int64 Graph_Version_In)
        {
            // The version argument is not stored; GetGraphVersion keeps reporting 0.
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetContext(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            var ret = this;
            __GetContext__().MakeCurrent();
            {
                // Forwards to SetContext_, which mutates this instance and returns it, so ret
                // stays this.
                var cr_SetContext_x9HKrUeV3MHPz8UxLpT3i3a = ret.SetContext_(Context_In);
                ret = cr_SetContext_x9HKrUeV3MHPz8UxLpT3i3a;
            }
            return ret;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetContext(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_Out)
        {
            var ret = this;
            __GetContext__().MakeCurrent();
            {
                // Forwards to GetContext_, so the reported value is whatever SetContext last
                // stored.
                var cr_GetContext_2sIzBhykFssMfta25Pn8Oua = ret.GetContext_(out Context_Out);
                ret = cr_GetContext_2sIzBhykFssMfta25Pn8Oua;
            }
            return ret;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetMe(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_In)
        {
            // No field holds a self reference; GetMe returns a default IElementum value whatever
            // is passed here.
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetMe(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // The reported value comes from the IElementum operations' CreateDefault, not from
                // this instance.
                var var_Default_J760mAsy3dAMApttCYkIEW0 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                Me_Out = var_Default_J760mAsy3dAMApttCYkIEW0;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponentsVersion(out System.Int64 Components_Version_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // Like the graph version, the components version is 0 on every call.
                var var_Default_tpztErn6CDeOuOwx7X9gWk0 = default(System.Int64);
                Components_Version_Out = var_Default_tpztErn6CDeOuOwx7X9gWk0;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetParent(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_In)
        {
            // No parent is stored, so GetParent always hands out a default IElementum value.
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetParent(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_Out)
        {
            __GetContext__().MakeCurrent();
            {
                var var_Default_Fd1lFwXMV4QORJvbAH7igp0 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                Parent_Out = var_Default_Fd1lFwXMV4QORJvbAH7igp0;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetElement(out System.String Element_Out)
        {
            var ret = this;
            __GetContext__().MakeCurrent();
            {
                // Forwards to GetElement_, returning the field, which is "Console" after Create
                // and "" after CreateDefault.
                var cr_GetElement_3QtUq2OPJm1PDO5nxE6fXza = ret.GetElement_(out Element_Out);
                ret = cr_GetElement_3QtUq2OPJm1PDO5nxE6fXza;
            }
            return ret;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetElement(System.String Element_In)
        {
            // Only makes the context current; the Element field keeps its value.
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetNodeContext(out VL.Core.NodeContext Node_Context_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // Reports a default NodeContext rather than the context this object was built
                // with.
                var var_Default_QJaHFKxKS8ALyloZfZirb00 = _System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H();
                Node_Context_Out = var_Default_QJaHFKxKS8ALyloZfZirb00;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponentsManager(out _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C Components_Manager_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // A new default components manager is created on every call, so separate calls
                // never share one.
                var var_Default_GfKqQ7Q4eTiPFUdpm8eJmF0 = _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C.CreateDefault();
                Components_Manager_Out = var_Default_GfKqQ7Q4eTiPFUdpm8eJmF0;
            }
            return this;
        }
        
        void System.IDisposable.Dispose()
        {
            // The explicit Dispose makes the context current, then runs the public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
    
    [System.SerializableAttribute()]
    [VL.Core.ElementAttribute(TracingId="309768", DocumentId="NBHXgdKdw5jP3vzS1rwwCh", PersistentId="HCM4ykvu5HvO6iG2gCf2PV")]
    public partial class ClientBounds_C : VL.Core.VLObject, System.IDisposable, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I
    {
        /// <summary>
        /// Name copied into Type by __Create__. Like the Console slot, it is set once by the static
        /// constructor and read when each instance is created.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId="309834", DocumentId="NBHXgdKdw5jP3vzS1rwwCh", PersistentId="Ugu7xtgztlPMtofKVZajEk")]
        public static System.String __slot_Ugu7xtgztlPMtofKVZajEk;
        
        /// <summary>
        /// Reported by GetType(out). It is "ClientBounds" after Create and "" after CreateDefault.
        /// GetType here is an overload taking an out string, separate from object.GetType().
        /// </summary>
        [VL.Core.ElementAttribute(TracingId="309783", DocumentId="NBHXgdKdw5jP3vzS1rwwCh", PersistentId="VUEmqvfiRjMLMaN29qeiOv")]
        public System.String Type;
        
        /// <summary>
        /// The wrapped Skia layer. Update replaces it with the instance returned by the layer's own
        /// Update, and Dispose releases it.
        /// </summary>
        [VL.Core.ElementAttribute(
            TracingId="309792", 
            DocumentId="NBHXgdKdw5jP3vzS1rwwCh", 
            PersistentId="NzoGp8dVcPzShzqVqpYBTl", 
            IsManaged=true, 
            IsAutoGenerated=true)]
        public _VL_Skia_.Graphics.Skia.Layers.ClientBounds_C ClientBounds_NzwKz7fGiGuMwnfRhrHCAo;
        
        static ClientBounds_C()
        {
            __slot_Ugu7xtgztlPMtofKVZajEk = "ClientBounds";
        }
        
        public ClientBounds_C(
                VL.Core.NodeContext __context__, 
                uint __identity__, 
                System.String Type = default(System.String), 
                _VL_Skia_.Graphics.Skia.Layers.ClientBounds_C ClientBounds_NzwKz7fGiGuMwnfRhrHCAo = default(_VL_Skia_.Graphics.Skia.Layers.ClientBounds_C)) : 
                base(__context__, __identity__)
        {
            this.Type = Type;
            this.ClientBounds_NzwKz7fGiGuMwnfRhrHCAo = ClientBounds_NzwKz7fGiGuMwnfRhrHCAo;
        }
        
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string , object> values)
        {
            // Reads the keys "Type" and "ClientBounds_NzoGp8dVcPzShzqVqpYBTl" and hands both
            // values to __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.String>(values, "Type", ref Type), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Layers.ClientBounds_C>(values, "ClientBounds_NzoGp8dVcPzShzqVqpYBTl", ref ClientBounds_NzwKz7fGiGuMwnfRhrHCAo));
        }
        
        internal ClientBounds_C __WITH__(System.String Type, _VL_Skia_.Graphics.Skia.Layers.ClientBounds_C ClientBounds_NzwKz7fGiGuMwnfRhrHCAo)
        {
            // Same rule as Console_C: with an immutable context a copy with the same identity is
            // made only when Type or the layer reference differs; otherwise this is returned.
            if (__GetContext__().IsImmutable)
            {
                if ((((Type != this.Type) 
                            || (ClientBounds_NzwKz7fGiGuMwnfRhrHCAo != this.ClientBounds_NzwKz7fGiGuMwnfRhrHCAo))))
                {
                    return new ClientBounds_C(__GetContext__(), __GetIdentity__(), Type, ClientBounds_NzwKz7fGiGuMwnfRhrHCAo);
                }
                else
                {
                    return this;
                }
            }
            else
            {
                // With a mutable context both fields are replaced in place and this is returned.
                this.Type = Type;
                this.ClientBounds_NzwKz7fGiGuMwnfRhrHCAo = ClientBounds_NzwKz7fGiGuMwnfRhrHCAo;
                return this;
            }
        }
        
        [CreateNewAttribute()]
        public static ClientBounds_C Create(VL.Core.NodeContext Node_Context)
        {
            // Forces a mutable context, so __WITH__ and Update later mutate this instance rather
            // than copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new ClientBounds_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        public ClientBounds_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Guards against running out of stack while nested layers are created.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            #pragma warning disable
            
            Type = "";
            ClientBounds_NzwKz7fGiGuMwnfRhrHCAo = _VL_Skia_.Graphics.Skia.Layers.ClientBounds_C.CreateDefault();
            var var_ClientBounds_0W8wl0akW8YPrfngqYMokcI = __slot_Ugu7xtgztlPMtofKVZajEk;
            Type = var_ClientBounds_0W8wl0akW8YPrfngqYMokcI;
            // The sub-context is derived from Node_Context using this class's ids and the private
            // __WITNESS__ type, giving the inner layer its own context under this element.
            var var_Create_rKyrv3B7sFlPsA1SnP0WNcT = _VL_Skia_.Graphics.Skia.Layers.ClientBounds_C.Create(Node_Context.CreateSubContext("NBHXgdKdw5jP3vzS1rwwCh", "NzoGp8dVcPzShzqVqpYBTl", 309792, typeof(ClientBounds_C.__WITNESS__)));
            ClientBounds_NzwKz7fGiGuMwnfRhrHCAo = var_Create_rKyrv3B7sFlPsA1SnP0WNcT;
            
            #pragma warning restore
            
            return this;
        }
        
        public ClientBounds_C Update(out Stride.Core.Mathematics.RectangleF Viewport_Bounds_In_World_Space_Out, out Stride.Core.Mathematics.Vector2 Viewport_Size_In_World_Space_Out)
        {
            {
                // The layer's Update yields four values: bounds, size, clipping rectangle and
                // clipping size in world space. Only bounds and size are passed out; the clipping
                // values are dropped.
                var var_Update_FbIKuybVvL0MghvvhmGI8mb = ClientBounds_NzwKz7fGiGuMwnfRhrHCAo.Update(out Stride.Core.Mathematics.RectangleF Viewport_Bounds_In_World_Space_Out2, out Stride.Core.Mathematics.Vector2 Viewport_Size_In_World_Space_Out2, out Stride.Core.Mathematics.RectangleF Viewport_Clipping_In_World_Space_Out, out Stride.Core.Mathematics.Vector2 Viewport_Clipping_Size_In_World_Space_Out
            );
                // The returned layer is stored, so the result is kept whether the layer mutated
                // itself or returned a new instance.
                ClientBounds_NzwKz7fGiGuMwnfRhrHCAo = var_Update_FbIKuybVvL0MghvvhmGI8mb;
                Viewport_Bounds_In_World_Space_Out = Viewport_Bounds_In_World_Space_Out2;
                Viewport_Size_In_World_Space_Out = Viewport_Size_In_World_Space_Out2;
            }
            return this;
        }
        
        /// <summary>
        /// Returns Type through the out parameter and this as the result, for chaining.
        /// </summary>
        public ClientBounds_C GetType(out System.String Type_Out)
        {
            {
                var var_Get_b2kGPlVozkJPxCG8oyOlZvb = Type;
                Type_Out = var_Get_b2kGPlVozkJPxCG8oyOlZvb;
            }
            return this;
        }
        
        /// <summary>
        /// Hands out the inner layer reference itself, so changes made through it affect this
        /// element's layer.
        /// </summary>
        public ClientBounds_C GetLayer(out _VL_Skia_.Graphics.Skia.Layers.ClientBounds_C Layer_Out)
        {
            {
                var var_Get_Y8kQ36lbwe9NILf4jOnPwS0 = ClientBounds_NzwKz7fGiGuMwnfRhrHCAo;
                Layer_Out = var_Get_Y8kQ36lbwe9NILf4jOnPwS0;
            }
            return this;
        }
        
        [CreateDefaultAttribute()]
        public static ClientBounds_C CreateDefault()
        {
            // Uses NodeContext.Current with mutability off, instead of a caller-supplied context.
            var instance = new ClientBounds_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        public ClientBounds_C __CreateDefault__()
        {
            #pragma warning disable
            
            // Type stays "" and the layer comes from CreateDefault, not from Create under a
            // sub-context.
            Type = "";
            ClientBounds_NzwKz7fGiGuMwnfRhrHCAo = _VL_Skia_.Graphics.Skia.Layers.ClientBounds_C.CreateDefault();
            
            #pragma warning restore
            
            return this;
        }
        
        public void Dispose()
        {
            // SafeDispose is given the inner layer, the only owned resource.
            VL.Core.CompilationHelper.SafeDispose(ClientBounds_NzwKz7fGiGuMwnfRhrHCAo);
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetChildren(out VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // ClientBounds_C has no children; each call returns a default spread.
                var var_Default_lZrzW8olBqxMKUN3adr1EV0 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
                Children_Out = var_Default_lZrzW8olBqxMKUN3adr1EV0;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetComponents(System.Collections.Immutable.ImmutableDictionary<System.String, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In)
        {
            // Components are not stored; GetComponents returns a default dictionary.
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponents(out System.Collections.Immutable.ImmutableDictionary<System.String, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_Out)
        {
            __GetContext__().MakeCurrent();
            {
                var var_Default_3hxGS3WFF3GMVX02wuQGy60 = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<System.String, _VL_Elementa_Core_.Elementa.Component.IComponent_I>();
                Components_Out = var_Default_3hxGS3WFF3GMVX02wuQGy60;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetGraphVersion(out System.Int64 Graph_Version_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // The graph version is reported as 0 on every call.
                var var_Default_tGaDFKbiGxHORK1ITKlTIbF = default(System.Int64);
                Graph_Version_Out = var_Default_tGaDFKbiGxHORK1ITKlTIbF;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetChildren(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetGraphVersion(System.Int64 Graph_Version_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetContext(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            // Unlike Console_C, this class has no Context field, so the argument is dropped.
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetContext(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // A new default Context_C is created on every call, so two calls return separate
                // instances.
                var var_Default_6hkUAqYFV0eQOSNvfpqCaV0 = _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C.CreateDefault();
                Context_Out = var_Default_6hkUAqYFV0eQOSNvfpqCaV0;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetMe(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetMe(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // Returns a default IElementum value, not this instance.
                var var_Default_J760mAsy3dAMApttCYkIEW0 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                Me_Out = var_Default_J760mAsy3dAMApttCYkIEW0;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponentsVersion(out System.Int64 Components_Version_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // The components version is 0 on every call.
                var var_Default_tpztErn6CDeOuOwx7X9gWk0 = default(System.Int64);
                Components_Version_Out = var_Default_tpztErn6CDeOuOwx7X9gWk0;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetParent(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetParent(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // No parent is stored; a default IElementum value is returned.
                var var_Default_Fd1lFwXMV4QORJvbAH7igp0 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                Parent_Out = var_Default_Fd1lFwXMV4QORJvbAH7igp0;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetElement(out System.String Element_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // Element is reported as "" rather than the Type field, so this element has no
                // name through the interface.
                var var_Default_qk3EZWD0NpsNLtzDXX2ZCk0 = "";
                Element_Out = var_Default_qk3EZWD0NpsNLtzDXX2ZCk0;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetElement(System.String Element_In)
        {
            // The name argument is dropped; GetElement keeps returning "".
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetNodeContext(out VL.Core.NodeContext Node_Context_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // Reports a default NodeContext, not this object's own context.
                var var_Default_QJaHFKxKS8ALyloZfZirb00 = _System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H();
                Node_Context_Out = var_Default_QJaHFKxKS8ALyloZfZirb00;
            }
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponentsManager(out _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C Components_Manager_Out)
        {
            __GetContext__().MakeCurrent();
            {
                // A new default components manager is created per call.
                var var_Default_GfKqQ7Q4eTiPFUdpm8eJmF0 = _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C.CreateDefault();
                Components_Manager_Out = var_Default_GfKqQ7Q4eTiPFUdpm8eJmF0;
            }
            return this;
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes the context current before the public Dispose releases the layer.
            __GetContext__().MakeCurrent();
            Dispose();
        }
        /// <summary>
        /// Empty private struct, used only as the type token passed to CreateSubContext in
        /// __Create__.
        /// </summary>
        private struct __WITNESS__
        {
        }
    }
    
    /// <summary>
    /// Stateless application object with no fields. Create, Update and both __WITH__ branches all
    /// return the same instance.
    /// </summary>
    [System.SerializableAttribute()]
    [VL.Core.ElementAttribute(TracingId="309986", DocumentId="NBHXgdKdw5jP3vzS1rwwCh", PersistentId="AVQZ1olnh5hNmYGkIyrAIr")]
    public class VL_Elementa_Widget_UtilsApplication_AVQZ1olnh5hNmYGkIyrAIr : VL.Core.VLObject, System.IDisposable
    {
        public VL_Elementa_Widget_UtilsApplication_AVQZ1olnh5hNmYGkIyrAIr(
                VL.Core.NodeContext __context__, 
                uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string , object> values)
        {
            // There are no fields to read, so the dictionary is ignored and __WITH__ returns this.
            return __WITH__();
        }
        
        internal VL_Elementa_Widget_UtilsApplication_AVQZ1olnh5hNmYGkIyrAIr __WITH__()
        {
            // The immutable branch is empty because there is nothing to copy; both paths return
            // this.
            if (__GetContext__().IsImmutable)
            {
            }
            return this;
        }
        
        [CreateNewAttribute()]
        public static VL_Elementa_Widget_UtilsApplication_AVQZ1olnh5hNmYGkIyrAIr Create(VL.Core.NodeContext Node_Context)
        {
            // Unlike the element classes, Create keeps the caller's context as given, without
            // forcing mutability.
            var instance = new VL_Elementa_Widget_UtilsApplication_AVQZ1olnh5hNmYGkIyrAIr(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        public VL_Elementa_Widget_UtilsApplication_AVQZ1olnh5hNmYGkIyrAIr __Create__(VL.Core.NodeContext Node_Context)
        {
            // Checks the stack even though nothing is created afterwards.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            return this;
        }
        
        public VL_Elementa_Widget_UtilsApplication_AVQZ1olnh5hNmYGkIyrAIr Update()
        {
            // Update does no work and returns the same instance.
            return this;
        }
        
        [CreateDefaultAttribute()]
        public static VL_Elementa_Widget_UtilsApplication_AVQZ1olnh5hNmYGkIyrAIr CreateDefault()
        {
            // Uses NodeContext.Current unchanged, with no WithIsImmutable call.
            var instance = new VL_Elementa_Widget_UtilsApplication_AVQZ1olnh5hNmYGkIyrAIr(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        public VL_Elementa_Widget_UtilsApplication_AVQZ1olnh5hNmYGkIyrAIr __CreateDefault__()
        {
            return this;
        }
        
        /// <summary>
        /// Nothing to release, because this class owns no fields.
        /// </summary>
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes the context current, then calls the public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
