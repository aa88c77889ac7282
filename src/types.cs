using System;
using System.Numerics;
using static PABCSystem.PABCExtensions;
using static PABCSystem.PABCSystem;

namespace types
{

    // Функция одной переменной: y = f(x)
    public delegate double MathFunction(double x);

}
