/*
 * Console program that solves two equations in turn: for each one it reads an interval and a
 * precision into shared static fields, prints the formula text, then prints a bisection result and
 * a simple-iteration result. Main has to run EnsureInitialized first, and the second round
 * overwrites the first round's bounds and precision.
 */
using System;
using System.Numerics;
using static PABCSystem.PABCExtensions;
using static PABCSystem.PABCSystem;

namespace paste_n_taste_your_pain
{
    [EntryMarker]
    public class paste_n_taste_your_pain
    {

        // Пределы отрезка [a, b]
        public static double LowerBound, UpperBound;

        // Погрешность e
        public static double Precision;

        // Уравнения для отображения
        public static string FirstFormula, SecondFormula;

        public static bool IsInitialized;

        // Точка входа
        public static void Main()
        {
            EnsureInitialized();
            InitFormulas();
            RunSolutions();
        }

        public static void RunSolutions()
        {

            // Решение уравнения №1
            methods.methods.segments(ref LowerBound, ref UpperBound, ref Precision);
            // Writeln adds its own line break after the final "\r\n" piece, which leaves an empty
            // line after the formula.
            Writeln(
                "1)", "\r\n",
                FirstFormula, "\r\n"
            );
            // Bisection gets the whole interval and f_12, while simple iteration starts from
            // LowerBound alone with f_12_x; the results print with 9 and 5 decimals.
            Writeln("\r\n", "Результат метода деления пополам: ",
                FormatValue(methods.methods.half_divide(LowerBound, UpperBound, Precision,
                    funcs.funcs.f_12), 10, 9));
            Writeln("Результат метода простых итераций: ",
                FormatValue(methods.methods.simple_iterations(LowerBound, Precision,
                    funcs.funcs.f_12_x), 8, 5));

            // Решение уравнения №2
            methods.methods.segments(ref LowerBound, ref UpperBound, ref Precision);
            Writeln(
                "\r\n", "2)", "\r\n",
                SecondFormula, "\r\n"
            );
            Writeln("\r\n", "Результат метода деления пополам: ",
                FormatValue(methods.methods.half_divide(LowerBound, UpperBound, Precision,
                    funcs.funcs.f_20), 10, 9));
            Writeln("Результат метода простых итераций: ",
                FormatValue(methods.methods.simple_iterations(LowerBound, Precision,
                    funcs.funcs.f_20_x), 8, 5));
        }

        public static void EnsureInitialized()
        {
            // The flag makes repeated calls harmless; without it the second Dictionary.Add of the
            // same key would throw ArgumentException.
            if (!IsInitialized)
            {
                IsInitialized = true;
                IsConsoleApplication = true;
                __CONFIG__.Add("locale", "ru");
                __CONFIG__.Add("full_locale", "ru-RU");
                PABCSystem_implementation______.PABCSystem_implementation______.InitModule();
                PABCExtensions_implementation______.PABCExtensions_implementation______.InitModule();
            }
        }

        public static void InitFormulas()
        {

            // Verbatim strings keep their embedded line breaks, so each formula prints over three
            // lines exactly as laid out here.
            FirstFormula =
@"        ⁷√x * sin²x
⁵√e⁻ˣ + ──────────── - x
          1 + ln(x)";


            SecondFormula =
@"1
─(e⁻ˣ - √eˣ + 3,7) - x
3";

        }

    }

    public class EntryMarkerAttribute : System.Attribute
    {
    }
}
