/*
 * Update builds a paint from the node's State paint, the favorites and the input, outputs it and
 * keeps it as the new State. In a mutable context State is overwritten in place. In an immutable
 * one, an unchanged result keeps the node and a changed one yields a copy carrying it.
 */
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>
    /// Node that puts a changed favorites group into the input paint, keeping the result as its state
    /// paint (the favorites setters share it).
    /// </summary>
    [Serializable]
    public sealed class TweakFavorites_P : PatchedObject<TweakFavorites_P>, IDisposable
    {
        [CreateNew]
        public static TweakFavorites_P Create(NodeContext Node_Context)
        {
            return new TweakFavorites_P(Node_Context, NewIdentity()).__Create__(Node_Context);
        }

        [CreateDefault]
        public static TweakFavorites_P CreateDefault()
        {
            // Unlike Create, this skips __Create__ and seeds State with a default paint under the
            // root context.
            var instance = new TweakFavorites_P(NodeContext.CurrentRoot, NewIdentity());
            instance.State = SkiaPaint_R.CreateDefault();
            return instance;
        }

        public TweakFavorites_P Update(SkiaPaint_R Input_In, SkiaPaintFavorites_R Favorites_In, out SkiaPaint_R Output_Out)
        {
            var output = (State ?? SkiaPaint_R.CreateDefault()).WithInputAndFavorites(Favorites_In, Input_In);
            Output_Out = output;
            if (__GetContext__().IsImmutable)
                return Equals(output, State) ? this : new TweakFavorites_P(this) { State = output };
            State = output;
            return this;
        }

        public TweakFavorites_P __Create__(NodeContext Node_Context)
        {
            // Throws instead of overflowing the stack when node creation nests too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            State = SkiaPaint_R.Create(Node_Context);
            return this;
        }

        public SkiaPaint_R State;

        public void Dispose()
        {
        }

        /// <summary>
        /// Leaves State null; Update then starts from a default paint.
        /// </summary>
        public TweakFavorites_P()
        {
        }

        public TweakFavorites_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public TweakFavorites_P(TweakFavorites_P other) : base(other)
        {
            State = other.State;
        }
    }
}
