/*
 * Exposes a stateless patched object to VL as a node in the Graphics.Skia category. Each factory
 * builds an instance from a node context and a fresh identity, then runs a lifecycle hook that
 * hands back that same instance. Update and the public Dispose only call __GetContext__. The
 * explicit IDisposable.Dispose makes the instance's service registry current around the public
 * Dispose. With-style copying returns the existing instance, because the class holds no fields of
 * its own.
 */
namespace _VL_Skia_.__auto
{
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(@TracingId = 139312u, @DocumentId = "M1XXME8bUtmNxzMxVHhNaw", @PersistentId = "GNv4TVqiDa7NlWlONWopKy", @Name = "VL.SkiaApplication")]
    [global::VL.Core.CompilerServices.NameAttribute(@"VL.SkiaApplication")]
    [global::VL.Core.CompilerServices.CategoryAttribute(@"Graphics.Skia")]
    [global::VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Language)]
    public sealed class VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy : VL.Core.PatchedObject, global::System.IDisposable
    {
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(@DocumentId = "M1XXME8bUtmNxzMxVHhNaw", @PersistentId = "NfjQjiuy7KZQZjo6nBEAHo", @Name = "Create")]
        [global::VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Language)]
        [return: global::VL.Core.CompilerServices.PinAttribute(@Name = "Output", @Visibility = VL.Model.PinVisibility.Visible, @HasStateOutput = true)]
        public static _VL_Skia_.__auto.VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy Create([global::VL.Core.CompilerServices.PinAttribute(@Name = "Node Context", @Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // The caller's node context and a newly allocated identity go to the base constructor
            // before the lifecycle hook runs, so each call to Create yields a distinct object.
            var instance = new _VL_Skia_.__auto.VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // __Create__ returns the instance it was called on, so this returns the freshly built
            // object itself.
            return instance.__Create__(Node_Context);
        }
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(@Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Language)]
        [return: global::VL.Core.CompilerServices.PinAttribute(@Name = "Output", @Visibility = VL.Model.PinVisibility.Visible, @HasStateOutput = true)]
        public static _VL_Skia_.__auto.VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy CreateDefault() {
            // Uses NodeContext.Default in place of a caller-supplied context, so a default
            // instance can be made without any node wiring.
            var instance = new _VL_Skia_.__auto.VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(global::VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        [global::VL.AppServices.CompilerServices.ElementAttribute(@DocumentId = "M1XXME8bUtmNxzMxVHhNaw", @PersistentId = "QUUDn6zGJAqND76n0Op3O0", @Name = "Update")]
        [global::VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Language)]
        [return: global::VL.Core.CompilerServices.PinAttribute(@Name = "Output", @Visibility = VL.Model.PinVisibility.Visible, @HasStateOutput = true)]
        public _VL_Skia_.__auto.VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy Update()
        {
            // The context result is discarded. Returning this keeps the state output pin carrying
            // the same object on every frame.
            __GetContext__();
            return this;
        }
        [global::VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Language)]
        [return: global::VL.Core.CompilerServices.PinAttribute(@Name = "Output", @Visibility = VL.Model.PinVisibility.Visible, @HasStateOutput = true)]
        public _VL_Skia_.__auto.VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy __Create__([global::VL.Core.CompilerServices.PinAttribute(@Name = "Node Context", @Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // Throws InsufficientExecutionStackException when too little stack remains, so deeply
            // nested creation fails with that exception before the object is returned.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [global::VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Language)]
        [return: global::VL.Core.CompilerServices.PinAttribute(@Name = "Output", @Visibility = VL.Model.PinVisibility.Visible, @HasStateOutput = true)]
        public _VL_Skia_.__auto.VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy __CreateDefault__() {
            var Node_Context = global::VL.Core.NodeContext.Default;
            return this;
        }
        public void Dispose()
        {
            {
                __GetContext__();
            }
        }
        void global::System.IDisposable.Dispose()
        {
            // MakeCurrentIfNone only installs this instance's registry when no registry is already
            // current. The using block disposes the returned subscription once Dispose has
            // finished.
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        /// <summary>
        /// Calls the parameterless base constructor, without a node context or identity.
        /// </summary>
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy() : base()
        {
        }
        /// <summary>
        /// Used by both factories; context and identity are stored by the base class.
        /// </summary>
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        /// <summary>
        /// Copy constructor that passes the source object to the base class; there are no subclass
        /// fields to copy.
        /// </summary>
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(global::_VL_Skia_.__auto.VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy other) : base(other)
        {
        }
        
        /// <summary>
        /// The values dictionary is not read, so any requested changes are dropped and the existing
        /// instance comes back unchanged.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal _VL_Skia_.__auto.VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy __WITH__()
        {
            return this;
        }
    }
}
