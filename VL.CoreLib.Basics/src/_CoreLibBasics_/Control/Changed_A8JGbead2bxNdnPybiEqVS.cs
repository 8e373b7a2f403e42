/*
 * Detects changes of a value between successive Update calls by comparing the input with the
 * stored previous value using EqualityComparer<T>.Default. Creation asks a witness struct for the
 * starting value, so the first comparison is made against whatever that witness produces. Changed
 * On Create sets a one-shot flag that reports a change on the first Update regardless of the
 * value. Each Update stores the input and clears the flag, so the flag never affects later calls.
 * Fields change through __WITH__, which mutates in place or, in an immutable context, returns this
 * when equal and otherwise a copy with the same identity.
 */
namespace _CoreLibBasics_.Control
{
    /// <summary>
    /// Reports whether the value differs from the one of the previous Update. The first Update
    /// compares against the witness's default, or reports a change if Changed On Create is set.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "A8JGbead2bxNdnPybiEqVS")]
    public class Changed_A8JGbead2bxNdnPybiEqVS<T> : VL.Core.VLObject, global::System.IDisposable
    {
        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "A8JGbead2bxNdnPybiEqVS", Name = "Last Value")]
        public T Last_Value;

        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "A8JGbead2bxNdnPybiEqVS", Name = "Force Change")]
        public bool Force_Change;

        public Changed_A8JGbead2bxNdnPybiEqVS(VL.Core.NodeContext __context__, uint __identity__, T Last_Value = default(T), bool Force_Change = false) : base(__context__, __identity__)
        {
            this.Last_Value = Last_Value;
            this.Force_Change = Force_Change;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Last_Value", ref Last_Value), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Force_Change", ref Force_Change));
        }

        internal Changed_A8JGbead2bxNdnPybiEqVS<T> __WITH__(T Last_Value, bool Force_Change)
        {
            if (__GetContext__().IsImmutable)
            {
                // Uses the same equality test as Update, so an Update with an unchanged value and
                // no forced change keeps the same instance in an immutable context.
                if (global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Last_Value, this.Last_Value) && (Force_Change == this.Force_Change))
                {
                    return this;
                }
                return new Changed_A8JGbead2bxNdnPybiEqVS<T>(__GetContext__(), __GetIdentity__(), Last_Value, Force_Change);
            }
            this.Last_Value = Last_Value;
            this.Force_Change = Force_Change;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T> Create<TWitness>(VL.Core.NodeContext Node_Context, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Changed_On_Create)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // These initial values, default(T) and false, last only until __Create__ replaces
            // them.
            var new_instance = new _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default(T), false);
            return new_instance.__Create__<TWitness>(Node_Context, Changed_On_Create);
        }

        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T> __Create__<TWitness>(VL.Core.NodeContext Node_Context, bool Changed_On_Create)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            T defaultValue;
            // The witness is called on its default struct value, which lets it decide the starting
            // value without the caller passing an instance.
            default(TWitness).CreateDefault(out defaultValue);
            return __WITH__(defaultValue, Changed_On_Create);
        }

        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T> Update(T Value_In, out bool Changed_Out, out bool Unchanged_Out)
        {
            // Example: with Last_Value 3, input 3 gives false unless Force_Change is set; input 4
            // gives true, and 4 becomes Last_Value.
            var changed = Force_Change || !global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value_In, Last_Value);
            Changed_Out = changed;
            Unchanged_Out = !changed;
            return __WITH__(Value_In, false);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T> CreateDefault<TWitness>()
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var new_instance = new _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default(T), false);
            return new_instance.__CreateDefault__<TWitness>();
        }

        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T> __CreateDefault__<TWitness>()
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            T defaultValue;
            default(TWitness).CreateDefault(out defaultValue);
            // Unlike Create, the default path never forces a change on the first Update.
            return __WITH__(defaultValue, false);
        }

        public void Dispose()
        {
        }

        void global::System.IDisposable.Dispose()
        {
            // Makes the node's context current before the public Dispose runs through the
            // interface.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
