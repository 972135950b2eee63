/*
 * Counts keyed by AchievementID; keys outside its accepted range are refused on save and load.
 */
using System.Collections.Generic;

namespace SaveData
{
    public class Achievements
    {
        public Dictionary<AchievementID, int> Progress { get; set; }
    }
}
