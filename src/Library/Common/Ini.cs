namespace Library.Common
{
    using System;
    using System.IO;

    public static class Ini
    {
        /// <summary>
        /// The value of key in [section] of the INI file; an empty file name means Config.ini, an
        /// empty folder the program's folder. Gives defaultValue when the file, section or key is missing.
        /// </summary>
        public static string Gets(string key, string section, string defaultValue, string fileName, string folder)
        {
            var path = Path.Combine(
                string.IsNullOrEmpty(folder) ? AppDomain.CurrentDomain.BaseDirectory : folder,
                string.IsNullOrEmpty(fileName) ? "Config.ini" : fileName);
            if (!File.Exists(path))
            {
                return defaultValue;
            }

            var current = "";
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }

                var equals = line.IndexOf('=');
                if (equals > 0
                    && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(equals + 1).Trim();
                }
            }

            return defaultValue;
        }
    }
}
