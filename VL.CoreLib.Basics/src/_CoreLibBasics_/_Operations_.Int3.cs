/*
 * Splits a Stride Int3 into its X, Y and Z integers and joins three integers back into an Int3.
 * The two operations undo each other. Both only copy fields and do no range checks, so any int,
 * including negative values, passes through unchanged.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using Stride.Core.Mathematics;
using VL.Core;

namespace _CoreLibBasics_
{
    namespace Primitive.Int3.Advanced
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            public static void Split(
                Stride.Core.Mathematics.Int3 Input_In,
                out int X_Out,
                out int Y_Out,
                out int Z_Out)
            {
                X_Out = Input_In.X;
                Y_Out = Input_In.Y;
                Z_Out = Input_In.Z;

            }

            public static void Int3_Join(
                           int X_In,
                           int Y_In,
                           int Z_In,
                           out Stride.Core.Mathematics.Int3 Output_Out)
            {
                // Arguments go to the constructor in X, Y, Z order, matching Split's outputs.
                Output_Out = new Stride.Core.Mathematics.Int3(X_In, Y_In, Z_In);
            }
        }
    }
}
