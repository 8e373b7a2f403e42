/*
 * Defines a set of VL node classes for the Elementa state machinery: a named default state, a node
 * that keeps a machine state in a shared reference, a version stamp, a set-on-change selector, a
 * factory holding registries plus a ticket counter, and a viewport-lost notification. Every class
 * uses the same __WITH__ pattern. When its context is immutable, it returns the existing instance
 * if every field is unchanged and otherwise builds a copy with the same context and identity. When
 * the context is mutable, it assigns the fields in place. Version_C takes its numbers from the
 * ElementaFactory_C returned by _Operations_.GetElementaFactory, whose GetNewTicket raises its
 * counter on each call. The default state answers every notification by leaving it unhandled and
 * returning itself.
 */
using VL.Core;
using VL.Lib.Basics.Collections;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using VL.Skia;
using SkiaSharp;
using System;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.IO.Compression;
using System.IO;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;

using VL.Lib.Mathematics;

namespace _VL_Elementa_Core_.Elementa.Core.Advanced
{
    [Serializable]
    [VL.Core.Element(TracingId=235138, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="PuJx4fteYinNPI8ZlBptau")]
    public partial class DefaultState_C : VLObject, IState_I, IIdleState_I, IDisposable
    {
        /// <summary>
        /// The name handed out by GetName_ and, through it, by IState_I.GetName. The field is a
        /// public static, so all instances share it, and assigning it renames every default state
        /// at once.
        /// </summary>
        [VL.Core.Element(TracingId=235148, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="NLmWOwpd8I5LhC0gzY1UPy")]
        public static string __slot_NLmWOwpd8I5LhC0gzY1UPy = @"Default State";
        
        public DefaultState_C(NodeContext __context__, uint __identity__) : base(__context__, identity: __identity__)
        {

        }
        
        /// <summary>
        /// There are no fields to update, so the values dictionary is ignored and the call always
        /// ends in __WITH__, which returns this instance.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        /// <summary>
        /// The pooling flag is read, but with no fields nothing can differ, so both the immutable
        /// and the mutable path come back to this.
        /// </summary>
        internal DefaultState_C __WITH__()
        {
            var __pooling__ = __GetContext__().IsImmutable;
            return this;
        }
        
        /// <summary>
        /// The context is switched to mutable before construction, so later __WITH__ calls on this
        /// object go down the in-place path.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static DefaultState_C Create(NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            return new DefaultState_C(Node_Context, NewIdentity()).__Create__(Node_Context);
        }
        
        public DefaultState_C __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        /// <summary>
        /// Copies the static name slot into the out pin and returns the instance itself, in the
        /// fluent style the interface methods rely on.
        /// </summary>
        public DefaultState_C GetName_(out string Name_Out)
        {
            var Node_Context = this.__GetContext__();
            var __Result__ = __slot_NLmWOwpd8I5LhC0gzY1UPy;
            Name_Out = __Result__;
            return this;
        }

        /// <summary>
        /// Unlike Create, this takes NodeContext.Current instead of a passed context, but it
        /// likewise forces it mutable.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static DefaultState_C CreateDefault()
        {
            return new DefaultState_C(NodeContext.Current.WithIsImmutable(false), NewIdentity()).__CreateDefault__();
        }
        
        public DefaultState_C __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
            
        }

        /// <summary>
        /// Each explicit interface member first makes this node's context current and then does its
        /// work. Here the notification is not inspected at all: the output elementum is the default
        /// one, Handled is false and this instance is returned as the resulting state, so a caller
        /// sees the event as unconsumed.
        /// </summary>
        IState_I IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out IElementum_I Elementum_Out, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            Elementum_Out = global::_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = false;
            return this;
        }
        
        /// <summary>
        /// Forwards to GetName_, so the interface and the public method report the same static
        /// string.
        /// </summary>
        IState_I IState_I.GetName(out string Name_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }
        
        /// <summary>
        /// Outputs a freshly created default Skia layer, obtained from the Layer operations'
        /// CreateDefault.
        /// </summary>
        IState_I IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            Layer_Out = global::_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Returns this instance typed as IState_I.
        /// </summary>
        IState_I IState_I.GetElementum()
        {
            base.__GetContext__().MakeCurrent();
            return this;
        }
        
        /// <summary>
        /// Makes the context current, then runs the public Dispose, which has an empty body.
        /// </summary>
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [Serializable]
    [VL.Core.Element(TracingId=235414, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="Kyibe3fpu0oOpwOGeNH0zB")]
    public partial class InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T> : VLObject, IDisposable
    {
        /// <summary>
        /// The reference cell that holds the machine's current state. __Create__ hands this same
        /// object out through StateRef_Out, so the caller and this node read and write one shared
        /// cell.
        /// </summary>
        [VL.Core.Element(TracingId=235421, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="NT9yttfxzi7LYAT4ViHJmu")]
        public global::_CoreLibBasics_.Primitive.Reference_C<T> StateRef;
        
        public InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB(NodeContext __context__, uint __identity__, global::_CoreLibBasics_.Primitive.Reference_C<T> StateRef = null) : base(__context__, identity: __identity__)
        {
            this.StateRef = StateRef;
        }
        
        /// <summary>
        /// Takes the "StateRef" entry from values if present, otherwise keeps the current field,
        /// and passes it to __WITH__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Primitive.Reference_C<T>>(values, "StateRef", ref StateRef));
        }
        
        /// <summary>
        /// Compares by reference, not by content. In an immutable context, passing the same
        /// Reference_C returns this; passing any other reference, even one holding an equal T,
        /// yields a new instance with the same identity.
        /// </summary>
        internal InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T> __WITH__(global::_CoreLibBasics_.Primitive.Reference_C<T> StateRef)
        {
            var __pooling__ = __GetContext__().IsImmutable;
            if (__pooling__)
            {
                if (object.ReferenceEquals(StateRef, this.StateRef))
                {
                    return this;
                }
                return new InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T>(__GetContext__(), __GetIdentity__(), StateRef);
            }
            this.StateRef = StateRef;
            return this;
        }

        /// <summary>
        /// Same as the other Create overload, but also exposes the newly built state reference so
        /// the caller can share it.
        /// </summary>
        public static InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T> Create<TWitness>(NodeContext Node_Context, [global::VL.Core.Import.Pin(Name="StateRef")] out global::_CoreLibBasics_.Primitive.Reference_C<T> StateRef_Out)
               where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            return new InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T>(Node_Context, NewIdentity()).__Create__<TWitness>(Node_Context, out StateRef_Out);
        }
        
        public InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T> __Create__<TWitness>(NodeContext Node_Context, [global::VL.Core.Import.Pin(Name="StateRef")] out global::_CoreLibBasics_.Primitive.Reference_C<T> StateRef_Out)
               where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // TWitness is a struct, so default(TWitness) is a usable value whose CreateDefault
            // supplies the initial T without reflection.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __witness__ = default(TWitness);
            // create a default component for a single component node
            __witness__.CreateDefault(out var __component__);
            // The reference gets its own sub-context, keyed by document and persistent ids and by
            // typeof(TWitness), so each witness type has a distinct child context.
            var __pinValue__ = global::_CoreLibBasics_.Primitive.Reference_C<T>.Create(Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "Vgoi3ZsvSShTXCRjt1uQxj", 235494, typeof(TWitness)), __component__);
            StateRef_Out = __pinValue__;
            // Stores the new reference through __WITH__, which assigns in place in a mutable
            // context and otherwise returns a copy.
            return __WITH__(__pinValue__);
        }

        /// <summary>
        /// Reads the state from StateRef on every call. Only when Reset_In is true does it first
        /// call GetDefaultState_In with the current reference and write the result into that
        /// reference. Example: with Reset false the delegate is never invoked and State_Out is
        /// whatever the reference holds. With Reset true the output is the value the delegate just
        /// produced.
        /// </summary>
        public InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T> Update(bool Reset_In, Func<global::_CoreLibBasics_.Primitive.Reference_C<T>, T> GetDefaultState_In, [global::VL.Core.Import.Pin(Name="State")] out T State_Out)
        {
            var Node_Context = this.__GetContext__();
            var StateRef_Out_5NTyrpsxNeqPwWPc6vp9Ap = StateRef;
            if (Reset_In)
            {
                T DefaultState_O_6tPuiyIt1NwMg57j3CVF1G;
                global::_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(GetDefaultState_In, StateRef_Out_5NTyrpsxNeqPwWPc6vp9Ap, out DefaultState_O_6tPuiyIt1NwMg57j3CVF1G);
                // SetData's returned reference replaces the local one. The following read and the
                // final __WITH__ therefore both use the reference that SetData handed back.
                StateRef_Out_5NTyrpsxNeqPwWPc6vp9Ap = StateRef_Out_5NTyrpsxNeqPwWPc6vp9Ap.SetData(DefaultState_O_6tPuiyIt1NwMg57j3CVF1G);
            }
            StateRef_Out_5NTyrpsxNeqPwWPc6vp9Ap.Data_(out var Output_O_ZP9Rm3f5vnYM99iFqPsXil);
            State_Out = Output_O_ZP9Rm3f5vnYM99iFqPsXil;
            // Stores the reference used in this call, so a replacement returned by SetData becomes
            // the node's state.
            return __WITH__(StateRef_Out_5NTyrpsxNeqPwWPc6vp9Ap);
        }

        /// <summary>
        /// Neither this nor Create&lt;TWitness&gt; changes the immutability flag, so which __WITH__
        /// path runs depends on the incoming context.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T> CreateDefault<TWitness>()
               where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            return new InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T>(NodeContext.Current, NewIdentity()).__CreateDefault__<TWitness>();
        }
        
        public InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T> __CreateDefault__<TWitness>()
               where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // The default reference is built without a sub-context, unlike the one made in
            // __Create__.
            var StateRef = global::_CoreLibBasics_.Primitive.Reference_C<T>.CreateDefault<TWitness>();
            return __WITH__(StateRef);
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T> Create<TWitness>(NodeContext Node_Context)
               where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            return new InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T>(Node_Context, NewIdentity()).__Create__<TWitness>(Node_Context);
        }
        
        /// <summary>
        /// Runs the out-pin overload and drops the reference it exposes; the node itself still
        /// keeps it in StateRef.
        /// </summary>
        public InitializeMachine_Kyibe3fpu0oOpwOGeNH0zB<T> __Create__<TWitness>(NodeContext Node_Context)
               where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __Create__<TWitness>(Node_Context, out var StateRef);
        }
        
        public void Dispose()
        {
            
        }
        
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [Serializable]
    [VL.Core.Element(TracingId=240835, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="Q6Ae1nwizdmPnjYYjJMymm")]
    public partial class Version_C : VLObject, IDisposable
    {
        /// <summary>
        /// The version stamp. Outside of default construction it is always a ticket taken from the
        /// Elementa factory, not a local counter.
        /// </summary>
        [VL.Core.Element(TracingId=240850, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="F8v2F6A3Gs5PseXfZXmSLU")]
        public long Version = 0;
        
        public Version_C(NodeContext __context__, uint __identity__, long Version = 0) : base(__context__, identity: __identity__)
        {
            this.Version = Version;
        }
        
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<long>(values, "Version", ref Version));
        }
        
        /// <summary>
        /// Compares by value. In an immutable context an equal number returns this, and a different
        /// number returns a new Version_C with the same identity.
        /// </summary>
        internal Version_C __WITH__(long Version)
        {
            var __pooling__ = __GetContext__().IsImmutable;
            if (__pooling__)
            {
                if (Version == this.Version)
                {
                    return this;
                }
                return new Version_C(__GetContext__(), __GetIdentity__(), Version);
            }
            this.Version = Version;
            return this;
        }
        
        /// <summary>
        /// Forces the context mutable, so IncVersion and __Create__ assign Version in place.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static Version_C Create(NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            return new Version_C(Node_Context, NewIdentity(), 0).__Create__(Node_Context);
        }
        
        public Version_C __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Version is first reset to 0 and then immediately replaced by a fresh ticket. A
            // created Version_C therefore starts at the factory's next number, not at 0. Example:
            // if the factory's last ticket was 5, Version becomes 6.
            Version = 0;
            // call update constructors
            _Operations_.GetElementaFactory(false, out var Elementa_Factory_CGAmMnRNu6bkFEsLlM1Tg9X_Out);
            Elementa_Factory_CGAmMnRNu6bkFEsLlM1Tg9X_Out.GetNewTicket(out var Ticket_O_FsUjCZ5ln9lSVndY4kFJBH);
            Version = Ticket_O_FsUjCZ5ln9lSVndY4kFJBH;
            return this;
        }

        /// <summary>
        /// Outputs the stored stamp without changing it.
        /// </summary>
        public Version_C GetVersion(out long Version_Out)
        {
            var Node_Context = this.__GetContext__();
            var __Result__ = Version;
            Version_Out = __Result__;
            return this;
        }

        /// <summary>
        /// Does not add one to its own value; it takes the factory's next ticket. If other callers
        /// draw tickets from the same factory in between, the value jumps. Example: Version 3,
        /// another caller takes 4 and 5, and IncVersion then yields 6.
        /// </summary>
        public Version_C IncVersion()
        {
            var Node_Context = this.__GetContext__();
            _Operations_.GetElementaFactory(false, out var Elementa_Factory_CGAmMnRNu6bkFEsLlM1Tg9X_Out);
            Elementa_Factory_CGAmMnRNu6bkFEsLlM1Tg9X_Out.GetNewTicket(out var Ticket_O_fHykmpkz5TeNvHUEYhliKw);
            Version = Ticket_O_fHykmpkz5TeNvHUEYhliKw;
            return this;
        }

        /// <summary>
        /// The default instance stays at 0 and takes no ticket, so it does not advance the factory
        /// counter.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static Version_C CreateDefault()
        {
            return new Version_C(NodeContext.Current.WithIsImmutable(false), NewIdentity(), 0).__CreateDefault__();
        }
        
        public Version_C __CreateDefault__()
        {
            Version = 0;
            return this;
        }
        
        public void Dispose()
        {
            
        }
        
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [Serializable]
    [VL.Core.Element(TracingId=240954, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="OWcIxgLCwfoPFUbw4d7lBx")]
    public partial class SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<T> : VLObject, IDisposable
    {
        /// <summary>
        /// The Changed node that compares each incoming Value_In with the previous one; it carries
        /// state across Update calls.
        /// </summary>
        [VL.Core.Element(TracingId=240958, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="KhIpCN4BGVQN9qH9dXhmiS", IsManaged=true, IsAutoGenerated=true)]
        public global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T> Changed_KhBdKH7ZVUUN2rZ1yPyhfH;
        
        public SetOnChange_OWcIxgLCwfoPFUbw4d7lBx(NodeContext __context__, uint __identity__, global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T> Changed_KhBdKH7ZVUUN2rZ1yPyhfH = null) : base(__context__, identity: __identity__)
        {
            this.Changed_KhBdKH7ZVUUN2rZ1yPyhfH = Changed_KhBdKH7ZVUUN2rZ1yPyhfH;
        }
        
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // The lookup key is the persistent-id form "Changed_KhIpCN4BGVQN9qH9dXhmiS", not the
            // C# field name, so callers of __With__ must use that key.
            return __WITH__(CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T>>(values, "Changed_KhIpCN4BGVQN9qH9dXhmiS", ref Changed_KhBdKH7ZVUUN2rZ1yPyhfH));
        }
        
        internal SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<T> __WITH__(global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T> Changed_KhBdKH7ZVUUN2rZ1yPyhfH)
        {
            var __pooling__ = __GetContext__().IsImmutable;
            if (__pooling__)
            {
                if (object.ReferenceEquals(Changed_KhBdKH7ZVUUN2rZ1yPyhfH, this.Changed_KhBdKH7ZVUUN2rZ1yPyhfH))
                {
                    return this;
                }
                return new SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<T>(__GetContext__(), __GetIdentity__(), Changed_KhBdKH7ZVUUN2rZ1yPyhfH);
            }
            this.Changed_KhBdKH7ZVUUN2rZ1yPyhfH = Changed_KhBdKH7ZVUUN2rZ1yPyhfH;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<T> Create<TWitness>(NodeContext Node_Context)
               where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            return new SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<T>(Node_Context, NewIdentity()).__Create__<TWitness>(Node_Context);
        }
        
        public SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<T> __Create__<TWitness>(NodeContext Node_Context)
               where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T>.CreateDefault<TWitness>();
            // create components for multicomponent nodes
            var Changed_CscrJA1yDPWMWxGBXYcT8a_KhBdKH7ZVUUN2rZ1yPyhfH = global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T>.Create<TWitness>(Node_Context.CreateSubContext("TUt8c8ITGwgMcdDB3xWdFa", "KhIpCN4BGVQN9qH9dXhmiS", 240958, typeof(TWitness)), true);
            return __WITH__(Changed_CscrJA1yDPWMWxGBXYcT8a_KhBdKH7ZVUUN2rZ1yPyhfH);
        }

        /// <summary>
        /// Feeds Value_In to the Changed node, then uses Switch_Boolean to pick Output_Out from
        /// Input_In and Value_In. The condition is true when the value changed since the last call
        /// or when Force_In is set. Example: the same Value as last time with Force false gives a
        /// false condition; setting Force makes the pick as if the value had changed.
        /// </summary>
        public SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<T> Update(T Value_In, T Input_In, bool Force_In, [global::VL.Core.Import.Pin(Name="Output")] out T Output_Out)
        {
            var Node_Context = this.__GetContext__();
            var Changed_CcmfFTFXLZ2vIHwoZiOaLf_KhBdKH7ZVUUN2rZ1yPyhfH = this.Changed_KhBdKH7ZVUUN2rZ1yPyhfH.Update(Value_In, out var IsChanged_O_V3AvOmF61QNeFMeq1vadkZ, out var Write_O_wMbW763kwyiM9hUAnHLSYz);
            global::_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean(IsChanged_O_V3AvOmF61QNeFMeq1vadkZ || Force_In, Input_In, Value_In, out var Output_O_05V8VJ6xQTyJ8PW1jx26b8Out);
            Output_Out = Output_O_05V8VJ6xQTyJ8PW1jx26b8Out;
            // Stores the updated Changed node so the next call compares against this call's value.
            return __WITH__(Changed_CcmfFTFXLZ2vIHwoZiOaLf_KhBdKH7ZVUUN2rZ1yPyhfH);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<T> CreateDefault<TWitness>()
               where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            return new SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<T>(NodeContext.Current, NewIdentity()).__CreateDefault__<TWitness>();
        }
        
        /// <summary>
        /// Builds a default Changed node through its witness without a sub-context, then stores it.
        /// </summary>
        public SetOnChange_OWcIxgLCwfoPFUbw4d7lBx<T> __CreateDefault__<TWitness>()
               where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var Changed_CscrJA1yDPWMWxGBXYcT8a_KhBdKH7ZVUUN2rZ1yPyhfH = global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T>.CreateDefault<TWitness>();
            return __WITH__(Changed_CscrJA1yDPWMWxGBXYcT8a_KhBdKH7ZVUUN2rZ1yPyhfH);
        }
        
        /// <summary>
        /// The Changed node is the only owned component and is released here through SafeDispose.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose(Changed_KhBdKH7ZVUUN2rZ1yPyhfH);
        }
        
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [Serializable]
    [VL.Core.Element(TracingId=241049, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="JUhyjtEX3HOOglMEkauLSb")]
    public partial class ElementaFactory_C : VLObject, IDisposable
    {
        /// <summary>
        /// Registry of named constructor objects. The dictionary is immutable, so every addition
        /// replaces this field with a new dictionary, and snapshots taken earlier keep their old
        /// contents.
        /// </summary>
        [VL.Core.Element(TracingId=241056, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="NR5KdePdbqhPgUuchbqzId")]
        public System.Collections.Immutable.ImmutableDictionary<string, object> ConstructorDictionary;
        
        /// <summary>
        /// Parameterless factory delegates for component processors, keyed by name.
        /// </summary>
        [VL.Core.Element(TracingId=241124, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="JKJu9CAlVZQQP5dBQ8KDDp")]
        public System.Collections.Immutable.ImmutableDictionary<string, Func<_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>> ComponentProcessorConstructors;
        
        /// <summary>
        /// Component mergers keyed by component name; see AddComponentMerger and
        /// GetComponentMerger.
        /// </summary>
        [VL.Core.Element(Name="Component Mergers", TracingId=241144, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="IqTzYctOIgFPJBgUpE4SWX")]
        public System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I> Component_Mergers;
        
        /// <summary>
        /// The last ticket issued; 0 means none has been issued yet. GetNewTicket raises it before
        /// handing a number out.
        /// </summary>
        [VL.Core.Element(TracingId=241185, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="FAvXjdywCtdNkQnTsQmWxv")]
        public long Ticket = 0;
        
        public ElementaFactory_C(NodeContext __context__, uint __identity__, System.Collections.Immutable.ImmutableDictionary<string, object> ConstructorDictionary = null, System.Collections.Immutable.ImmutableDictionary<string, Func<_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>> ComponentProcessorConstructors = null, System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I> Component_Mergers = null, long Ticket = 0) : base(__context__, identity: __identity__)
        {
            this.ConstructorDictionary = ConstructorDictionary;
            this.ComponentProcessorConstructors = ComponentProcessorConstructors;
            this.Component_Mergers = Component_Mergers;
            this.Ticket = Ticket;
        }
        
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<System.Collections.Immutable.ImmutableDictionary<string, object>>(values, "ConstructorDictionary", ref ConstructorDictionary), CompilationHelper.GetValueOrExisting<System.Collections.Immutable.ImmutableDictionary<string, Func<_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>>>(values, "ComponentProcessorConstructors", ref ComponentProcessorConstructors), CompilationHelper.GetValueOrExisting<System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I>>(values, "Component_Mergers", ref Component_Mergers), CompilationHelper.GetValueOrExisting<long>(values, "Ticket", ref Ticket));
        }
        
        /// <summary>
        /// Dictionaries are compared by reference and Ticket by value. Any registry addition
        /// produces a new dictionary object, so in an immutable context it leads to a new factory
        /// instance.
        /// </summary>
        internal ElementaFactory_C __WITH__(System.Collections.Immutable.ImmutableDictionary<string, object> ConstructorDictionary, System.Collections.Immutable.ImmutableDictionary<string, Func<_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>> ComponentProcessorConstructors, System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I> Component_Mergers, long Ticket)
        {
            var __pooling__ = __GetContext__().IsImmutable;
            if (__pooling__)
            {
                if (object.ReferenceEquals(ConstructorDictionary, this.ConstructorDictionary) && object.ReferenceEquals(ComponentProcessorConstructors, this.ComponentProcessorConstructors) && object.ReferenceEquals(Component_Mergers, this.Component_Mergers) && Ticket == this.Ticket)
                {
                    return this;
                }
                return new ElementaFactory_C(__GetContext__(), __GetIdentity__(), ConstructorDictionary, ComponentProcessorConstructors, Component_Mergers, Ticket);
            }
            this.ConstructorDictionary = ConstructorDictionary;
            this.ComponentProcessorConstructors = ComponentProcessorConstructors;
            this.Component_Mergers = Component_Mergers;
            this.Ticket = Ticket;
            return this;
        }
        
        /// <summary>
        /// Forces the context mutable, so registry additions and tickets change this factory in
        /// place.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static ElementaFactory_C Create(NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            return new ElementaFactory_C(Node_Context, NewIdentity(), null, null, null, 0).__Create__(Node_Context);
        }
        
        public ElementaFactory_C __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // All three registries and the counter are first given defaults from the Dictionary
            // operations.
            ConstructorDictionary = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, object>();
            ComponentProcessorConstructors = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, Func<_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>>();
            Component_Mergers = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I>();
            Ticket = 0;
            // call update constructors
            var __result__ = System.Collections.Immutable.ImmutableDictionary<string, object>.Empty;
            // The constructor registry is then replaced with ImmutableDictionary.Empty. This is
            // the only difference from __CreateDefault__, which keeps the Dictionary operations'
            // default here.
            ConstructorDictionary = __result__;
            return this;
        }

        /// <summary>
        /// ImmutableDictionary.SetItem overwrites an existing key instead of throwing, so
        /// registering a name twice keeps the last value. A null key throws ArgumentNullException.
        /// </summary>
        public ElementaFactory_C AddItemToDictionary(string Key_In, object Value_In)
        {
            var Node_Context = this.__GetContext__();
            var __result__ = ConstructorDictionary.SetItem(Key_In, Value_In);
            ConstructorDictionary = __result__;
            return this;
        }

        /// <summary>
        /// On a missing key Found_Out is false and Value_Out is null, the default for object.
        /// </summary>
        public ElementaFactory_C GetItemFromDictionary(string Key_In, out bool Found_Out, out object Value_Out)
        {
            var Node_Context = this.__GetContext__();
            var __result__ = ConstructorDictionary.TryGetValue(Key_In, out var __value__);
            Found_Out = __result__;
            Value_Out = __value__;
            return this;
        }

        /// <summary>
        /// Returns the current immutable snapshot; later AddItemToDictionary calls do not change
        /// what the caller already holds.
        /// </summary>
        public ElementaFactory_C GetContructors(out System.Collections.Immutable.ImmutableDictionary<string, object> ConstructorDictionary_Out)
        {
            var Node_Context = this.__GetContext__();
            var __Result__ = ConstructorDictionary;
            ConstructorDictionary_Out = __Result__;
            return this;
        }

        public ElementaFactory_C GetComponentProcessorsConstructors(out System.Collections.Immutable.ImmutableDictionary<string, Func<_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>> ComponentProcessorConstructors_Out)
        {
            var Node_Context = this.__GetContext__();
            var __Result__ = ComponentProcessorConstructors;
            ComponentProcessorConstructors_Out = __Result__;
            return this;
        }

        /// <summary>
        /// Same replace-on-duplicate rule as AddItemToDictionary; the delegate is stored and not
        /// invoked here.
        /// </summary>
        public ElementaFactory_C AddComponentProcessorConstructor(string Name_In, Func<_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I> Constructor_In)
        {
            var Node_Context = this.__GetContext__();
            var __result__ = ComponentProcessorConstructors.SetItem(Name_In, Constructor_In);
            ComponentProcessorConstructors = __result__;
            return this;
        }

        /// <summary>
        /// A second merger for the same component name replaces the first.
        /// </summary>
        public ElementaFactory_C AddComponentMerger(string Component_Name_In, _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I Component_Merger_In)
        {
            var Node_Context = this.__GetContext__();
            var __result__ = Component_Mergers.SetItem(Component_Name_In, Component_Merger_In);
            Component_Mergers = __result__;
            return this;
        }

        /// <summary>
        /// If no merger is registered for the name, Found_Out is false and Component_Merger_Out is
        /// null.
        /// </summary>
        public ElementaFactory_C GetComponentMerger(string Component_Name_In, out bool Found_Out, out _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I Component_Merger_Out)
        {
            var Node_Context = this.__GetContext__();
            var __result__ = Component_Mergers.TryGetValue(Component_Name_In, out var __value__);
            Found_Out = __result__;
            Component_Merger_Out = __value__;
            return this;
        }

        /// <summary>
        /// Increments the counter, then stores and returns the incremented value, so numbers start
        /// at 1. Example: Ticket 0 gives 1 and leaves Ticket at 1; the next call gives 2.
        /// </summary>
        public ElementaFactory_C GetNewTicket(out long Ticket_Out)
        {
            var Node_Context = this.__GetContext__();
            var __result__ = VL.Lib.Primitive.Integer64Extensions.Inc(Ticket);
            Ticket = __result__;
            Ticket_Out = __result__;
            return this;
        }

        /// <summary>
        /// Builds the factory in NodeContext.Current made mutable, with default registries and a
        /// counter at 0.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static ElementaFactory_C CreateDefault()
        {
            return new ElementaFactory_C(NodeContext.Current.WithIsImmutable(false), NewIdentity(), null, null, null, 0).__CreateDefault__();
        }
        
        public ElementaFactory_C __CreateDefault__()
        {
            ConstructorDictionary = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, object>();
            ComponentProcessorConstructors = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, Func<_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I>>();
            Component_Mergers = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I>();
            Ticket = 0;
            return this;
        }
        
        public void Dispose()
        {
            
        }
        
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [Serializable]
    [VL.Core.Element(TracingId=248917, DocumentId="TUt8c8ITGwgMcdDB3xWdFa", PersistentId="HzSKUx6sdboN3xFzKQakxf")]
    public partial class ViewportLostNotification_R : VLObject, VL.Lib.IO.Notifications.INotification, IDisposable
    {
        public ViewportLostNotification_R(NodeContext __context__, uint __identity__) : base(__context__, identity: __identity__)
        {

        }
        
        protected override global::VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal ViewportLostNotification_R __WITH__()
        {
            var __pooling__ = __GetContext__().IsImmutable;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static ViewportLostNotification_R Create(NodeContext Node_Context)
        {
            // Unlike the other classes here, the notification is created in an immutable context.
            Node_Context = Node_Context.WithIsImmutable(true);
            return new ViewportLostNotification_R(Node_Context, NewIdentity()).__Create__(Node_Context);
        }
        
        public ViewportLostNotification_R __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        /// <summary>
        /// Cache for the shared default instance built by CreateDefault.
        /// </summary>
        static ViewportLostNotification_R __DEFAULT__;

        [VL.Core.CompilerServices.CreateDefault]
        public static ViewportLostNotification_R CreateDefault()
        {
            // Builds the instance only on the first call. Later calls return the cached object, so
            // all default viewport-lost notifications are the same reference.
            ViewportLostNotification_R __COMPUTE__()
            {
                return new ViewportLostNotification_R(NodeContext.Current.WithIsImmutable(true), NewIdentity()).__CreateDefault__();
            }
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        public ViewportLostNotification_R __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
            
        }
        
        /// <summary>
        /// The notification has no fields, so WithSender ignores the given sender and returns this
        /// unchanged.
        /// </summary>
        VL.Lib.IO.Notifications.INotification VL.Lib.IO.Notifications.INotification.WithSender(object sender)
        {
            base.__GetContext__().MakeCurrent();
            return this;
        }
        
        /// <summary>
        /// Nothing here depends on coordinates, so the transformer is not applied and the same
        /// instance is returned.
        /// </summary>
        VL.Lib.IO.Notifications.INotification VL.Lib.IO.Notifications.INotification.Transform(VL.Lib.IO.Notifications.INotificationSpaceTransformer transformer)
        {
            base.__GetContext__().MakeCurrent();
            return this;
        }
        
        /// <summary>
        /// Reports the notification itself as its sender.
        /// </summary>
        object VL.Lib.IO.Notifications.INotification.Sender
        {
            get
            {
                base.__GetContext__().MakeCurrent();
                return this;
            }
        }
        
        /// <summary>
        /// Makes the context current before running the empty public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
