/*
 * Converts several save-data types to and from the protobuf wire format by hand, one static Read
 * or Write overload per type, all on the shared serializer class. Each Read loops over field
 * headers until the current message or sub-message ends, merges scalars into the target object and
 * appends repeated entries to its existing collections. Nested messages, list entries and map
 * entries are bracketed by StartSubItem/EndSubItem pairs and handed to the matching overload, so
 * one call on the outer type walks the whole object graph. Write overloads emit fields in
 * ascending number and leave out nulls and zero integers, which the readers then treat as absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using SaveData;

public sealed partial class SaveDataSerializer : TypeModel
{
    /// <summary>
    /// Fills value from source. If value is null, a new General is created on the first field seen,
    /// or at the end when the message has no fields. Fields 1 to 34 map to properties. Any other
    /// number is skipped, so data carrying fields this method does not know still loads.
    /// </summary>
    private static SaveData.General Read(SaveData.General value, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
        // the loop. Field numbers start at 1.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The object is only created once a field arrives, and NoteObject registers it
                    // with the reader before any nested reads run. Every case repeats this guard,
                    // so none of them can depend on another field having been read first.
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    // The DateTime is decoded with protobuf-net's BCL helper format, not as a
                    // plain integer. Fields 9 and 10 are read the same way.
                    System.DateTime lastPlayedTime = BclHelpers.ReadDateTime(source);
                    value.LastPlayedTime = lastPlayedTime;
                    break;
                case 2:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    // The existing dictionary is kept and added to, so loading into an
                    // already-populated General merges entries rather than replacing the map.
                    Dictionary<int, string> originalSaveGameNames = value.SaveGameNames;
                    Dictionary<int, string> saveGameNames = originalSaveGameNames;
                    if (saveGameNames == null) saveGameNames = new Dictionary<int, string>();
                    // The field number of the repeated entry is captured so the do/while below
                    // only keeps consuming headers that carry this same number.
                    field = source.FieldNumber;
                    // Each map entry is a length-delimited sub-message holding one key/value pair.
                    // The loop reads consecutive entries with this number. If the same field
                    // appears again later in the stream, this case runs again and appends to the
                    // same dictionary. Adding through ICollection calls Dictionary.Add, so a key
                    // that already exists throws an ArgumentException rather than overwriting.
                    do
                    {
                        SubItemToken saveGameNameToken = ProtoReader.StartSubItem(source);
                        KeyValuePair<int, string> saveGameName = Read(default(KeyValuePair<int, string>), source);
                        ProtoReader.EndSubItem(saveGameNameToken, source);
                        ((ICollection<KeyValuePair<int, string>>)saveGameNames).Add(saveGameName);
                    } while (source.TryReadFieldHeader(field));
                    // The property is only set when a fresh dictionary had to be created, that is,
                    // when it was null before. An existing instance was filled in place.
                    if (originalSaveGameNames != saveGameNames) value.SaveGameNames = saveGameNames;
                    break;
                case 3:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    int lastPlayedSaveGameIndex = source.ReadInt32();
                    value.LastPlayedSaveGameIndex = lastPlayedSaveGameIndex;
                    break;
                case 4:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    int gold = source.ReadInt32();
                    value.Gold = gold;
                    break;
                case 5:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    // Repeated strings arrive as one header per element. Consecutive headers with
                    // the same number are read in this inner loop, and each string is appended to
                    // the existing list or to a new one. For example, three headers for field 5
                    // followed by field 6 add three entries, then TryReadFieldHeader returns false
                    // and the outer loop reads field 6.
                    List<string> originalCompletedQuests = value.AllTimeCompletedQuests;
                    List<string> completedQuests = originalCompletedQuests;
                    if (completedQuests == null) completedQuests = new List<string>();
                    field = source.FieldNumber;
                    do
                    {
                        completedQuests.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(field));
                    if (originalCompletedQuests != completedQuests) value.AllTimeCompletedQuests = completedQuests;
                    break;
                case 6:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    string languagePreference = source.ReadString();
                    // A null result leaves the previous LanguagePreference untouched instead of
                    // clearing it. Field 18 follows the same rule.
                    if (languagePreference != null) value.LanguagePreference = languagePreference;
                    break;
                case 7:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    List<string> originalMagazineContent = value.MagazineContentUnlocked;
                    List<string> magazineContent = originalMagazineContent;
                    if (magazineContent == null) magazineContent = new List<string>();
                    field = source.FieldNumber;
                    do
                    {
                        magazineContent.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(field));
                    if (originalMagazineContent != magazineContent) value.MagazineContentUnlocked = magazineContent;
                    break;
                case 8:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    // Each daily challenge is its own sub-message and is read into a new instance,
                    // because default(...) is passed. It is never merged into an existing list
                    // element.
                    List<SaveData.DailyChallenge> originalDailyChallenges = value.ActiveDailyChallenges;
                    List<SaveData.DailyChallenge> dailyChallenges = originalDailyChallenges;
                    if (dailyChallenges == null) dailyChallenges = new List<SaveData.DailyChallenge>();
                    field = source.FieldNumber;
                    do
                    {
                        SubItemToken dailyChallengeToken = ProtoReader.StartSubItem(source);
                        SaveData.DailyChallenge dailyChallenge = Read(default(SaveData.DailyChallenge), source);
                        ProtoReader.EndSubItem(dailyChallengeToken, source);
                        dailyChallenges.Add(dailyChallenge);
                    } while (source.TryReadFieldHeader(field));
                    if (originalDailyChallenges != dailyChallenges) value.ActiveDailyChallenges = dailyChallenges;
                    break;
                case 9:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    System.DateTime lastDailyChallengeCheck = BclHelpers.ReadDateTime(source);
                    value.LastDailyChallengeCheck = lastDailyChallengeCheck;
                    break;
                case 10:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    System.DateTime firstDailyChallengeCheck = BclHelpers.ReadDateTime(source);
                    value.FirstDailyChallengeCheck = firstDailyChallengeCheck;
                    break;
                case 11:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    float musicVolume = source.ReadSingle();
                    value.MusicVolume = musicVolume;
                    break;
                case 12:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    float soundVolume = source.ReadSingle();
                    value.SoundVolume = soundVolume;
                    break;
                case 13:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    bool hasShownTutorial = source.ReadBoolean();
                    value.HasShownTutorial = hasShownTutorial;
                    break;
                case 14:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    Dictionary<string, string> originalUnibillStorage = value.UnibillStorage;
                    Dictionary<string, string> unibillStorage = originalUnibillStorage;
                    if (unibillStorage == null) unibillStorage = new Dictionary<string, string>();
                    field = source.FieldNumber;
                    do
                    {
                        SubItemToken unibillEntryToken = ProtoReader.StartSubItem(source);
                        KeyValuePair<string, string> unibillEntry = Read(default(KeyValuePair<string, string>), source);
                        ProtoReader.EndSubItem(unibillEntryToken, source);
                        ((ICollection<KeyValuePair<string, string>>)unibillStorage).Add(unibillEntry);
                    } while (source.TryReadFieldHeader(field));
                    if (originalUnibillStorage != unibillStorage) value.UnibillStorage = unibillStorage;
                    break;
                case 15:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    // The current Achievements object is passed in, so the nested reader merges
                    // into it when one exists and only builds a new one when it is null. Goodies
                    // and the account object in fields 16 and 17 use the same pattern.
                    SaveData.Achievements currentAchievements = value.Achievements;
                    SubItemToken achievementsToken = ProtoReader.StartSubItem(source);
                    SaveData.Achievements achievements = Read(currentAchievements, source);
                    ProtoReader.EndSubItem(achievementsToken, source);
                    // A null result keeps the old reference instead of clearing the property.
                    if (achievements != null) value.Achievements = achievements;
                    break;
                case 16:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    SaveData.Goodies currentGoodies = value.Goodies;
                    SubItemToken goodiesToken = ProtoReader.StartSubItem(source);
                    SaveData.Goodies goodies = Read(currentGoodies, source);
                    ProtoReader.EndSubItem(goodiesToken, source);
                    if (goodies != null) value.Goodies = goodies;
                    break;
                case 17:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    SaveData.ParadoxAccount currentAccount = value.ParadoxAccount;
                    SubItemToken accountToken = ProtoReader.StartSubItem(source);
                    SaveData.ParadoxAccount account = Read(currentAccount, source);
                    ProtoReader.EndSubItem(accountToken, source);
                    if (account != null) value.ParadoxAccount = account;
                    break;
                case 18:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    string cloudSaveHash = source.ReadString();
                    if (cloudSaveHash != null) value.CloudSaveHash = cloudSaveHash;
                    break;
                case 19:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    int lifeTimePlayed = source.ReadInt32();
                    value.LifeTimePlayed = lifeTimePlayed;
                    break;
                case 20:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    bool socialPlatformOptIn = source.ReadBoolean();
                    value.SocialPlatformOptIn = socialPlatformOptIn;
                    break;
                case 21:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    bool firstBoot = source.ReadBoolean();
                    value.FirstBoot = firstBoot;
                    break;
                case 22:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    bool useEveryPlay = source.ReadBoolean();
                    value.UseEveryPlay = useEveryPlay;
                    break;
                case 23:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    bool useImmersionMode = source.ReadBoolean();
                    value.UseImmersionMode = useImmersionMode;
                    break;
                case 24:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    // Hotkey entries are read as separate sub-messages and appended in stream
                    // order, so the list order follows the order of the entries in the data.
                    List<SaveData.General.InputKey> originalHotkeys = value.Hotkeys;
                    List<SaveData.General.InputKey> hotkeys = originalHotkeys;
                    if (hotkeys == null) hotkeys = new List<SaveData.General.InputKey>();
                    field = source.FieldNumber;
                    do
                    {
                        SubItemToken hotkeyToken = ProtoReader.StartSubItem(source);
                        SaveData.General.InputKey hotkey = Read(default(SaveData.General.InputKey), source);
                        ProtoReader.EndSubItem(hotkeyToken, source);
                        hotkeys.Add(hotkey);
                    } while (source.TryReadFieldHeader(field));
                    if (originalHotkeys != hotkeys) value.Hotkeys = hotkeys;
                    break;
                case 25:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    bool showHotkeys = source.ReadBoolean();
                    value.ShowHotkeys = showHotkeys;
                    break;
                case 26:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    float toolTipDelay = source.ReadSingle();
                    value.ToolTipDelay = toolTipDelay;
                    break;
                case 27:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    bool isNewAccount = source.ReadBoolean();
                    value.IsNewAccount = isNewAccount;
                    break;
                case 28:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    bool isAccountReset = source.ReadBoolean();
                    value.IsAccountReset = isAccountReset;
                    break;
                case 29:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    bool boughtGame = source.ReadBoolean();
                    value.BoughtGame = boughtGame;
                    break;
                case 30:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    bool ftueFunnelCompleted = source.ReadBoolean();
                    value.FTUEFunnelCompleted = ftueFunnelCompleted;
                    break;
                case 31:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    // The enum travels as its int value. Only 0, 1 and 2 are accepted, and each
                    // maps to a named member. Field 32 uses the same scheme for its own enum.
                    int oldDlcValue = source.ReadInt32();
                    global::OldDLCState oldDlcState;
                    switch (oldDlcValue)
                    {
                        case 0:
                            oldDlcState = global::OldDLCState.NotPurchased;
                            break;
                        case 1:
                            oldDlcState = global::OldDLCState.Installed;
                            break;
                        case 2:
                            oldDlcState = global::OldDLCState.Enabled;
                            break;
                        default:
                            // Any other value, for example 3, is reported through
                            // ThrowEnumException. The fallback assignment below keeps the local
                            // definitely assigned, because the language cannot see that the call
                            // does not return.
                            source.ThrowEnumException(typeof(global::OldDLCState), oldDlcValue);
                            oldDlcState = global::OldDLCState.NotPurchased;
                            break;
                    }
                    value.HasOldDLC = oldDlcState;
                    break;
                case 32:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    int oldIosValue = source.ReadInt32();
                    global::IosOldState oldIosState;
                    switch (oldIosValue)
                    {
                        case 0:
                            oldIosState = global::IosOldState.NotPurchased;
                            break;
                        case 1:
                            oldIosState = global::IosOldState.Installed;
                            break;
                        case 2:
                            oldIosState = global::IosOldState.Enabled;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::IosOldState), oldIosValue);
                            oldIosState = global::IosOldState.NotPurchased;
                            break;
                    }
                    value.HasOldIosPurchase = oldIosState;
                    break;
                case 33:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    List<SaveData.Item> originalRewardedItems = value.RewardedItems;
                    List<SaveData.Item> rewardedItems = originalRewardedItems;
                    if (rewardedItems == null) rewardedItems = new List<SaveData.Item>();
                    field = source.FieldNumber;
                    do
                    {
                        SubItemToken rewardedItemToken = ProtoReader.StartSubItem(source);
                        // Rewarded items are decoded with the Item overload. Its Write counterpart
                        // appears at the end of this class.
                        SaveData.Item rewardedItem = Read(default(SaveData.Item), source);
                        ProtoReader.EndSubItem(rewardedItemToken, source);
                        rewardedItems.Add(rewardedItem);
                    } while (source.TryReadFieldHeader(field));
                    if (originalRewardedItems != rewardedItems) value.RewardedItems = rewardedItems;
                    break;
                case 34:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    List<string> originalItemBundles = value.ItemBundles;
                    List<string> itemBundles = originalItemBundles;
                    if (itemBundles == null) itemBundles = new List<string>();
                    field = source.FieldNumber;
                    do
                    {
                        itemBundles.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(field));
                    if (originalItemBundles != itemBundles) value.ItemBundles = itemBundles;
                    break;
                // Unknown field numbers still create the object, so a message made only of unknown
                // fields yields a non-null General.
                default:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);
                    source.SkipField();
                    break;
            }
        }

        // An empty message, or one that ends before any field, still returns a fresh General.
        // Callers therefore never receive null from this method.
        if (value == null) ProtoReader.NoteObject(value = new SaveData.General(), source);

        return value;
    }
    /// <summary>
    /// Writes Version as field 1 and each element of Items as its own length-delimited field 2. The
    /// ItemJson reader below accepts that layout.
    /// </summary>
    private static void Write(SaveData.ItemJson value, ProtoWriter dest)
    {
        // Only the exact ItemJson type is accepted. A derived instance makes
        // ThrowUnexpectedSubtype fail instead of silently dropping the subclass's data.
        if (value.GetType() != typeof(SaveData.ItemJson)) { TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.ItemJson), value.GetType()); }
        int version = value.Version;
        // A Version of 0 is not written. The reader then leaves Version at the default of a newly
        // created object, so 0 round-trips the same way.
        if (version != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(version, dest); }

        List<SaveData.JsonItem> items = value.Items;
        if (items != null)
        {
            foreach (SaveData.JsonItem item in items)
            {
                // Each element gets its own header and sub-message. A list of three items produces
                // three field-2 entries, and a null or empty list produces none.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken itemToken = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(itemToken, dest);
            }
        }
    }
    /// <summary>
    /// Mirrors Write(ItemJson). Version is read as field 1, and every field 2 sub-message becomes a
    /// new JsonItem appended to Items. Other fields are skipped.
    /// </summary>
    private static SaveData.ItemJson Read(SaveData.ItemJson value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.ItemJson(), source);
                    int version = source.ReadInt32();
                    value.Version = version;
                    break;
                case 2:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.ItemJson(), source);
                    List<SaveData.JsonItem> originalItems = value.Items;
                    List<SaveData.JsonItem> items = originalItems;
                    if (items == null) items = new List<SaveData.JsonItem>();
                    field = source.FieldNumber;
                    do
                    {
                        SubItemToken itemToken = ProtoReader.StartSubItem(source);
                        // Every element is decoded fresh from default(...) and never merged into
                        // an item that already exists in the list.
                        SaveData.JsonItem item = Read(default(SaveData.JsonItem), source);
                        ProtoReader.EndSubItem(itemToken, source);
                        items.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    if (originalItems != items) value.Items = items;
                    break;
                default:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.ItemJson(), source);
                    source.SkipField();
                    break;
            }
        }

        if (value == null) ProtoReader.NoteObject(value = new SaveData.ItemJson(), source);

        return value;
    }
    /// <summary>
    /// Writes the three strings as fields 1 to 3, each only when it is non-null. A null property
    /// therefore leaves no trace in the output.
    /// </summary>
    private static void Write(SaveData.AccountData value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SaveData.AccountData)) { TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.AccountData), value.GetType()); }
        string email = value.Email;
        if (email != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(email, dest); }


        string password = value.Password;
        if (password != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(password, dest); }


        string token = value.Token;
        if (token != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(token, dest); }

    }
    /// <summary>
    /// Reads fields 1 to 3 back into AccountData. A null string never overwrites a value already on
    /// the object. Absent fields keep whatever the passed-in or newly created object holds.
    /// </summary>
    private static SaveData.AccountData Read(SaveData.AccountData value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.AccountData(), source);
                    string email = source.ReadString();
                    if (email != null) value.Email = email;
                    break;
                case 2:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.AccountData(), source);
                    string password = source.ReadString();
                    if (password != null) value.Password = password;
                    break;
                case 3:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.AccountData(), source);
                    string token = source.ReadString();
                    if (token != null) value.Token = token;
                    break;
                default:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.AccountData(), source);
                    source.SkipField();
                    break;
            }
        }

        // A message with no fields still produces an AccountData instance.
        if (value == null) ProtoReader.NoteObject(value = new SaveData.AccountData(), source);

        return value;
    }
    /// <summary>
    /// Writes Version when it is non-zero, then one field 2 sub-message per dictionary entry.
    /// Entries come out in the dictionary's enumeration order.
    /// </summary>
    private static void Write(SaveData.Config value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SaveData.Config)) { TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.Config), value.GetType()); }
        int version = value.Version;
        if (version != default(int)) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(version, dest); }

        Dictionary<string, string> configDictionary = value.ConfigDictionary;
        if (configDictionary != null)
        {
            foreach (KeyValuePair<string, string> entry in configDictionary)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // No object instance is passed for the entry, since the key/value pair is a
                // struct. Its contents are written by the KeyValuePair overload.
                SubItemToken entryToken = ProtoWriter.StartSubItem(null, dest);
                Write(entry, dest);
                ProtoWriter.EndSubItem(entryToken, dest);
            }
        }
    }
    /// <summary>
    /// Reads Config in the same shape its Write produces. Map entries are added to the existing
    /// ConfigDictionary, or to a new one when it is null. A repeated key throws through
    /// Dictionary.Add.
    /// </summary>
    private static SaveData.Config Read(SaveData.Config value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.Config(), source);
                    int version = source.ReadInt32();
                    value.Version = version;
                    break;
                case 2:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.Config(), source);
                    Dictionary<string, string> originalConfigDictionary = value.ConfigDictionary;
                    Dictionary<string, string> configDictionary = originalConfigDictionary;
                    if (configDictionary == null) configDictionary = new Dictionary<string, string>();
                    field = source.FieldNumber;
                    do
                    {
                        SubItemToken entryToken = ProtoReader.StartSubItem(source);
                        KeyValuePair<string, string> entry = Read(default(KeyValuePair<string, string>), source);
                        ProtoReader.EndSubItem(entryToken, source);
                        ((ICollection<KeyValuePair<string, string>>)configDictionary).Add(entry);
                    } while (source.TryReadFieldHeader(field));
                    if (originalConfigDictionary != configDictionary) value.ConfigDictionary = configDictionary;
                    break;
                default:
                    if (value == null) ProtoReader.NoteObject(value = new SaveData.Config(), source);
                    source.SkipField();
                    break;
            }
        }

        if (value == null) ProtoReader.NoteObject(value = new SaveData.Config(), source);

        return value;
    }

    /// <summary>
    /// All three components are always written as fixed 32-bit floats, including zeros, so every
    /// vector costs 15 bytes: three one-byte headers plus three four-byte values.
    /// </summary>
    private static void Write(UnityEngine.Vector3 value, ProtoWriter dest)
    {
        float x = value.x;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(x, dest);


        float y = value.y;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(y, dest);


        float z = value.z;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(z, dest);
    }
    /// <summary>
    /// Vector3 is a struct passed by value, so there is no null check or NoteObject. Components
    /// absent from the data keep the values of the incoming copy, and the updated copy is returned.
    /// For example, data holding only field 2 = 1.5 applied to (1,2,3) returns (1,1.5,3).
    /// </summary>
    private static UnityEngine.Vector3 Read(UnityEngine.Vector3 value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    float x = source.ReadSingle();
                    value.x = x;
                    break;
                case 2:
                    float y = source.ReadSingle();
                    value.y = y;
                    break;
                case 3:
                    float z = source.ReadSingle();
                    value.z = z;
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }

        return value;
    }
    /// <summary>
    /// Writes Name, Quantity, Charm and EnchantmentLevel as fields 1 to 4, omitting null strings
    /// and zero integers. GivenToSave follows as field 5.
    /// </summary>
    private static void Write(SaveData.Item value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(SaveData.Item)) { TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.Item), value.GetType()); }
        string name = value.Name;
        if (name != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(name, dest); }


        int quantity = value.Quantity;
        if (quantity != default(int)) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(quantity, dest); }


        string charm = value.Charm;
        if (charm != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(charm, dest); }


        int enchantmentLevel = value.EnchantmentLevel;
        if (enchantmentLevel != default(int)) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(enchantmentLevel, dest); }

        // GivenToSave is written unpacked, with one header and varint per element. For example,
        // [2,5] becomes header 5, 2, header 5, 5. A null or empty list writes nothing.
        List<int> givenToSave = value.GivenToSave;
        if (givenToSave != null)
        {
            foreach (int saveIndex in givenToSave)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(saveIndex, dest);
            }
        }
    }
}
