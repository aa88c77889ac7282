/*
 * Feeds typed input to the program's Main through redirected console streams and checks what it
 * prints. Run captures the output, Results pulls out the numbers printed after a method label, and
 * each test compares them with known roots, a time limit or a prompt count.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class ProgramTests
{
    // Запускает программу с набранным вводом и возвращает её вывод
    static string Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        paste_n_taste_your_pain.paste_n_taste_your_pain.Main();
        return output.ToString();
    }

    static double[] Results(string output, string method)
    {
        // Captures the run of digits and dots after the label and its spaces, one match per
        // printed result, in output order.
        return Regex.Matches(output, method + ": +([0-9.]+)")
            .Select(m => double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture))
            .ToArray();
    }

    [Fact]
    public void SolvesBothEquationsByBothMethods()
    {
        var output = Run("1 2\n0.0001\n0 1\n0.0001\n");
        double[] roots = { 1.49318, 0.86141 };
        foreach (var method in new[] { "Результат метода деления пополам", "Результат метода простых итераций" })
        {
            var results = Results(output, method);
            Assert.Equal(2, results.Length);
            for (int i = 0; i < 2; i++)
                Assert.InRange(results[i], roots[i] - 0.0001, roots[i] + 0.0001);
        }
    }

    [Fact]
    public void StopsSimpleIterationsWhenPrecisionIsNegative()
    {
        var run = System.Threading.Tasks.Task.Run(() => Run("1 2\n-1\n0 1\n0.0001\n"));
        // Runs on a separate task so that a run which never ends fails the test after ten seconds
        // instead of blocking it.
        Assert.True(run.Wait(TimeSpan.FromSeconds(10)));
        Assert.Equal(2, Results(run.Result, "Результат метода простых итераций").Length);
    }

    [Fact]
    public void AsksForTheSegmentAgainWhileAIsNotBelowB()
    {
        var output = Run("2 1\n1 2\n0.0001\n0 1\n0.0001\n");
        // Three prompts: the rejected "2 1", the accepted "1 2" for the first equation, and "0 1"
        // for the second.
        Assert.Equal(3, Regex.Matches(output, Regex.Escape("Введите концы отрезка [a,b]: ")).Count);
    }
}
