using System;

namespace SelveDex.Common
{
    /// <summary>
    /// 日志，写到控制台
    /// </summary>
    static class Log
    {
        public static void I(string message)
        {
            Write("I", message);
        }

        public static void E(string message)
        {
            Write("E", message);
        }

        private static void Write(string level, string message)
        {
            // The timestamp includes milliseconds.
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, level, message);
        }
    }
}
