// Stand-in for VL.Lib.LinearEquationSolver: solves A x = b for a square system.
using VL.Lib.Collections;

namespace VL.Lib
{
    public static class LinearEquationSolver
    {
        /// <summary>
        /// Solves A x = b by Gaussian elimination with partial pivoting; A is given by rows. Fails (empty x) where A is
        /// not square, its size differs from that of b, or it is singular.
        /// </summary>
        public static void Solve(Spread<Spread<float>> a, Spread<float> b, out Spread<float> x, out bool success)
        {
            x = Spread<float>.Empty;
            success = false;
            int n = b?.Count ?? 0;
            if (n == 0 || a == null || a.Count != n)
                return;
            // The augmented matrix [A | b].
            var m = new double[n, n + 1];
            for (int row = 0; row < n; row++)
            {
                var values = a[row];
                if (values == null || values.Count != n)
                    return;
                for (int column = 0; column < n; column++)
                    m[row, column] = values[column];
                m[row, n] = b[row];
            }
            for (int column = 0; column < n; column++)
            {
                int pivot = column;
                for (int row = column + 1; row < n; row++)
                    if (global::System.Math.Abs(m[row, column]) > global::System.Math.Abs(m[pivot, column]))
                        pivot = row;
                if (global::System.Math.Abs(m[pivot, column]) < 1e-12)
                    return;
                if (pivot != column)
                    for (int k = column; k <= n; k++)
                    {
                        var t = m[column, k];
                        m[column, k] = m[pivot, k];
                        m[pivot, k] = t;
                    }
                for (int row = column + 1; row < n; row++)
                {
                    var factor = m[row, column] / m[column, column];
                    for (int k = column; k <= n; k++)
                        m[row, k] -= factor * m[column, k];
                }
            }
            var result = new float[n];
            for (int row = n - 1; row >= 0; row--)
            {
                var sum = m[row, n];
                for (int k = row + 1; k < n; k++)
                    sum -= m[row, k] * result[k];
                result[row] = (float)(sum / m[row, row]);
            }
            x = new Spread<float>(result);
            success = true;
        }
    }
}
