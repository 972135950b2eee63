/*
 * A version number with a list of JsonItem records.
 */
using System.Collections.Generic;

namespace SaveData
{
    public class ItemJson
    {
        public int Version { get; set; }
        public List<JsonItem> Items { get; set; }
    }
}
