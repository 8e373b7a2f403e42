#pragma warning disable

namespace _CoreLibBasics_.Primitive.Nullable
{
    [global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Applies the function to the value when there is one; no value stays no value.
        /// </summary>
        public static void Do<T>(global::System.Nullable<T> Input_In, global::System.Func<T, T> Function_In, out global::System.Nullable<T> Output_Out)
            where T : struct
        {
            Output_Out = Input_In.HasValue ? new global::System.Nullable<T>(Function_In(Input_In.Value)) : null;
        }
    }
}
