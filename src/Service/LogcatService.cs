using System;
using System.IO;

namespace MI610ThirdEdition.Service
{
    class LogcatService
    {
        /// <summary>
        /// Appends the exception with its time to Logcat.txt beside the program.
        /// </summary>
        public static void WriteLogcat(Exception exception)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logcat.txt");
            File.AppendAllText(path, "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "] " + exception + Environment.NewLine);
        }
    }
}
