/*
 * Defines a stateless application object and a hook that registers layout components. Create pairs
 * a fresh identity with the given node context, and CreateDefault uses the current context
 * instead. Both then return the same instance, as do the update and copy methods.
 * RegisterServices_H obtains the Elementa factory and passes it to the layout component processor
 * registration.
 */
namespace _VL_Elementa_Component_Layout_.Elementa.Component.Layout
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 312625u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "HaKoAb1ExfuNwY3baNcsjn")]
    public class VL_Elementa_Component_LayoutApplication_HaKoAb1ExfuNwY3baNcsjn : VL.Core.VLObject, System.IDisposable
    {
        public VL_Elementa_Component_LayoutApplication_HaKoAb1ExfuNwY3baNcsjn(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Ignores the supplied values: the object holds no fields, so a with-copy is simply the
        /// same instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_Elementa_Component_LayoutApplication_HaKoAb1ExfuNwY3baNcsjn __WITH__()
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static VL_Elementa_Component_LayoutApplication_HaKoAb1ExfuNwY3baNcsjn Create(VL.Core.NodeContext Node_Context)
        {
            var application = new VL_Elementa_Component_LayoutApplication_HaKoAb1ExfuNwY3baNcsjn(Node_Context, VL.Core.VLObject.NewIdentity());
            return application.__Create__(Node_Context);
        }

        public VL_Elementa_Component_LayoutApplication_HaKoAb1ExfuNwY3baNcsjn __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, so deeply
            // nested creation fails early instead of overflowing the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public VL_Elementa_Component_LayoutApplication_HaKoAb1ExfuNwY3baNcsjn Update()
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static VL_Elementa_Component_LayoutApplication_HaKoAb1ExfuNwY3baNcsjn CreateDefault()
        {
            var application = new VL_Elementa_Component_LayoutApplication_HaKoAb1ExfuNwY3baNcsjn(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return application.__CreateDefault__();
        }

        public VL_Elementa_Component_LayoutApplication_HaKoAb1ExfuNwY3baNcsjn __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // Makes the object's own node context current before disposing, so work done during
            // disposal sees that context rather than whichever one the caller left current.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [VL.Core.ElementAttribute(TracingId = 218450u, DocumentId = "RMTR8CMlYASLcOSoOqZ9td")]
    public static class _Operations_
    {
        public static void RegisterServices_H(VL.Core.IVLFactory Input_In)
        {
            _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C factory_c;
            // Fetches the Elementa factory into factory_c, which the next call registers the
            // layout component processor against.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out factory_c);
            _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C s;
            _VL_Elementa_Component_Layout_.Elementa.Component.Processor._Operations_.RegisterLayoutComponentProcessor(factory_c, out s);
        }
    }
}
