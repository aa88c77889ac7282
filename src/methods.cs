/*
 * Numeric routines for solving f(x) = 0: segments reads an interval and a precision from input,
 * and the two solvers take these and a function and return an approximate root within at most 101
 * passes.
 */
using System;
using System.Numerics;
using static PABCSystem.PABCExtensions;
using static PABCSystem.PABCSystem;

namespace methods
{

    [SolverMarker]
    public class methods
    {

        // Вводит пределы поиска корня [a, b] и устанавливает заданную точность
        public static void segments(ref double a, ref double b, ref double e)
        {

            // Проверяем правильность ввода
            do
            {
                // The prompt repeats until a < b, so equal or reversed bounds are asked for again;
                // Readln drops the rest of that input line.
                Write("Введите концы отрезка [a,b]: ");
                Read(ref a);
                Read(ref b);
                Readln();
            } while (!(a < b));

            Write("Введите точность ε: ");
            Read(ref e);
            Readln();

        }

        // Делит пополам
        public static double half_divide(double a, double b, double e, types.MathFunction f)
        {

            double x, c, y;

            // counter -- количество проходов цикла (лимит 101)
            byte counter;

            counter = 0;
            c = b;
            while (true)
            {

                x = (a + c) / 2;
                y = f(x);

                // If f(x) has the same sign as f(a), the sign change lies in [x, c] and the left
                // end moves, otherwise the right end does; for f(x)=x-1 on [0,2] with e=0.5, the
                // first midpoint 1 gives y=0 and c=1, and the loop returns 1.
                if (y * f(a) > 0) a = x;
                else c = x;

                counter++;
                // && binds tighter than ||, so the loop ends after 101 passes or once the bracket
                // width and |f(x)| are both small.
                if (counter == 101 || Abs(c - a) <= 2 * e && Abs(y) <= e)
                    break;

            }

            return x;

        }

        // Метод простых итераций
        public static double simple_iterations(double a, double e, types.MathFunction f)
        {

            double x = a;
            double y;

            // counter -- количество проходов цикла (лимит 101)
            byte counter = 0;
            do
            {
                // Fixed-point step from a; with f(x)=x/2, a=1 and e=0.3, the iterates 0.5 and 0.25
                // differ by 0.25, which ends the loop.
                y = x;
                x = f(y);
                Writeln("Weird information: ", x);
                counter++;
            } while (counter < 101 && Abs(y - x) > e);

            return x;

        }

    }

    public class SolverMarkerAttribute : System.Attribute
    {
    }

}
