/*
 * A generic holder of one value. Create or CreateDefault make it with an initial value, SetData
 * overwrites the field and Data_ reads it. Both of those return the instance itself, so calls can
 * chain on it.
 */
namespace _CoreLibBasics_.Primitive
{
    /// <summary>
    /// A mutable cell that holds one value, so several holders of the same instance share it:
    /// what SetData stores, every later Data_ on the instance reads.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Reference_C")]
    public class Reference_C<T> : VL.Core.VLObject, global::System.IDisposable
    {
        [VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Reference_C", Name = "Data")]
        public T Data;

        public Reference_C(VL.Core.NodeContext __context__, uint __identity__, T Data = default(T)) : base(__context__, __identity__)
        {
            this.Data = Data;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _CoreLibBasics_.Primitive.Reference_C<T> Create(VL.Core.NodeContext Node_Context, T Data_In)
        {
            // WithIsImmutable(false) marks the node context as mutable, which matches SetData
            // overwriting the field in place.
            return new _CoreLibBasics_.Primitive.Reference_C<T>(Node_Context.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), Data_In);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _CoreLibBasics_.Primitive.Reference_C<T> CreateDefault<TWitness>()
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            T data;
            // The initial value is whatever T's witness gives as its default.
            default(TWitness).CreateDefault(out data);
            return new _CoreLibBasics_.Primitive.Reference_C<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), data);
        }

        public _CoreLibBasics_.Primitive.Reference_C<T> Data_(out T Data_Out)
        {
            Data_Out = Data;
            return this;
        }

        public _CoreLibBasics_.Primitive.Reference_C<T> SetData(T Data_In)
        {
            Data = Data_In;
            return this;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Makes the instance's context current before running the public Dispose, which does
        /// nothing.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
