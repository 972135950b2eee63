/*
 * Round-trip tests for SaveDataSerializer: each test saves objects through one shared model into
 * bytes and loads them back to compare, or feeds hand-built bytes to check what loading refuses or
 * skips. Save and Load wrap a MemoryStream around the model's Serialize and Deserialize, RoundTrip
 * chains the two for a given type, and FieldNumbers reads saved bytes with protobuf-net's
 * ProtoReader to list which fields were written. FullCampaign and FullGeneral set every member, so
 * a strict equivalence check on them covers each saved field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using SaveData;
using UnityEngine;
using Xunit;

public class SaveDataSerializerTests
{
    /// <summary>
    /// One model shared by every test; Serialize, Deserialize and DeepClone are called on it, and
    /// FieldNumbers hands it to ProtoReader as the type model.
    /// </summary>
    private static readonly SaveDataSerializer Model = new SaveDataSerializer();

    /// <summary>
    /// An Item subclass the model has no entry for; putting one in an inventory makes saving throw.
    /// </summary>
    private class MagicItem : Item
    {
    }

    /// <summary>
    /// ToArray copies the whole buffer whatever the stream's position, so no rewind is needed after
    /// writing.
    /// </summary>
    private static byte[] Save(object value)
    {
        using (var stream = new MemoryStream())
        {
            Model.Serialize(stream, value);
            return stream.ToArray();
        }
    }

    /// <summary>
    /// Reads data as the given type; with existing set, the saved fields are merged into that
    /// object and the same object is returned, as the in-place loading test checks.
    /// </summary>
    private static object Load(byte[] data, Type type, object existing = null)
    {
        using (var stream = new MemoryStream(data))
        {
            return Model.Deserialize(stream, existing, type);
        }
    }

    /// <summary>
    /// Loads back as the static type T, so a Campaign passed here is read as Campaign rather than
    /// through SaveFile.
    /// </summary>
    private static T RoundTrip<T>(T value)
    {
        return (T)Load(Save(value), typeof(T));
    }

    // The field numbers of a saved message, after descending into the sub-messages named by path.
    private static List<int> FieldNumbers(byte[] data, params int[] path)
    {
        var fields = new List<int>();
        using (var reader = ProtoReader.Create(new MemoryStream(data), Model, null))
        {
            // Each path step skips sibling fields until that field number, then enters it as a
            // sub-message; the tests use step 2 to enter a Campaign's own fields and step 1 for a
            // General's.
            foreach (int step in path)
            {
                while (reader.ReadFieldHeader() != step)
                {
                    reader.SkipField();
                }
                ProtoReader.StartSubItem(reader);
            }
            int field;
            // ReadFieldHeader returns 0 at the end of the current message, so listing stops at the
            // end of the innermost sub-message entered; each field is skipped, never decoded.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                fields.Add(field);
                reader.SkipField();
            }
        }
        return fields;
    }

    /// <summary>
    /// Every Item member is set, including a negative entry in GivenToSave, so equality checks
    /// cover each one.
    /// </summary>
    private static Item NewItem(string name, int quantity)
    {
        return new Item { Name = name, Quantity = quantity, Charm = "luck", EnchantmentLevel = 2, GivenToSave = new List<int> { 1, -3 } };
    }

    /// <summary>
    /// Fills every Character member, with one NewItem in each equipment list.
    /// </summary>
    private static Character NewCharacter(string name, int position)
    {
        return new Character
        {
            ClassName = "Paladin", CharacterName = name, RaceName = "Dwarf",
            Level = 4, Energy = 3, Health = 20, XP = 150,
            Weapons = new List<Item> { NewItem("Axe", 1) },
            Armor = new List<Item> { NewItem("Mail", 1) },
            Trinkets = new List<Item> { NewItem("Ring", 1) },
            SkillLevels = new List<int> { 1, 0, 3 },
            IsDead = true, Position = position,
        };
    }

    /// <summary>
    /// Every Campaign member and nested record gets a value, including zeros and negatives, enum
    /// values past the first, and AchievementID keys 0 and 33 at both ends of the accepted range.
    /// </summary>
    private static Campaign FullCampaign()
    {
        return new Campaign
        {
            fileName = "slot1.sav", CompabilityVersion = 7,
            SlotNumber = 1, LastSaved = new DateTime(2026, 12, 1, 20, 15, 30),
            Inventory = new List<Item> { NewItem("Potion", 3), NewItem("Torch", 2) },
            Stash = new List<Item> { NewItem("Gem", 9) },
            TableCharacters = new List<Character> { NewCharacter("Brom", 1) },
            TavernCharacters = new List<Character> { NewCharacter("Ysolde", 2) },
            IntroShown = true, TutorialShown = true, Place = "Tavern",
            CurrentQuest = new Quest
            {
                Name = "Rats", State = QuestState.BonusInProgress, Alert = true, InitialChatOver = true,
                CurrentHowMany = 4, NumPartyDeaths = 1, StartTime = new DateTime(2026, 11, 30, 8, 0, 0),
            },
            CompletedQuests = new List<string> { "Intro", "Wolves" },
            CampaingName = "First", CampaingDuration = 3600,
            CurrentDungeon = new Dungeon
            {
                PlaceName = "Crypt", RoomIndex = 2, FloorIndex = 1, ShowMap = true, IsQuestDungeon = true, TrapRemoved = true,
                Floors = new List<DungeonFloor>
                {
                    new DungeonFloor
                    {
                        floorIndex = 1, uniqueItems = new List<Item> { NewItem("Key", 1) }, visitedRooms = new List<int> { 0, 2 },
                        rooms = new List<DungeonRoom>
                        {
                            new DungeonRoom
                            {
                                roomId = 2, roomSize = 3, isEntrance = true, roomType = 4, nearbyRooms = new List<int> { 1, 3 },
                                dungeonEvents = new List<DungeonEvent> { new DungeonEvent { dungeonEventType = 1, DECID = 5, source = 2, stacked = "x2" } },
                                ownCells = new List<Cell> { new Cell { x = 0, y = 5 }, new Cell { x = -1, y = 2 } },
                                rotateIcon = true, showdoor = true, rotateDoor = true,
                                iconPosX = 1.5f, iconPosY = -2.25f, doorIconX = 3f, doorIconY = 0.5f,
                            },
                        },
                    },
                },
            },
            CurrentSecretEncounter = new SecretEncounter
            {
                Name = "Goat", State = SecretEncounterState.CompletedExtra, SubEncounterIndex = 2,
                SubEncounterState = SubEncounterState.Completed, InitialChatOver = true,
            },
            InitialQuestCompleted = true,
            PlacesVisited = new Dictionary<string, int> { { "Tavern", 3 }, { "Crypt", 0 } },
            CluesFound = new Dictionary<string, int> { { "Footprints", 1 } },
            SecretsFound = new List<string> { "Lever" },
            UnlockedRecipes = new List<string> { "Stew" },
            SecretEncountersCompleted = new List<string> { "Marmot" },
            MagazineContentProvisioned = new List<string> { "Issue1" },
            NewGamePlusAvailable = true, NewGamePlus = 2, IsMasterEnabled = true, NumPartyChanges = 5,
            MonsterManualEntries = new List<MonsterEntry>
            {
                new MonsterEntry { Name = "Rat", KillCount = 12, RumourCount = 1, RumourTranslationKey = "rumour.rat", Experience = 30 },
            },
            Achievements = new Achievements { Progress = new Dictionary<AchievementID, int> { { (AchievementID)0, 1 }, { (AchievementID)33, 7 } } },
            PinkTroglodytes = true, playthrough_id = "pt-1", LastFunnelStage = "tutorial",
            DungeonReward = new DailyDungeonReward { itemName = "Chest", timeRandomed = new DateTime(2026, 12, 2) },
            ItemBundles = new List<string> { "Starter" },
        };
    }

    /// <summary>
    /// Every General member is set, with sparse SaveGameNames keys and GoodieSlot keys 0 and 19 at
    /// both ends of their accepted range.
    /// </summary>
    private static General FullGeneral()
    {
        return new General
        {
            fileName = "general.sav", CompabilityVersion = 3,
            LastPlayedTime = new DateTime(2026, 12, 3, 21, 0, 0),
            SaveGameNames = new Dictionary<int, string> { { 0, "First" }, { 2, "Third" } },
            LastPlayedSaveGameIndex = 2, Gold = 1500,
            AllTimeCompletedQuests = new List<string> { "Intro" },
            LanguagePreference = "fr",
            MagazineContentUnlocked = new List<string> { "Issue2" },
            ActiveDailyChallenges = new List<DailyChallenge>
            {
                new DailyChallenge
                {
                    id = 4, totalRequired = 10, completedSoFar = 3, rewardBonus = 50, rewardItem = "Elixir",
                    type = DailyChallenge.ChallengeType.KillWithoutBeingHit, rewardType = DailyChallenge.RewardType.SpecificItem,
                },
            },
            LastDailyChallengeCheck = new DateTime(2026, 12, 3), FirstDailyChallengeCheck = new DateTime(2026, 1, 1),
            MusicVolume = 0.75f, SoundVolume = 0.5f, HasShownTutorial = true,
            UnibillStorage = new Dictionary<string, string> { { "receipt", "abc" } },
            Achievements = new Achievements { Progress = new Dictionary<AchievementID, int> { { (AchievementID)5, 2 } } },
            Goodies = new Goodies
            {
                UnlockedGoodies = new List<string> { "Hat" },
                ActiveGoodies = new Dictionary<GoodieSlot, string> { { (GoodieSlot)0, "Hat" }, { (GoodieSlot)19, "Cape" } },
            },
            ParadoxAccount = new ParadoxAccount { Id = "42", Email = "a@b.c", PasswordHash = "h", Token = "t", OptOut = true, AccountSet = true },
            CloudSaveHash = "hash", LifeTimePlayed = 99,
            SocialPlatformOptIn = true, FirstBoot = true, UseEveryPlay = true, UseImmersionMode = true,
            Hotkeys = new List<General.InputKey>
            {
                new General.InputKey { Type = 1, Key = 32, ControllerInput = 3, Event = "Jump", Hold = true, Category = 2 },
            },
            ShowHotkeys = true, ToolTipDelay = 0.25f,
            IsNewAccount = true, IsAccountReset = true, BoughtGame = true, FTUEFunnelCompleted = true,
            HasOldDLC = OldDLCState.Enabled, HasOldIosPurchase = IosOldState.Installed,
            RewardedItems = new List<Item> { NewItem("Coin", 5) },
            ItemBundles = new List<string> { "Deluxe" },
        };
    }

    [Fact]
    public void CampaignComesBackEqualWhenLoadedAsSaveFile()
    {
        Campaign campaign = FullCampaign();

        // Loading as the abstract SaveFile can only produce a Campaign if the saved bytes identify
        // that subtype.
        object loaded = Load(Save(campaign), typeof(SaveFile));

        Assert.IsType<Campaign>(loaded);
        // Compares member by member, recursing into lists, dictionaries and nested records.
        Assert.Equivalent(campaign, loaded, strict: true);
    }

    [Fact]
    public void GeneralProfileComesBackEqual()
    {
        General general = FullGeneral();

        object loaded = Load(Save(general), typeof(SaveFile));

        Assert.IsType<General>(loaded);
        Assert.Equivalent(general, loaded, strict: true);
    }

    [Fact]
    public void ItemListComesBackEqual()
    {
        // The data strings are JSON text that must come back unchanged, quotes included.
        var items = new ItemJson
        {
            Version = 2,
            Items = new List<JsonItem> { new JsonItem { itemSparkId = "s1", data = "{}" }, new JsonItem { itemSparkId = "s2", data = "{\"q\":1}" } },
        };

        Assert.Equivalent(items, RoundTrip(items), strict: true);
    }

    [Fact]
    public void AccountDataComesBackEqual()
    {
        var account = new AccountData { Email = "a@b.c", Password = "secret", Token = "tok" };

        Assert.Equivalent(account, RoundTrip(account), strict: true);
    }

    [Fact]
    public void ConfigComesBackEqual()
    {
        // The empty vsync value must come back as an empty string, not null.
        var config = new Config { Version = 4, ConfigDictionary = new Dictionary<string, string> { { "quality", "high" }, { "vsync", "" } } };

        Assert.Equivalent(config, RoundTrip(config), strict: true);
    }

    [Fact]
    public void RegisteredValuesComeBackOnTheirOwn()
    {
        // Each of these is saved as a top-level value, not as a member: a Character, a bare enum,
        // a KeyValuePair and the Vector3 struct.
        Character character = NewCharacter("Brom", 3);
        var pair = new KeyValuePair<string, int>("Crypt", 0);
        var position = new Vector3 { x = 1.5f, y = 0f, z = -4f };

        Assert.Equivalent(character, RoundTrip(character), strict: true);
        Assert.Equal(QuestState.BonusCompleted, RoundTrip(QuestState.BonusCompleted));
        Assert.Equal(pair, RoundTrip(pair));
        Assert.Equal(position, RoundTrip(position));
    }

    [Fact]
    public void LoadingOntoAnExistingCampaignFillsItInPlaceAndDeepCloneCopies()
    {
        var existing = new Campaign { SlotNumber = 1, Place = "Town", Inventory = new List<Item> { NewItem("Old", 1) } };
        var saved = new Campaign { SlotNumber = 2, Inventory = new List<Item> { NewItem("New", 1) } };

        // Loading onto existing overwrites fields present in the data (SlotNumber 1 becomes 2),
        // keeps those absent (Place stays Town, since the saved null Place is not written) and
        // appends to lists, giving Old then New.
        object loaded = Load(Save(saved), typeof(Campaign), existing);

        Assert.Same(existing, loaded);
        Assert.Equal(2, existing.SlotNumber);
        Assert.Equal("Town", existing.Place);
        Assert.Equal(new[] { "Old", "New" }, existing.Inventory.ConvertAll(item => item.Name));

        Campaign campaign = FullCampaign();
        // DeepClone must build new objects and lists rather than share the originals, yet match
        // them in every member.
        object clone = Model.DeepClone(campaign);
        Assert.NotSame(campaign, clone);
        Assert.NotSame(campaign.Inventory, ((Campaign)clone).Inventory);
        Assert.Equivalent(campaign, clone, strict: true);
    }

    [Fact]
    public void ValuesOutsideAnEnumTableAreRefused()
    {
        // QuestState's members run 0 to 6, so 7 is outside; both saving and loading must throw a
        // ProtoException naming the enum, and AchievementID 34 is one past its top of 33.
        Assert.Contains("QuestState", Assert.Throws<ProtoException>(() => Save(new Quest { State = (QuestState)7 })).Message);
        Assert.Contains("AchievementID", Assert.Throws<ProtoException>(
            () => Save(new Achievements { Progress = new Dictionary<AchievementID, int> { { (AchievementID)34, 1 } } })).Message);
        // Quest field 2 holding 7, and an Achievements entry whose key is 34.
        Assert.Contains("QuestState", Assert.Throws<ProtoException>(() => Load(new byte[] { 0x10, 0x07 }, typeof(Quest))).Message);
        Assert.Contains("AchievementID", Assert.Throws<ProtoException>(() => Load(new byte[] { 0x0A, 0x02, 0x08, 0x22 }, typeof(Achievements))).Message);
    }

    [Fact]
    public void SubclassInInventoryAndSaveFileWithoutSubtypeAreRefused()
    {
        // The model does not know MagicItem, so saving it inside an Item list throws instead of
        // writing it as a plain Item.
        Assert.Contains("MagicItem", Assert.Throws<InvalidOperationException>(
            () => Save(new Campaign { Inventory = new List<Item> { new MagicItem() } })).Message);
        // A SaveFile message with only fileName (field 10), and an empty one.
        Assert.Contains("SaveFile", Assert.Throws<ProtoException>(() => Load(new byte[] { 0x52, 0x01, 0x41 }, typeof(SaveFile))).Message);
        // Empty input carries no subtype either, and an abstract SaveFile cannot be created on its
        // own.
        Assert.Contains("SaveFile", Assert.Throws<ProtoException>(() => Load(new byte[0], typeof(SaveFile))).Message);
    }

    [Fact]
    public void UnknownFieldsAreSkippedOnLoad()
    {
        // Field 99 as a string and field 50 as a varint.
        var unknown = new byte[] { 0x9A, 0x06, 0x01, 0x7A, 0x90, 0x03, 0x05 };
        // Index 1 holds the Campaign sub-message's length, which the next step enlarges by the 7
        // unknown bytes; this relies on that length staying within one byte.
        var data = new List<byte>(Save(new Campaign { SlotNumber = 4, Place = "Crypt" }));
        // Growing the campaign's own length puts the first copy inside the campaign, the second after it.
        data[1] += (byte)unknown.Length;
        data.AddRange(unknown);
        data.AddRange(unknown);

        var loaded = (Campaign)Load(data.ToArray(), typeof(SaveFile));

        Assert.Equal(4, loaded.SlotNumber);
        Assert.Equal("Crypt", loaded.Place);
    }

    [Fact]
    public void DefaultMembersAreLeftOutButDateTimesAreAlwaysWritten()
    {
        // A default Campaign writes only field 2, its LastSaved.
        Assert.Equal(new[] { 2 }, FieldNumbers(Save(new Campaign()), 2));
        // Fields 1, 9 and 10 are General's three DateTime members.
        Assert.Equal(new[] { 1, 9, 10 }, FieldNumbers(Save(new General()), 1));
        // A default Quest writes only field 7, StartTime.
        Assert.Equal(new[] { 7 }, FieldNumbers(Save(new Quest())));
        // A default DailyDungeonReward writes only field 2, timeRandomed.
        Assert.Equal(new[] { 2 }, FieldNumbers(Save(new DailyDungeonReward())));
        // Empty lists write nothing, so after loading they are null, like the absent members in
        // the paired-list test.
        Assert.Empty(FieldNumbers(Save(new Character { SkillLevels = new List<int>(), Weapons = new List<Item>() })));
    }

    [Fact]
    public void NullAndEmptyStringsStayDistinct()
    {
        // An empty Place is written and comes back empty, while a null CampaingName is not written
        // and stays null; the same holds inside a nested Item.
        Campaign loaded = RoundTrip(new Campaign { Place = "", CampaingName = null, Inventory = new List<Item> { new Item { Name = "", Charm = null } } });

        Assert.Equal("", loaded.Place);
        Assert.Null(loaded.CampaingName);
        Assert.Equal("", loaded.Inventory[0].Name);
        Assert.Null(loaded.Inventory[0].Charm);
    }

    [Fact]
    public void PairedListsStayInTheirOwnLists()
    {
        // Each set member shares its type with a sibling (Stash and Inventory, TavernCharacters
        // and TableCharacters, CluesFound and PlacesVisited), and the unset sibling must load as
        // null.
        Campaign loaded = RoundTrip(new Campaign
        {
            Stash = new List<Item> { NewItem("Gem", 1) },
            TavernCharacters = new List<Character> { NewCharacter("Ysolde", 2) },
            CluesFound = new Dictionary<string, int> { { "Footprints", 1 } },
        });

        Assert.Null(loaded.Inventory);
        Assert.Null(loaded.TableCharacters);
        Assert.Null(loaded.PlacesVisited);
        Assert.Equal("Gem", Assert.Single(loaded.Stash).Name);
        Assert.Equal("Ysolde", Assert.Single(loaded.TavernCharacters).CharacterName);
        Assert.Equal(1, loaded.CluesFound["Footprints"]);
    }

    /// <summary>
    /// For each declared TState member, round-trips the bare enum value and the record built by
    /// inRecord, reading the value back out through fromRecord.
    /// </summary>
    private static void AssertEveryMemberSurvives<TState, TRecord>(Func<TState, TRecord> inRecord, Func<TRecord, TState> fromRecord)
    {
        foreach (TState state in Enum.GetValues(typeof(TState)))
        {
            Assert.Equal(state, RoundTrip(state));
            Assert.Equal(state, fromRecord(RoundTrip(inRecord(state))));
        }
    }

    [Fact]
    public void EveryStateEnumMemberSurvivesOnItsOwnAndInsideItsRecord()
    {
        // AchievementID and GoodieSlot declare no members, so Enum.GetValues would list none;
        // their keys are covered by FullCampaign and FullGeneral.
        AssertEveryMemberSurvives((QuestState state) => new Quest { State = state }, quest => quest.State);
        AssertEveryMemberSurvives((SecretEncounterState state) => new SecretEncounter { State = state }, encounter => encounter.State);
        AssertEveryMemberSurvives((SubEncounterState state) => new SecretEncounter { SubEncounterState = state }, encounter => encounter.SubEncounterState);
        AssertEveryMemberSurvives((OldDLCState state) => new General { HasOldDLC = state }, general => general.HasOldDLC);
        AssertEveryMemberSurvives((IosOldState state) => new General { HasOldIosPurchase = state }, general => general.HasOldIosPurchase);
    }
}
