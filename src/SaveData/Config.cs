/*
 * Versioned string-to-string settings; an empty value string comes back empty, not null.
 */
using System.Collections.Generic;

namespace SaveData
{
    public class Config
    {
        public int Version { get; set; }
        public Dictionary<string, string> ConfigDictionary { get; set; }
    }
}
