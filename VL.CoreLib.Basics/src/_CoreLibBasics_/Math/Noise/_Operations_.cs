/*
 * Sums Octaves_In + 1 layers of simplex noise, where layer i samples the input scaled by
 * Frequency_In^i and weights the sample by Persistance_In^i.
 */
using System;
using VL.Lib.Primitive;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Math.Advanced.Adaptive;

namespace _CoreLibBasics_.Math.Noise
{
    public static class _Operations_
    {
        public static void SimplexNoise<T,TWitness>(T Input_In, int Octaves_In, float Frequency_In, float Persistance_In, out float Output_Out)
                where TWitness : struct, IAdaptiveOperatorMulitply_Scale<T>, IAdaptiveSimplex<T>
        {
            // TWitness is a struct, so default(TWitness) supplies the scale and simplex operations
            // without an allocation.
            TWitness Surround = default(TWitness);
            // With Octaves_In 2, Frequency_In 2 and Persistance_In 0.5, there are three passes
            // with scales 1, 2, 4 and weights 1, 0.5, 0.25. An Octaves_In below 0 runs no pass and
            // outputs 0.
            var _octaves = Octaves_In + 1;
            var _sum = 0f;
            for (var _i = 0; _i < _octaves; _i++)
            {
                var _power = (float) _i;
                var _frequency = Float32Extensions.Pow(Frequency_In, _power);
                Surround.OperatorMulitply_Scale(Input_In, _frequency, out var _scaledInput);
                Surround.Simplex(_scaledInput, out var _temp);
                var _persistance = Float32Extensions.Pow(Persistance_In, _power);
                _sum = _temp * _persistance + _sum;
            }
            Output_Out = _sum;
        }
    }
}
