namespace _CoreLibBasics_.Primitive.Enum
{
    [global::VL.Core.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// The ordinal of an enum entry: its index among the entries of its type, handed out
        /// as T (a number type, or an enum whose entry at that position it is).
        /// </summary>
        public static void Enum2Ord<T>(global::System.Enum Input_In, out T Ordinal_Out)
        {
            int ordinal = global::System.Array.IndexOf(global::System.Enum.GetValues(Input_In.GetType()), Input_In);
            Ordinal_Out = typeof(T).IsEnum ? (T)global::System.Enum.ToObject(typeof(T), ordinal) : (T)global::System.Convert.ChangeType(ordinal, typeof(T));
        }
    }
}
