using System;
using System.Numerics;
using static PABCSystem.PABCExtensions;
using static PABCSystem.PABCSystem;

namespace funcs
{

    public class funcs
    {

        // Уравнение №1: ⁵√e⁻ˣ + ⁷√x * sin²x / (1 + ln(x)) - x = 0
        public static double f_12(double x)
        {
            // A root here equals a fixed point of f_12_x.
            return f_12_x(x) - x;
        }

        // Уравнение №1 в виде x = φ(x)
        public static double f_12_x(double x)
        {
            // Needs x > 0; at x = 1/e ≈ 0.368 the denominator 1 + ln(x) is zero.
            return Math.Exp(-x / 5) + Math.Pow(x, 1.0 / 7) * Math.Pow(Math.Sin(x), 2) / (1 + Math.Log(x));
        }

        // Уравнение №2: (e⁻ˣ - √eˣ + 3,7) / 3 - x = 0
        public static double f_20(double x)
        {
            return f_20_x(x) - x;
        }

        // Уравнение №2 в виде x = φ(x)
        public static double f_20_x(double x)
        {
            return (Math.Exp(-x) - Math.Sqrt(Math.Exp(x)) + 3.7) / 3;
        }

    }

}
