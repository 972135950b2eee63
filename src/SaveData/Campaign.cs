/*
 * One save slot's campaign: party lists, items, the current quest, dungeon and secret encounter,
 * name-keyed counters and many flags. It derives from SaveFile, so the tests load a saved Campaign
 * back through typeof(SaveFile) and get a Campaign. They read LastSaved as field 2 of the Campaign
 * part and expect it written even at its default value.
 */
using System;
using System.Collections.Generic;

namespace SaveData
{
    public class Campaign : SaveFile
    {
        public int SlotNumber { get; set; }
        public DateTime LastSaved { get; set; }
        public List<Item> Inventory { get; set; }
        /// <summary>
        /// Stash has the same element type as Inventory; the tests expect each list to come back in
        /// its own member, never merged with the other.
        /// </summary>
        public List<Item> Stash { get; set; }
        public List<Character> TableCharacters { get; set; }
        public bool IntroShown { get; set; }
        public bool TutorialShown { get; set; }
        public string Place { get; set; }
        public Quest CurrentQuest { get; set; }
        public List<string> CompletedQuests { get; set; }
        public string CampaingName { get; set; }
        public int CampaingDuration { get; set; }
        public Dungeon CurrentDungeon { get; set; }
        public SecretEncounter CurrentSecretEncounter { get; set; }
        /// <summary>
        /// Same element type as TableCharacters, yet the two lists stay apart when saved and
        /// loaded.
        /// </summary>
        public List<Character> TavernCharacters { get; set; }
        public bool InitialQuestCompleted { get; set; }
        public Dictionary<string, int> PlacesVisited { get; set; }
        public Dictionary<string, int> CluesFound { get; set; }
        public List<string> SecretsFound { get; set; }
        public List<string> UnlockedRecipes { get; set; }
        public List<string> SecretEncountersCompleted { get; set; }
        public List<string> MagazineContentProvisioned { get; set; }
        public bool NewGamePlusAvailable { get; set; }
        public List<MonsterEntry> MonsterManualEntries { get; set; }
        public int NewGamePlus { get; set; }
        public bool IsMasterEnabled { get; set; }
        public int NumPartyChanges { get; set; }
        public Achievements Achievements { get; set; }
        public bool PinkTroglodytes { get; set; }
        public string playthrough_id { get; set; }
        public string LastFunnelStage { get; set; }
        public DailyDungeonReward DungeonReward { get; set; }
        public List<string> ItemBundles { get; set; }
    }
}
