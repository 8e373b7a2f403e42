/*
 * Counts how often Count is called, one per call, so it counts frames only when Count runs once a
 * frame. The count lives in a single field changed through __WITH__, which copies the node in an
 * immutable context and changes it in place otherwise.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>
    /// Counts the frames in which Count is called; Reset starts again from 0.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BTu2lIk3ErHQUOIIjwJYCm")]
    public class FrameCounter_BTu2lIk3ErHQUOIIjwJYCm : VLObject, IDisposable
    {
        public int Value;

        public FrameCounter_BTu2lIk3ErHQUOIIjwJYCm(NodeContext __context__, uint __identity__, int Value = 0) : base(__context__, __identity__)
        {
            this.Value = Value;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<int>(values, "Value", ref Value));
        }

        internal FrameCounter_BTu2lIk3ErHQUOIIjwJYCm __WITH__(int Value)
        {
            if (__GetContext__().IsImmutable)
            {
                // Equal values return the same instance, so Reset at 0 makes no new node. Count
                // always makes one in an immutable context, because Value + 1 differs from Value.
                if (Value == this.Value)
                    return this;
                return new FrameCounter_BTu2lIk3ErHQUOIIjwJYCm(__GetContext__(), __GetIdentity__(), Value);
            }
            this.Value = Value;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static FrameCounter_BTu2lIk3ErHQUOIIjwJYCm Create(NodeContext Node_Context)
        {
            return new FrameCounter_BTu2lIk3ErHQUOIIjwJYCm(Node_Context, VLObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static FrameCounter_BTu2lIk3ErHQUOIIjwJYCm CreateDefault()
        {
            return new FrameCounter_BTu2lIk3ErHQUOIIjwJYCm(NodeContext.Current, VLObject.NewIdentity());
        }

        public FrameCounter_BTu2lIk3ErHQUOIIjwJYCm Count() => __WITH__(Value + 1);

        public FrameCounter_BTu2lIk3ErHQUOIIjwJYCm Reset() => __WITH__(0);

        /// <summary>
        /// GetValue only reads, so calling it without Count leaves the count where it is.
        /// </summary>
        public FrameCounter_BTu2lIk3ErHQUOIIjwJYCm GetValue(out int Value_Out)
        {
            Value_Out = Value;
            return this;
        }

        public void Dispose()
        {
        }
    }
}
