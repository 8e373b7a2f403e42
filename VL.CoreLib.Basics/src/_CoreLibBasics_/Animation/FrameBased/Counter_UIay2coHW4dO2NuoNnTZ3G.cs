/*
 * Keeps an integer count along with an increment and a reset value, all three stored in the node
 * and changed only through __WITH__. In an immutable node context, each change returns a new node
 * with the same identity, and the caller must go on with the returned one. Otherwise the node
 * changes in place and returns itself.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>
    /// An integer count: Up adds the increment, Down subtracts it, Reset goes back to the default. Update sets the
    /// increment and the default.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UIay2coHW4dO2NuoNnTZ3G")]
    public class Counter_UIay2coHW4dO2NuoNnTZ3G : VLObject, IDisposable
    {
        public int Value;

        public int Increment;

        public int Default;

        public Counter_UIay2coHW4dO2NuoNnTZ3G(NodeContext __context__, uint __identity__, int Value = 0, int Increment = 1, int Default = 0) : base(__context__, __identity__)
        {
            this.Value = Value;
            this.Increment = Increment;
            this.Default = Default;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<int>(values, "Value", ref Value), CompilationHelper.GetValueOrExisting<int>(values, "Increment", ref Increment), CompilationHelper.GetValueOrExisting<int>(values, "Default", ref Default));
        }

        internal Counter_UIay2coHW4dO2NuoNnTZ3G __WITH__(int Value, int Increment, int Default)
        {
            if (__GetContext__().IsImmutable)
            {
                // An unchanged state returns the same instance, so no new node is made when
                // nothing moved.
                if (Value == this.Value && Increment == this.Increment && Default == this.Default)
                    return this;
                return new Counter_UIay2coHW4dO2NuoNnTZ3G(__GetContext__(), __GetIdentity__(), Value, Increment, Default);
            }
            this.Value = Value;
            this.Increment = Increment;
            this.Default = Default;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Counter_UIay2coHW4dO2NuoNnTZ3G Create(NodeContext Node_Context)
        {
            return new Counter_UIay2coHW4dO2NuoNnTZ3G(Node_Context, VLObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Counter_UIay2coHW4dO2NuoNnTZ3G CreateDefault()
        {
            return new Counter_UIay2coHW4dO2NuoNnTZ3G(NodeContext.Current, VLObject.NewIdentity());
        }

        /// <summary>
        /// Update keeps the count and replaces only the increment and the reset value. The
        /// serialized default for the increment is 1.
        /// </summary>
        public Counter_UIay2coHW4dO2NuoNnTZ3G Update([VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Increment_In, int Default_In)
        {
            return __WITH__(Value, Increment_In, Default_In);
        }

        /// <summary>
        /// Example: Value 5 with Increment 2 gives 7 on Up and 3 on Down. A negative increment
        /// turns Up into a decrease.
        /// </summary>
        public Counter_UIay2coHW4dO2NuoNnTZ3G Up() => __WITH__(Value + Increment, Increment, Default);

        public Counter_UIay2coHW4dO2NuoNnTZ3G Down() => __WITH__(Value - Increment, Increment, Default);

        /// <summary>
        /// Reset goes to Default, not to 0. With Default 10 and the default increment of 1, the
        /// next Up gives 11.
        /// </summary>
        public Counter_UIay2coHW4dO2NuoNnTZ3G Reset() => __WITH__(Default, Increment, Default);

        public Counter_UIay2coHW4dO2NuoNnTZ3G GetValue(out int Value_Out)
        {
            Value_Out = Value;
            return this;
        }

        public void Dispose()
        {
        }
    }
}
