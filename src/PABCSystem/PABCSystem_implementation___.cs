// Малая часть среды выполнения PascalABC.NET, написанная для этой программы: только то, что вызывают её модули
using System.Globalization;

namespace PABCSystem_implementation______
{
    public class PABCSystem_implementation______
    {
        // Инициализация модуля PABCSystem: консольный ввод-вывод, числа с точкой
        public static void InitModule()
        {
            // Invariant culture makes numbers read and print with a dot on any machine; the tests
            // parse the output the same way.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            PABCSystem.PABCSystem.CurrentIOSystem = new PABCSystem.IOStandardSystem();
        }
    }
}

namespace PABCExtensions_implementation______
{
    public class PABCExtensions_implementation______
    {
        // Инициализация модуля PABCExtensions: ему нечего готовить
        public static void InitModule()
        {
        }
    }
}
