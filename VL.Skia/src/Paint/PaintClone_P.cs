/*
 * PaintClone_P keeps one SkiaPaint_R in its State field and refreshes it on every Update. Update
 * asks the incoming paint for its favorites, passes them with the paint to the stored state's
 * WithInputAndFavorites, and sends the result out as Output while also keeping it as the new
 * State. Create builds the first State in a sub-context of the node, and CreateDefault uses
 * SkiaPaint_R.CreateDefault. Update and __WITH__ share one rule: in an immutable context a changed
 * State goes into a copy of the node, and otherwise the node is changed in place. __With__ and
 * __ReadProperty__ give access to State under the key "State".
 */
#pragma warning disable 105
using global::System;
using global::System.Linq;
using global::System.Collections.Generic;
using global::System.Collections.Immutable;
using global::System.Runtime.CompilerServices;
using global::System.Threading;
using global::Stride.Core.Mathematics;
using global::SkiaSharp;
using global::_VL_Skia_.Graphics.Skia.Paint.PathEffects;
using global::VL.AppServices;
using global::VL.AppServices.CompilerServices;
using global::VL.Core;
using global::VL.Core.CompilerServices;
using global::VL.Core.Import;
using global::VL.Model;
namespace _VL_Skia_.Graphics.Skia.Paint
{
    #region PinGroups
    #endregion
    #region PinGroup Types
    #endregion
    #region NodeFactory
    #endregion
    #region Node Class
    [Serializable]
    [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "NIlFuNjvLXAJDPpfm7P4Kh", Name = "PaintClone")]
    [Name("PaintClone")]
    public sealed class PaintClone_P : PatchedObject<PaintClone_P>, IDisposable
    {
        
        [CreateNew]
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "LS1BQwcC0VzM5j0l1uUief", Name = "Create")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static PaintClone_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.OnlyInspector)] NodeContext Node_Context)
        {
            // The context is tagged with this node's definition ids before the instance is built,
            // so the sub-context made in __Create__ comes from the tagged context.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "NIlFuNjvLXAJDPpfm7P4Kh");
            var instance = new PaintClone_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static PaintClone_P CreateDefault()
        {
            // A non-null value means CreateDefault is already running on this thread, so the call
            // is nested. The half-built instance then goes to CompilationHelper.ReportRecursive
            // and no second construction starts.
            if (__instanceBeingConstructed__ != null)
            {
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                return (__instanceBeingConstructed__ = new PaintClone_P(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "NIlFuNjvLXAJDPpfm7P4Kh"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // The field is cleared in finally so that a construction that throws does not make
                // the next call on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Because the field is thread-static, CreateDefault calls running at the same time on
        /// different threads are not taken for recursion.
        /// </summary>
        [ThreadStatic]
        private static PaintClone_P __instanceBeingConstructed__;
        
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Rz00A2VNo7zNvfWX01LfAi", Name = "Update")]
        [ShowCategory(true)]
        [return: Pin(Name = "State Output", IsState = true)]
        public PaintClone_P Update(
            [Pin(Name = "Input")] 
            SkiaPaint_R Input_In
            , [Pin(Name = "Output")] 
            out SkiaPaint_R Output_Out)
        {
            #region Update
            var this4 = State;
            // The favorites come from the incoming paint, not from the stored state. The stored
            // state then receives both the favorites and the whole input.
            Input_In.Favorites_(out var p0_9);
            var p0_10 = Input_In;
            var p0_11 = this4.WithInputAndFavorites(p0_9, p0_10);
            var Output_Out_1 = p0_11;
            Output_Out = Output_Out_1;
            var This = this;
            // In an immutable context this instance is never changed. If Equals finds a new value,
            // a copy holds it and the copy is returned. If the value is equal, this instance is
            // returned as it is. In a mutable context State is overwritten and this instance is
            // returned.
            if (__GetContext__().IsImmutable)
            {
                if (!Equals(p0_11, State))
                {
                    This = new PaintClone_P(this);
                    This.State = p0_11;
                }
            }
            else
            {
                State = p0_11;
            }
            return This;
            #endregion
        }
        
        [return: Pin(IsState = true)]
        public PaintClone_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.OnlyInspector)] NodeContext Node_Context)
        {
            // This throws InsufficientExecutionStackException when the stack runs low, so very
            // deep nested creation fails with an exception and not with a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var Context_1 = Node_Context;
            // The state paint gets its own sub-context, made from the node context with fixed ids.
            var p0 = SkiaPaint_R.Create(Context_1.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "Ge5yx45otETPNLDHDFjhGU"));
            var p1 = this;
            State = p0;
            return p1;
        }
        
        [return: Pin(IsState = true)]
        public PaintClone_P __CreateDefault__()
        {
            var this2 = this;
            this2.State = SkiaPaint_R.CreateDefault();
            return this2;
        }
        
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "IFtbGvWHvBBLz73LGKNXxQ", Name = "State")]
        public SkiaPaint_R State;
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // The public Dispose runs inside a frame from the app host's MakeCurrentIfNone, and
            // that frame is released when the using block ends.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public PaintClone_P()
        {
        }
        
        public PaintClone_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
            
        }
        
        /// <summary>
        /// The copy constructor is used by the immutable paths in Update and __WITH__. It copies
        /// the State field and then replaces it.
        /// </summary>
        public PaintClone_P(PaintClone_P other) : base(other)
        {
            State = other.State;
        }
        
        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // CompilationHelper.GetValueOrExisting gets the values and the current field under the
            // key "State", and its result goes through __WITH__, so the same copy-or-mutate rule
            // as Update applies.
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "State", ref State));
        }
        
        internal PaintClone_P __WITH__(SkiaPaint_R State)
        {
            var This = this;
            if (__GetContext__().IsImmutable)
            {
                if (!Equals(State, this.State))
                {
                    This = new PaintClone_P(this);
                    This.State = State;
                }
            }
            else
            {
                this.State = State;
            }
            return This;
        }
        
        protected override object __ReadProperty__(string key)
        {
            if (key == "State")
            {
                return this.State;
            }
            // Any key other than "State" gives null.
            return default;
        }
        #region Region
        #endregion
    }
    #endregion
}
#pragma warning restore 105
