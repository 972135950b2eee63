/*
 * Unlocked goodie names and the goodie active in each GoodieSlot.
 */
using System.Collections.Generic;

namespace SaveData
{
    public class Goodies
    {
        public List<string> UnlockedGoodies { get; set; }
        public Dictionary<GoodieSlot, string> ActiveGoodies { get; set; }
    }
}
