// Малая часть среды выполнения PascalABC.NET, написанная для этой программы: только то, что вызывают её модули
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Text;

namespace PABCSystem
{
    /// <summary>
    /// Contract for the console-style input and output that the static PABCSystem helpers forward
    /// to; the Read overloads fill their argument by reference, and the lowercase methods are the
    /// raw single-step operations.
    /// </summary>
    public interface IOSystem
    {
        int Peek();
        char read_symbol();
        void Read(ref int x);
        void Read(ref double x);
        void Read(ref char x);
        void Read(ref string x);
        void Read(ref byte x);
        void Read(ref sbyte x);
        void Read(ref short x);
        void Read(ref ushort x);
        void Read(ref uint x);
        void Read(ref long x);
        void Read(ref ulong x);
        void Read(ref float x);
        void Read(ref bool x);
        void Read(ref BigInteger x);
        void readln();
        string ReadLine();
        string ReadLexem();
        void write(object obj);
        unsafe void write(void* p);
        void writeln();
    }

    // Ввод и вывод через консоль
    public class IOStandardSystem : IOSystem
    {
        /// <summary>
        /// Returns the next character code without consuming it, or -1 once input is exhausted;
        /// ReadLexem stops on that -1.
        /// </summary>
        public int Peek() => Console.In.Peek();
        public char read_symbol() => (char)Console.In.Read();
        /// <summary>
        /// Numeric and bool reads go through ReadLexem, so values may be separated by spaces or
        /// line breaks; an empty token at end of input makes Parse throw FormatException, and
        /// double and float parsing follow the current culture's decimal separator.
        /// </summary>
        public void Read(ref int x) => x = int.Parse(ReadLexem());
        public void Read(ref double x) => x = double.Parse(ReadLexem());
        /// <summary>
        /// Takes the very next character, whitespace or line break included, without skipping
        /// anything.
        /// </summary>
        public void Read(ref char x) => x = read_symbol();
        /// <summary>
        /// Consumes the rest of the current line, not a single word.
        /// </summary>
        public void Read(ref string x) => x = ReadLine();
        public void Read(ref byte x) => x = byte.Parse(ReadLexem());
        public void Read(ref sbyte x) => x = sbyte.Parse(ReadLexem());
        public void Read(ref short x) => x = short.Parse(ReadLexem());
        public void Read(ref ushort x) => x = ushort.Parse(ReadLexem());
        public void Read(ref uint x) => x = uint.Parse(ReadLexem());
        public void Read(ref long x) => x = long.Parse(ReadLexem());
        public void Read(ref ulong x) => x = ulong.Parse(ReadLexem());
        public void Read(ref float x) => x = float.Parse(ReadLexem());
        public void Read(ref bool x) => x = bool.Parse(ReadLexem());
        public void Read(ref BigInteger x) => x = BigInteger.Parse(ReadLexem());
        public void readln() => Console.In.ReadLine();
        public string ReadLine() => Console.In.ReadLine();
        public void write(object obj) => Console.Write(obj);
        public unsafe void write(void* p) => Console.Write((IntPtr)p);
        public void writeln() => Console.WriteLine();

        // Читает следующее слово, пропуская пробелы и концы строк
        public string ReadLexem()
        {
            var lexem = new StringBuilder();
            // Leading whitespace is discarded first; the second loop then collects characters up
            // to, but not including, the next whitespace, which stays unread for the following
            // call. For input "  3.5 7" the first call returns "3.5".
            while (Peek() != -1 && char.IsWhiteSpace((char)Peek()))
                read_symbol();
            while (Peek() != -1 && !char.IsWhiteSpace((char)Peek()))
                lexem.Append(read_symbol());
            return lexem.ToString();
        }
    }

    public static class PABCSystem
    {
        // Программа работает в консоли
        public static bool IsConsoleApplication;

        // Настройки программы
        public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

        // Текущая система ввода-вывода
        public static IOSystem CurrentIOSystem;

        /// <summary>
        /// Writes each argument in order with no separator; CurrentIOSystem must already be
        /// assigned, or every helper here fails with NullReferenceException.
        /// </summary>
        public static void Write(params object[] args)
        {
            foreach (var obj in args)
                CurrentIOSystem.write(obj);
        }

        public static void Writeln(params object[] args)
        {
            // With no arguments only the line break is written.
            Write(args);
            CurrentIOSystem.writeln();
        }

        public static void Read(ref double x)
        {
            CurrentIOSystem.Read(ref x);
        }

        public static void Readln()
        {
            CurrentIOSystem.readln();
        }

        public static double Abs(double x)
        {
            return Math.Abs(x);
        }

        // Число с decimals знаками после точки, выровненное вправо по ширине width
        public static string FormatValue(double value, int width, int decimals)
        {
            // Value 2.5 with width 8 and decimals 3 gives "2.500" padded to "   2.500"; a longer
            // result is never truncated.
            return value.ToString("F" + decimals).PadLeft(width);
        }
    }

    // Модуль расширений, подключаемый каждым модулем
    public static class PABCExtensions
    {
    }
}
