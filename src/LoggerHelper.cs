using System;

namespace sw.util
{
    public class LoggerHelper
    {
        /// <summary>
        /// Writes message to standard error, followed by the current stack trace when isShowStack is true.
        /// </summary>
        public static void Error(string message, bool isShowStack)
        {
            Console.Error.WriteLine(message);
            if (isShowStack)
            {
                Console.Error.WriteLine(Environment.StackTrace);
            }
        }
    }
}
