using System;
using System.IO;

namespace inicls
{
    public static class IniControl
    {
        /// <summary>
        /// The value of key in section of an INI file; "" when the file, the section or the key
        /// is missing. Section and key names are compared without regard to case.
        /// </summary>
        public static string getIni(string file, string section, string key)
        {
            if (!File.Exists(file))
            {
                return "";
            }
            bool insection = false;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    insection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                }
                else if (insection)
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(eq + 1).Trim();
                    }
                }
            }
            return "";
        }
    }
}
