#pragma warning disable 1591 // Missing XML comment

namespace _System_Reflection_.System.Reflection.NodeContext.Advanced
{
    #region Library Operations
    public static partial class _Operations_
    {
        /// <summary>
        /// The default node context, which the widgets' CreateDefault give their Node_Context field until Create sets
        /// the real one.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::VL.Core.NodeContext CreateDefault_H()
        {
            return global::VL.Core.NodeContext.Default;
        }
    }
    #endregion Library Operations
}
