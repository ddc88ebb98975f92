namespace Library.Common
{
    using System;
    using System.Globalization;
    using System.IO;

    public static class Log
    {
        /// <summary>
        /// Appends the time and the exception to Log/yyyy-MM-dd.log beside the program; detail adds
        /// the exception's type and stack trace to its message.
        /// </summary>
        public static void Err(Exception ex, bool detail)
        {
            var now = DateTime.Now;
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Directory.CreateDirectory(folder);
            File.AppendAllText(
                Path.Combine(folder, now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + ".log"),
                now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + (detail ? ex.ToString() : ex.Message) + Environment.NewLine);
        }
    }
}
