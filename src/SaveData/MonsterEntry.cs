/*
 * One monster manual entry: kill and rumour counts, a translation key and experience.
 */
namespace SaveData
{
    public class MonsterEntry
    {
        public string Name { get; set; }
        public int KillCount { get; set; }
        public int RumourCount { get; set; }
        public string RumourTranslationKey { get; set; }
        public int Experience { get; set; }
    }
}
