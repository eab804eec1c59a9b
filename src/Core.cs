/*
 * Reads MT5Core.ini from the loaded assembly's folder once, at construction, and answers later
 * lookups from that in-memory dictionary; GetValue returns null for an absent key.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MT5Core
{
    public class Core
    {
        private Dictionary<String, String> values = new Dictionary<String, String>();
        public Core()
        {
            String folder = Path.GetDirectoryName(typeof(Core).Assembly.Location);
            foreach (String line in File.ReadAllLines(Path.Combine(folder, "MT5Core.ini")))
            {
                Int32 index = line.IndexOf('=');
                if (index >= 0)
                {
                    // Splits at the first '=', so "a=b=c" gives key "a" and value "b=c"; nothing
                    // is trimmed, a repeated key keeps its last value, and lines without '=' are
                    // skipped.
                    this.values[line.Substring(0, index)] = line.Substring(index + 1);
                }
            }
        }
        public Boolean Ready()
        {
            return this.values.Count > 0;
        }

        public String GetValue(String key)
        {
            String value;
            this.values.TryGetValue(key, out value);
            return value;
        }
    }
}
