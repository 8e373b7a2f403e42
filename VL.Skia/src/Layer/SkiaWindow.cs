/*
 * Tracks the bounds of a Skia layer across frames, using a supplied default rectangle when the
 * layer reports none and holding the last result while disabled. BoundsOrDefault keeps that result
 * in its single field last. Update reads last, computes the new value, then either writes it in
 * place or, when the node context is immutable, returns a copy carrying it. The static
 * _Operations_ class supplies a default ILayer from SkiaStaticDefaults.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Stride.Core.Mathematics;

using VL.Core;

using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layer
{
    [Serializable]
    public sealed class BoundsOrDefault : PatchedObject, IDisposable
    {
        /// <summary>
        /// Bounds produced by the most recent Update. It starts as the default rectangle set in
        /// __Create__ or __CreateDefault__, and it is reported unchanged while the node is
        /// disabled.
        /// </summary>
        public RectangleF last;

        /// <summary>
        /// Creation goes through __Create__ so that last is initialized before the instance is
        /// returned. CreateDefault does the same under NodeContext.Default.
        /// </summary>
        public static BoundsOrDefault Create(NodeContext Node_Context)
        {
            var instance = new BoundsOrDefault(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        public static BoundsOrDefault CreateDefault()
        {
            var instance = new BoundsOrDefault(NodeContext.Default, PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public BoundsOrDefault Update(ILayer Input_In, RectangleF Default_Value_In, bool Enabled_In, out RectangleF Result_Out)
        {
            var local = last;
            // When enabled, the layer's bounds are taken, with Default_Value_In used if the layer
            // has none. When disabled, the stored value passes through, so the output stays at
            // whatever the last enabled update produced.
            var outvalue = Enabled_In ? Input_In.Bounds.GetValueOrDefault(Default_Value_In) : local;

            Result_Out = outvalue;

            var result = this;

            // In an immutable context this instance is never modified. A copy is made only when
            // the value differs, so a disabled update or unchanged bounds returns the same
            // instance.
            if (__GetContext__().IsImmutable)
            {
                result = EqualityComparer<RectangleF>.Default.Equals(outvalue, last) ? result : new BoundsOrDefault(this) { last = outvalue };
            }
            else
            {
                last = outvalue;
            }

            return result;
        }

        public BoundsOrDefault __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing if the stack is
            // nearly exhausted.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            last = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            return this;
        }

        public BoundsOrDefault __CreateDefault__()
        {
            last = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Makes this object's service registry current, only if none is, while the public
            // Dispose runs.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public BoundsOrDefault()
        {
        }

        public BoundsOrDefault(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copy constructor used by the immutable paths; it carries last over on top of the base
        /// copy.
        /// </summary>
        public BoundsOrDefault(BoundsOrDefault other) : base((PatchedObject)other)
        {
            last = other.last;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Uses the dictionary entry for "last" if present, otherwise the current field, and
            // applies it with the same copy-or-mutate rule as Update.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<RectangleF>(values, "last", ref last));
        }

        internal BoundsOrDefault __WITH__(RectangleF last)
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {
                result = EqualityComparer<RectangleF>.Default.Equals(last, this.last) ? result : new BoundsOrDefault(this) { last = last };
            }
            else
            {
                this.last = last;
            }
            return result;
        }
    }

    public static class _Operations_
    {
        public static ILayer CreateDefault()
        {
            return SkiaStaticDefaults.DefaultLayer;
        }
    }
}
