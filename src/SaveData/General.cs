/*
 * A profile record holding play times, save slot names by index, gold, settings, daily challenges,
 * account data, achievements, goodies, hotkeys and purchase states. Like Campaign it derives from
 * SaveFile, and the tests load it back as a General through typeof(SaveFile). They expect a
 * default General to write only fields 1, 9 and 10, which are its three DateTime members counted
 * in declaration order, so DateTimes are written even at their default.
 */
using System;
using System.Collections.Generic;

namespace SaveData
{
    public class General : SaveFile
    {
        public DateTime LastPlayedTime { get; set; }
        /// <summary>
        /// Keys need not be contiguous; the tests save names only for indexes 0 and 2.
        /// </summary>
        public Dictionary<int, string> SaveGameNames { get; set; }
        public int LastPlayedSaveGameIndex { get; set; }
        public int Gold { get; set; }
        public List<string> AllTimeCompletedQuests { get; set; }
        public string LanguagePreference { get; set; }
        public List<string> MagazineContentUnlocked { get; set; }
        public List<DailyChallenge> ActiveDailyChallenges { get; set; }
        public DateTime LastDailyChallengeCheck { get; set; }
        public DateTime FirstDailyChallengeCheck { get; set; }
        public float MusicVolume { get; set; }
        public float SoundVolume { get; set; }
        public bool HasShownTutorial { get; set; }
        public Dictionary<string, string> UnibillStorage { get; set; }
        public Achievements Achievements { get; set; }
        public Goodies Goodies { get; set; }
        public ParadoxAccount ParadoxAccount { get; set; }
        public string CloudSaveHash { get; set; }
        public int LifeTimePlayed { get; set; }
        public bool SocialPlatformOptIn { get; set; }
        public bool FirstBoot { get; set; }
        public bool UseEveryPlay { get; set; }
        public bool UseImmersionMode { get; set; }
        public List<InputKey> Hotkeys { get; set; }
        public bool ShowHotkeys { get; set; }
        public float ToolTipDelay { get; set; }
        public bool IsNewAccount { get; set; }
        public bool IsAccountReset { get; set; }
        public bool BoughtGame { get; set; }
        public bool FTUEFunnelCompleted { get; set; }
        public OldDLCState HasOldDLC { get; set; }
        public IosOldState HasOldIosPurchase { get; set; }
        public List<Item> RewardedItems { get; set; }
        public List<string> ItemBundles { get; set; }

        /// <summary>
        /// Nested, so outside code writes General.InputKey; one hotkey binding made of integer
        /// codes, an event name and a hold flag.
        /// </summary>
        public class InputKey
        {
            public int Type { get; set; }
            public int Key { get; set; }
            public int ControllerInput { get; set; }
            public string Event { get; set; }
            public bool Hold { get; set; }
            public int Category { get; set; }
        }
    }
}
