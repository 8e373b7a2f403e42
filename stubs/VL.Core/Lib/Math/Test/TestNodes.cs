// Stand-in for VL.Lib.Basics.Test: the assertion the test nodes (AreEqual, Assert, IsNotNull ...) end in.
using System;

namespace VL.Lib.Basics.Test
{
    public static class TestNodes
    {
        /// <summary>Fails with the message where the condition does not hold.</summary>
        public static void Assert(bool condition, string message)
        {
            if (!condition)
                throw new InvalidOperationException(string.IsNullOrEmpty(message) ? "Assertion failed." : message);
        }
    }
}
