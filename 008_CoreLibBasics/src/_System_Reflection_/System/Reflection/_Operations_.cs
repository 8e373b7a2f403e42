namespace _System_Reflection_.System.Reflection.NodeContext.Advanced
{
    [VL.Core.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>The node context that is current (the application's root context when none is).</summary>
        public static global::VL.Core.NodeContext CreateDefault_H() => global::VL.Core.NodeContext.Current;
    }
}
