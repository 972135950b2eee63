/*
 * Turns the save-data records Item, Character, Quest, Dungeon and SecretEncounter into protobuf
 * messages with protobuf-net and reads them back. Each record has a Write method that emits its
 * fields by fixed tag number and a Read method that rebuilds the record from those tags; Write for
 * SecretEncounter has no Read partner in this file. Parent records nest their children as
 * length-delimited sub-messages and call the child's overload between StartSubItem and EndSubItem,
 * so Character uses the Item methods and Dungeon uses the DungeonFloor methods. The tag numbers
 * and the enum codes must match on both sides, or older saves decode into the wrong fields or
 * fail.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class SaveDataSerializer : TypeModel
{
    /// <summary>
    /// Fills obj field by field from the current message, or creates a new Item on the first field
    /// when obj is null. Because existing values are only overwritten or appended to, passing a
    /// filled Item merges the stream into it.
    /// </summary>
    private static SaveData.Item Read(SaveData.Item obj, ProtoReader reader)
    {
        int tag;
        // ReadFieldHeader returns zero or less at the end of the message or sub-item, which ends
        // the loop; each case then reads exactly one field's payload so the next header lines up.
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                    // The object is created lazily on the first field seen, and each case repeats
                    // this guard because any tag may come first.
                    if (obj == null)
                    {
                        obj = new SaveData.Item();
                        // Registers the new instance with the reader before any of its fields are
                        // read, so the reader can track the object while it is being filled.
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value5 = reader.ReadString();
                    // A null read leaves the existing Name untouched instead of clearing it.
                    if (value5 != null)
                    {
                        obj.Name = value5;
                    }
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new SaveData.Item();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int value4 = reader.ReadInt32();
                    obj.Quantity = value4;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new SaveData.Item();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value3 = reader.ReadString();
                    if (value3 != null)
                    {
                        obj.Charm = value3;
                    }
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new SaveData.Item();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int value2 = reader.ReadInt32();
                    obj.EnchantmentLevel = value2;
                    continue;
                case 5:
                    if (obj == null)
                    {
                        obj = new SaveData.Item();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Repeated values are appended to the list already on the object, so reading
                    // into a filled Item adds to GivenToSave rather than replacing it.
                    List<int> existingGiven = obj.GivenToSave;
                    List<int> givenToSave = existingGiven ?? new List<int>();
                    // A length-delimited wire type means the values are packed into one block. For
                    // example, one field-5 entry holding the varints 3 and 7 adds both through the
                    // inner loop.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true until the packed block's length is used up, so
                        // the loop reads every varint in the block and stops at its end.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            int item2 = reader.ReadInt32();
                            givenToSave.Add(item2);
                        }
                        ProtoReader.EndSubItem(token2, reader);
                    }
                    else
                    {
                        // Unpacked form: each value carries its own field-5 header.
                        // TryReadFieldHeader consumes the next header only when it is also field
                        // 5, so a run of consecutive entries is read here in one pass, and any
                        // other tag goes back to the outer loop.
                        int fieldNumber4 = reader.FieldNumber;
                        do
                        {
                            int item3 = reader.ReadInt32();
                            givenToSave.Add(item3);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber4));
                    }
                    // The property is set only when a new list was created; an existing list was
                    // filled in place and needs no reassignment.
                    if (givenToSave != existingGiven)
                    {
                        obj.GivenToSave = givenToSave;
                    }
                    continue;
            }
            // Unknown tags still create the object, then SkipField drops the payload so newer data
            // with extra fields can still be read.
            if (obj == null)
            {
                obj = new SaveData.Item();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        // An empty message never enters the switch, so this still returns a fresh, registered Item
        // instead of null.
        if (obj == null)
        {
            obj = new SaveData.Item();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes each set field of a Character as a tagged value. Null strings, zero numbers, false
    /// flags and null lists are left out, so the reader keeps whatever the target already holds for
    /// those fields.
    /// </summary>
    private static void Write(SaveData.Character obj, ProtoWriter dest)
    {
        // Only the exact Character type is accepted; a derived instance throws, because its extra
        // members have no tags here.
        if (obj.GetType() != typeof(SaveData.Character))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.Character), obj.GetType());
        }
        // A null string is left out entirely. An empty string is still written and reads back as
        // empty.
        string value = obj.ClassName;
        if (value != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        string value2 = obj.CharacterName;
        if (value2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(value2, dest);
        }
        string value3 = obj.RaceName;
        if (value3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(value3, dest);
        }
        // A Level of 0 writes nothing, which keeps messages small; the reader then leaves Level as
        // the new object has it.
        int value4 = obj.Level;
        if (value4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value4, dest);
        }
        int value5 = obj.Energy;
        if (value5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value5, dest);
        }
        int value6 = obj.Health;
        if (value6 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value6, dest);
        }
        int value7 = obj.XP;
        if (value7 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value7, dest);
        }
        // Each weapon becomes its own field-8 entry. For example, two weapons give two field-8
        // headers, and the reader's do/while collects both in one pass.
        List<SaveData.Item> weapons = obj.Weapons;
        if (weapons != null)
        {
            foreach (SaveData.Item weapon in weapons)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested message so that its length prefix
                // covers exactly what Write(weapon) emits.
                SubItemToken token = ProtoWriter.StartSubItem(weapon, dest);
                // This resolves to the Item overload, which writes fields 1 through 5 of the item.
                Write(weapon, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<SaveData.Item> armor = obj.Armor;
        if (armor != null)
        {
            foreach (SaveData.Item item in armor)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
        }
        List<SaveData.Item> trinkets = obj.Trinkets;
        if (trinkets != null)
        {
            foreach (SaveData.Item trinket in trinkets)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token3 = ProtoWriter.StartSubItem(trinket, dest);
                Write(trinket, dest);
                ProtoWriter.EndSubItem(token3, dest);
            }
        }
        // Skill levels are written unpacked, one field-11 header per value. The reader accepts
        // this form and the packed form.
        List<int> skillLevels = obj.SkillLevels;
        if (skillLevels != null)
        {
            foreach (int item2 in skillLevels)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item2, dest);
            }
        }
        // A false IsDead writes nothing; only true is stored.
        bool value8 = obj.IsDead;
        if (value8)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value8, dest);
        }
        int value9 = obj.Position;
        if (value9 != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value9, dest);
        }
    }

    /// <summary>
    /// Rebuilds a Character, creating it on the first field when obj is null. Nested item lists are
    /// read through the Item overload, and unknown tags are skipped.
    /// </summary>
    private static SaveData.Character Read(SaveData.Character obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value12 = reader.ReadString();
                    if (value12 != null)
                    {
                        obj.ClassName = value12;
                    }
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value11 = reader.ReadString();
                    if (value11 != null)
                    {
                        obj.CharacterName = value11;
                    }
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value10 = reader.ReadString();
                    if (value10 != null)
                    {
                        obj.RaceName = value10;
                    }
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Integer fields are assigned directly because, unlike strings, ReadInt32 has
                    // no null case to guard against.
                    obj.Level = reader.ReadInt32();
                    continue;
                case 5:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Energy = reader.ReadInt32();
                    continue;
                case 6:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Health = reader.ReadInt32();
                    continue;
                case 7:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.XP = reader.ReadInt32();
                    continue;
                case 8:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Items are appended to any list the object already holds, so reading into a
                    // filled Character adds weapons after the ones it already has.
                    List<SaveData.Item> existingWeapons = obj.Weapons;
                    List<SaveData.Item> weapons = existingWeapons ?? new List<SaveData.Item>();
                    // The field number is saved so that TryReadFieldHeader keeps reading only
                    // consecutive field-8 entries into this list.
                    int fieldNumber4 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token5 = ProtoReader.StartSubItem(reader);
                        // The cast to SaveData.Item picks the Item overload and makes it create a
                        // new Item for each entry; the sub-item token confines that read to the
                        // entry's own bytes.
                        SaveData.Item item6 = Read((SaveData.Item)null, reader);
                        ProtoReader.EndSubItem(token5, reader);
                        weapons.Add(item6);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber4));
                    // Reassigns only when a new list was made, the same as for the other repeated
                    // fields.
                    if (weapons != existingWeapons)
                    {
                        obj.Weapons = weapons;
                    }
                    continue;
                case 9:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    List<SaveData.Item> existingArmor = obj.Armor;
                    List<SaveData.Item> armor = existingArmor ?? new List<SaveData.Item>();
                    int fieldNumber3 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(reader);
                        SaveData.Item item4 = Read((SaveData.Item)null, reader);
                        ProtoReader.EndSubItem(token4, reader);
                        armor.Add(item4);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber3));
                    if (armor != existingArmor)
                    {
                        obj.Armor = armor;
                    }
                    continue;
                case 10:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    List<SaveData.Item> existingTrinkets = obj.Trinkets;
                    List<SaveData.Item> trinkets = existingTrinkets ?? new List<SaveData.Item>();
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token3 = ProtoReader.StartSubItem(reader);
                        SaveData.Item item2 = Read((SaveData.Item)null, reader);
                        ProtoReader.EndSubItem(token3, reader);
                        trinkets.Add(item2);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber2));
                    if (trinkets != existingTrinkets)
                    {
                        obj.Trinkets = trinkets;
                    }
                    continue;
                case 11:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    List<int> existingSkillLevels = obj.SkillLevels;
                    List<int> skillLevels = existingSkillLevels ?? new List<int>();
                    // Field 11 is read in either packed or unpacked form, mirroring GivenToSave,
                    // even though Write here emits only the unpacked form.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            int item = reader.ReadInt32();
                            skillLevels.Add(item);
                        }
                        ProtoReader.EndSubItem(token2, reader);
                    }
                    else
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            int value9 = reader.ReadInt32();
                            skillLevels.Add(value9);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    if (skillLevels != existingSkillLevels)
                    {
                        obj.SkillLevels = skillLevels;
                    }
                    continue;
                case 12:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.IsDead = reader.ReadBoolean();
                    continue;
                case 13:
                    if (obj == null)
                    {
                        obj = new SaveData.Character();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Position = reader.ReadInt32();
                    continue;
            }
            // Unrecognized tags create the object if needed, then skip their payload.
            if (obj == null)
            {
                obj = new SaveData.Character();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            obj = new SaveData.Character();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a Quest, turning State into a fixed integer code rather than the enum's own value, so
    /// the stored codes stay stable even if the enum's members change.
    /// </summary>
    private static void Write(SaveData.Quest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SaveData.Quest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.Quest), obj.GetType());
        }
        string value = obj.Name;
        if (value != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        QuestState value2 = obj.State;
        // A State whose underlying value is zero is not written at all, and on read the Quest
        // keeps its existing State.
        if (value2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // Maps each named state to its code. For example, QuestCompleted writes 4, and Read
            // turns 4 back into QuestCompleted.
            switch (value2)
            {
                case QuestState.QuestLocked:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case QuestState.QuestUnlocked:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case QuestState.QuestInProgress:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case QuestState.BonusInProgress:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case QuestState.QuestCompleted:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case QuestState.BonusCompleted:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case QuestState.HasExpired:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    // Any state outside the seven listed members throws instead of writing an
                    // undefined code.
                    ProtoWriter.ThrowEnumException(dest, value2);
                    break;
            }
        }
        bool value3 = obj.Alert;
        if (value3)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value3, dest);
        }
        bool value4 = obj.InitialChatOver;
        if (value4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value4, dest);
        }
        int value5 = obj.CurrentHowMany;
        if (value5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value5, dest);
        }
        int value6 = obj.NumPartyDeaths;
        if (value6 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value6, dest);
        }
        // StartTime has no default check and is written for every Quest, as a nested field-7 value
        // through BclHelpers.
        DateTime value7 = obj.StartTime;
        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
        BclHelpers.WriteDateTime(value7, dest);
    }

    /// <summary>
    /// Rebuilds a Quest, decoding State from the integer codes that Write uses. A code outside 0 to
    /// 6 goes to ThrowEnumException.
    /// </summary>
    private static SaveData.Quest Read(SaveData.Quest obj, ProtoReader reader)
    {
        // Holds the decoded state for field 2; each valid code overwrites it before it is assigned
        // to obj.State.
        QuestState questState = default(QuestState);
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new SaveData.Quest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value6 = reader.ReadString();
                    if (value6 != null)
                    {
                        obj.Name = value6;
                    }
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new SaveData.Quest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int stateValue = reader.ReadInt32();
                    // The reverse of Write's table. For example, code 6 becomes HasExpired. The
                    // numbers must stay in step with Write or saved states shift.
                    switch (stateValue)
                    {
                        case 0:
                            questState = QuestState.QuestLocked;
                            break;
                        case 1:
                            questState = QuestState.QuestUnlocked;
                            break;
                        case 2:
                            questState = QuestState.QuestInProgress;
                            break;
                        case 3:
                            questState = QuestState.BonusInProgress;
                            break;
                        case 4:
                            questState = QuestState.QuestCompleted;
                            break;
                        case 5:
                            questState = QuestState.BonusCompleted;
                            break;
                        case 6:
                            questState = QuestState.HasExpired;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(QuestState), stateValue);
                            break;
                    }
                    obj.State = questState;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new SaveData.Quest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.Alert = reader.ReadBoolean();
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new SaveData.Quest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.InitialChatOver = reader.ReadBoolean();
                    continue;
                case 5:
                    if (obj == null)
                    {
                        obj = new SaveData.Quest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.CurrentHowMany = reader.ReadInt32();
                    continue;
                case 6:
                    if (obj == null)
                    {
                        obj = new SaveData.Quest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.NumPartyDeaths = reader.ReadInt32();
                    continue;
                case 7:
                    if (obj == null)
                    {
                        obj = new SaveData.Quest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Reads the nested value that BclHelpers.WriteDateTime produced for field 7.
                    DateTime value5 = BclHelpers.ReadDateTime(reader);
                    obj.StartTime = value5;
                    continue;
            }
            if (obj == null)
            {
                obj = new SaveData.Quest();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            obj = new SaveData.Quest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a Dungeon's scalar fields and its floors, passing each floor to the DungeonFloor
    /// overload as a nested field-6 message.
    /// </summary>
    private static void Write(SaveData.Dungeon obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SaveData.Dungeon))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.Dungeon), obj.GetType());
        }
        string value = obj.PlaceName;
        if (value != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        int value2 = obj.RoomIndex;
        if (value2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value2, dest);
        }
        int value3 = obj.FloorIndex;
        if (value3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value3, dest);
        }
        bool value4 = obj.ShowMap;
        if (value4)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value4, dest);
        }
        bool value5 = obj.IsQuestDungeon;
        if (value5)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value5, dest);
        }
        List<SaveData.DungeonFloor> floors = obj.Floors;
        if (floors != null)
        {
            foreach (SaveData.DungeonFloor floor in floors)
            {
                // Each floor gets its own field-6 header and length-delimited body, so the floor
                // order in the list is the order in the stream.
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(floor, dest);
                Write(floor, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        bool value6 = obj.TrapRemoved;
        if (value6)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value6, dest);
        }
    }

    /// <summary>
    /// Rebuilds a Dungeon. Floors are read through the DungeonFloor overload and appended to any
    /// existing Floors list.
    /// </summary>
    private static SaveData.Dungeon Read(SaveData.Dungeon obj, ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new SaveData.Dungeon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string value7 = reader.ReadString();
                    if (value7 != null)
                    {
                        obj.PlaceName = value7;
                    }
                    continue;
                case 2:
                    if (obj == null)
                    {
                        obj = new SaveData.Dungeon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.RoomIndex = reader.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                    {
                        obj = new SaveData.Dungeon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.FloorIndex = reader.ReadInt32();
                    continue;
                case 4:
                    if (obj == null)
                    {
                        obj = new SaveData.Dungeon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.ShowMap = reader.ReadBoolean();
                    continue;
                case 5:
                    if (obj == null)
                    {
                        obj = new SaveData.Dungeon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.IsQuestDungeon = reader.ReadBoolean();
                    continue;
                case 6:
                    if (obj == null)
                    {
                        obj = new SaveData.Dungeon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Appends to the current Floors list if there is one, so reading into a filled
                    // Dungeon adds floors rather than replacing them.
                    List<SaveData.DungeonFloor> existingFloors = obj.Floors;
                    List<SaveData.DungeonFloor> floors = existingFloors ?? new List<SaveData.DungeonFloor>();
                    int fieldNumber3 = reader.FieldNumber;
                    do
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(reader);
                        // The cast picks the DungeonFloor overload, and a null argument makes it
                        // build a new floor for each field-6 entry.
                        SaveData.DungeonFloor dungeonFloor = Read((SaveData.DungeonFloor)null, reader);
                        ProtoReader.EndSubItem(token4, reader);
                        floors.Add(dungeonFloor);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber3));
                    if (floors != existingFloors)
                    {
                        obj.Floors = floors;
                    }
                    continue;
                case 7:
                    if (obj == null)
                    {
                        obj = new SaveData.Dungeon();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    bool value6 = reader.ReadBoolean();
                    obj.TrapRemoved = value6;
                    continue;
            }
            if (obj == null)
            {
                obj = new SaveData.Dungeon();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            obj = new SaveData.Dungeon();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a SecretEncounter, turning its two state enums into fixed integer codes and leaving
    /// out null, zero and false fields.
    /// </summary>
    private static void Write(SaveData.SecretEncounter obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(SaveData.SecretEncounter))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.SecretEncounter), obj.GetType());
        }
        string value = obj.Name;
        if (value != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(value, dest);
        }
        SecretEncounterState value2 = obj.State;
        // A state whose underlying value is zero is not written.
        if (value2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // For example, Completed writes 2 and Expired writes 5. These codes must match
            // whatever reads field 2.
            switch (value2)
            {
                case SecretEncounterState.Locked:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case SecretEncounterState.InProgress:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case SecretEncounterState.Completed:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case SecretEncounterState.CompletedExtra:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case SecretEncounterState.Unlocked:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case SecretEncounterState.Expired:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value2);
                    break;
            }
        }
        int value3 = obj.SubEncounterIndex;
        if (value3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value3, dest);
        }
        SubEncounterState value4 = obj.SubEncounterState;
        if (value4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            // SubEncounterState has only five codes, 0 to 4. Any other value, including one not
            // listed here, throws instead of being written.
            switch (value4)
            {
                case SubEncounterState.Locked:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case SubEncounterState.InProgress:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case SubEncounterState.Completed:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case SubEncounterState.CompletedExtra:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case SubEncounterState.Unlocked:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value4);
                    break;
            }
        }
        // InitialChatOver is written only when true, so a false value leaves field 5 out of the
        // message.
        bool value5 = obj.InitialChatOver;
        if (value5)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value5, dest);
        }
    }
}
