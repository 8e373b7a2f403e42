/*
 * A VL node that keeps a SkiaPaint_R as its State. On each Update, it passes the input paint and a
 * Color4 to State's WithInputAndColorAndNoShader and sends the result to Output. Create and
 * CreateDefault construct the instance and then set up State through __Create__ or
 * __CreateDefault__. In an immutable context, Update and __WITH__ leave this instance unchanged
 * and return a copy holding the new State, unless the new State equals the old one. Otherwise they
 * overwrite State in place and return this.
 */
using System;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_Skia_.Graphics.Skia.Paint
{
    [Serializable]
    [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "EryhT405vSXKgUXKDpABxC", Name = "SetColor")]
    [NameAttribute("SetColor")]
    [Smell(SymbolSmell.SelectionType|SymbolSmell.ScopeProvider)]
    public sealed partial class SetColor_P : VL.Core.PatchedObject<SetColor_P>, System.IDisposable
    {
        /// <summary>
        /// Holds the instance that CreateDefault is building on this thread, so a nested
        /// CreateDefault call on the same thread is reported as recursive instead of recursing
        /// again.
        /// </summary>
        [ThreadStatic]
        private static SetColor_P? __instanceBeingConstructed__;

        /// <summary>Gets or sets the 'State' of this instance.</summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "KSKiga5vPh8LmeDsMP5AlZ", Name = "State")]
        public SkiaPaint_R? State;

        /// <summary>Creates a new instance and sets up a dependency to its containing node.</summary>
        [CreateNew]
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "L9GOT1zKM6ELeRtYTetGgG", Name = "Create")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Constructor|SymbolSmell.Initializer)]
        [return: Pin(IsState = true)]
        public static SetColor_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Tags the context with this node's definition before both the constructor and
            // __Create__ receive it.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "EryhT405vSXKgUXKDpABxC");
            var instance = new SetColor_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Constructor|SymbolSmell.Initializer)]
        [return: Pin(IsState = true)]
        public static SetColor_P CreateDefault()
        {
            // A non-null marker means this call came from inside another CreateDefault on the same
            // thread.
            if (__instanceBeingConstructed__ is object)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                var instance = new SetColor_P(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "EryhT405vSXKgUXKDpABxC"), NewIdentity());
                __instanceBeingConstructed__ = instance;
                return instance.__CreateDefault__();
            }
            finally
            { 
                // Runs even if construction throws, so later calls on this thread are not wrongly
                // reported as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        /// <summary>Sets the value of the output pins.</summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "CkL8AOy94lBLXcMe4jjadF", Name = "Update")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Declaration)]
        [return: Pin(Name = "State Output", IsState = true)]
        public SetColor_P Update([Pin(Name = "Input")] SkiaPaint_R Input_In, [Pin(Name = "Value")] Stride.Core.Mathematics.Color4 Value_In, [Pin(Name = "Output")] out SkiaPaint_R Output_Out)
        {
            var _ = State;
            var __ = Input_In;
            var ___ = Value_In;
            var ____ =
                _
                .WithInputAndColorAndNoShader(
                    __,
                    ___);
            var _____ = ____;
            Output_Out = _____;
            // In an immutable context, if the computed paint equals the current State, the same
            // instance is returned. If it differs, a copy made with the copy constructor gets the
            // new State, and this instance is left as it was.
            if (base.__GetContext__().IsImmutable)
                return object.Equals(_____, State) ? this : new SetColor_P(this) { State = _____ };
            State = _____;
            return this;
        }
        [Smell(SymbolSmell.Constructor|SymbolSmell.Initializer)]
        [return: Pin(IsState = true)]
        public SetColor_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
        // Throws InsufficientExecutionStackException instead of overflowing the stack when
        // creation nests too deeply.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // State gets its own sub context of Node_Context, so it hangs under this node rather
            // than sharing its context.
            State = SkiaPaint_R.Create(Node_Context.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "IbAxMNiJcj2ViqnsA41CF4"));
            return this;
        }

        [Smell(SymbolSmell.Constructor|SymbolSmell.Initializer)]
        [return: Pin(IsState = true)]
        public SetColor_P __CreateDefault__()
        {
            State = SkiaPaint_R.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Releases nothing, because this node holds no resources of its own.
        /// </summary>
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Makes the app host current, if none is, for the duration of the call before delegating
        /// to the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var __frame__ = __GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        public SetColor_P()
        {
        }

        public SetColor_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// The new instance is given other's State, and the base constructor handles the rest.
        /// </summary>
        public SetColor_P(SetColor_P other) : base(other)
        {
            State = other.State;
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Sends dictionary-based updates through __WITH__, so the immutable and mutable rules
            // live in one place.
            return __WITH__(values.GetValueOrExisting("State", ref State));
        }

        internal SetColor_P __WITH__(SkiaPaint_R? State)
        {
            if (base.__GetContext__().IsImmutable)
                return object.Equals(State, this.State) ? this : new SetColor_P(this) { State = State };
            this.State = State;
            return this;
        }

        protected override object? __ReadProperty__(string key)
        {
            // "State" is the only key recognised, and any other key yields null.
            if (key == "State") return this.State;
            return null;
        }
    }
}
