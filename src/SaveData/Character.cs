/*
 * One party member with stats, three equipment lists and skill levels, kept in a campaign's table
 * or tavern list. A character whose lists are empty writes no fields for them, so those lists load
 * back as null.
 */
using System.Collections.Generic;

namespace SaveData
{
    public class Character
    {
        public string ClassName { get; set; }
        public string CharacterName { get; set; }
        public string RaceName { get; set; }
        public int Level { get; set; }
        public int Energy { get; set; }
        public int Health { get; set; }
        public int XP { get; set; }
        public List<Item> Weapons { get; set; }
        public List<Item> Armor { get; set; }
        public List<Item> Trinkets { get; set; }
        public List<int> SkillLevels { get; set; }
        public bool IsDead { get; set; }
        public int Position { get; set; }
    }
}
