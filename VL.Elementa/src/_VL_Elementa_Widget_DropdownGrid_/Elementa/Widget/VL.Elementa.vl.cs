/*
 * Defines a stateless application object for the dropdown grid widget in the VL runtime. The two
 * static factories build an instance with a fresh identity and then run an initializer that
 * returns that same instance. Update, the copy-with hook and both Dispose paths act on or return
 * this one object without changing any data.
 */
namespace _VL_Elementa_Widget_DropdownGrid_.Elementa.Widget
{
    using global::System;

    [global::System.SerializableAttribute()]
    [global::VL.Core.ElementAttribute(PersistentId="Q2WZfZFlXGtNkFWea91I5s", DocumentId="US2IJFVcqKoMDKGppV3EOm", TracingId=330046u)]
    public class VL_Elementa_Widget_DropdownGridApplication_Q2WZfZFlXGtNkFWea91I5s : global::VL.Core.VLObject, global::System.IDisposable
    {

        public VL_Elementa_Widget_DropdownGridApplication_Q2WZfZFlXGtNkFWea91I5s(global::VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Ignores the supplied values because the class has no fields to replace, and returns this
        /// same instance through __WITH__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__();
        }

        internal VL_Elementa_Widget_DropdownGridApplication_Q2WZfZFlXGtNkFWea91I5s __WITH__()
        {
            var c = this.__GetContext__();
            // Reads IsImmutable and discards the result, so the object is returned unchanged
            // either way.
            var _ = c.IsImmutable;
            return this;
        }

        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static VL_Elementa_Widget_DropdownGridApplication_Q2WZfZFlXGtNkFWea91I5s Create(global::VL.Core.NodeContext Node_Context)
        {
            // Each call gets a new identity from NewIdentity, and __Create__ then receives the
            // same context that was passed to the constructor.
            var __result__ = new VL_Elementa_Widget_DropdownGridApplication_Q2WZfZFlXGtNkFWea91I5s(Node_Context, global::VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context);
        }

        public VL_Elementa_Widget_DropdownGridApplication_Q2WZfZFlXGtNkFWea91I5s __Create__(global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, which
            // stops deep creation chains before they overflow the stack.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        /// <summary>
        /// Update does no work and returns the same instance.
        /// </summary>
        public VL_Elementa_Widget_DropdownGridApplication_Q2WZfZFlXGtNkFWea91I5s Update()
        {
            return this;
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL_Elementa_Widget_DropdownGridApplication_Q2WZfZFlXGtNkFWea91I5s CreateDefault()
        {
            // Unlike Create, this uses whichever NodeContext is current at the time of the call
            // instead of one passed in.
            var __result__ = new VL_Elementa_Widget_DropdownGridApplication_Q2WZfZFlXGtNkFWea91I5s(global::VL.Core.NodeContext.Current, global::VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }

        public VL_Elementa_Widget_DropdownGridApplication_Q2WZfZFlXGtNkFWea91I5s __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void global::System.IDisposable.Dispose()
        {
            // Makes the object's own context current before the public Dispose runs, so disposal
            // happens under that context.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
