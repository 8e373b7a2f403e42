/*
 * Splits a Stride Int4 into its X, Y, Z and W integers and joins four integers back into an Int4.
 * Joining the outputs of Split gives back the same vector. Neither method checks or clamps values,
 * so every int passes through unchanged.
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
    namespace Primitive.Int4.Advanced
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            public static void Split(
                Stride.Core.Mathematics.Int4 Input_In,
                out int X_Out,
                out int Y_Out,
                out int Z_Out,
                out int W_Out)
            {
                X_Out = Input_In.X;
                Y_Out = Input_In.Y;
                Z_Out = Input_In.Z;
                W_Out = Input_In.W;
            }

            public static void Int4_Join(
                           int X_In,
                           int Y_In,
                           int Z_In,
                           int W_In,
                           out Stride.Core.Mathematics.Int4 Output_Out)
            {
                // Arguments are passed in X, Y, Z, W order, the same order in which Split writes
                // its outputs.
                Output_Out = new Stride.Core.Mathematics.Int4(X_In, Y_In, Z_In, W_In);
            }
        }
    }
}
