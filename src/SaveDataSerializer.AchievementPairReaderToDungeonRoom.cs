public sealed partial class SaveDataSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Rebuilds an achievement-to-count pair from its fields, starting from the key and value of
    /// the pair passed in. Field 1 is the key and field 2 is the count. A field absent from the
    /// stream keeps the incoming value. If a field appears twice, the last one wins: key 3 followed
    /// by key 5 ends as key 5.
    /// </summary>
    private static global::System.Collections.Generic.KeyValuePair<AchievementID, int> Read(global::System.Collections.Generic.KeyValuePair<AchievementID, int> obj, global::ProtoBuf.ProtoReader reader)
    {
        AchievementID achievementID = default(AchievementID);
        AchievementID key = obj.Key;
        int value = obj.Value;
        int num;
        // ReadFieldHeader returns zero or less when the current message or sub-item has no more
        // fields, which ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        int number = reader.ReadInt32();
                        // Only 0 through 33 are accepted as achievement numbers. Anything else
                        // goes to ThrowEnumException instead of being cast to an undefined enum
                        // value.
                        if (number >= 0 && number <= 33)
                        {
                            achievementID = (AchievementID)number;
                        }
                        else
                        {
                            reader.ThrowEnumException(typeof(AchievementID), number);
                        }
                        key = achievementID;
                        break;
                    }
                case 2:
                    value = reader.ReadInt32();
                    break;
                default:
                    // Unknown field numbers are skipped, not rejected, so data carrying extra
                    // fields still loads.
                    reader.SkipField();
                    break;
            }
        }
        // KeyValuePair is immutable, so the result is always a new pair built from the values
        // gathered in the loop.
        obj = new global::System.Collections.Generic.KeyValuePair<AchievementID, int>(key, value);
        return obj;
    }

    /// <summary>
    /// Writes the challenge type as field 1, a varint, for values 0 through 6. Any other value
    /// reaches ThrowEnumException after the field header has already been written.
    /// </summary>
    private static void Write(SaveData.DailyChallenge.ChallengeType obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int value = (int)obj;
        if (value >= 0 && value <= 6)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            return;
        }
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
    }

    /// <summary>
    /// Reads no field header; the reader must already sit on the varint value. The result is the
    /// enum for 0 through 6, and any other number goes to ThrowEnumException.
    /// </summary>
    private static SaveData.DailyChallenge.ChallengeType Read(SaveData.DailyChallenge.ChallengeType obj, global::ProtoBuf.ProtoReader reader)
    {
        SaveData.DailyChallenge.ChallengeType challengeType = default(SaveData.DailyChallenge.ChallengeType);
        int num = reader.ReadInt32();
        if (num >= 0 && num <= 6)
        {
            challengeType = (SaveData.DailyChallenge.ChallengeType)num;
        }
        else
        {
            reader.ThrowEnumException(typeof(SaveData.DailyChallenge.ChallengeType), num);
        }
        return challengeType;
    }

    /// <summary>
    /// Same shape as the challenge-type writer, but only 0 through 2 are valid reward types.
    /// </summary>
    private static void Write(SaveData.DailyChallenge.RewardType obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int value = (int)obj;
        if (value >= 0 && value <= 2)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            return;
        }
        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
    }

    /// <summary>
    /// Like the challenge-type reader, this expects the reader positioned at the bare varint, and
    /// it accepts 0 through 2.
    /// </summary>
    private static SaveData.DailyChallenge.RewardType Read(SaveData.DailyChallenge.RewardType obj, global::ProtoBuf.ProtoReader reader)
    {
        SaveData.DailyChallenge.RewardType rewardType = default(SaveData.DailyChallenge.RewardType);
        int num = reader.ReadInt32();
        if (num >= 0 && num <= 2)
        {
            rewardType = (SaveData.DailyChallenge.RewardType)num;
        }
        else
        {
            reader.ThrowEnumException(typeof(SaveData.DailyChallenge.RewardType), num);
        }
        return rewardType;
    }

    /// <summary>
    /// Writes a goodie-slot pair with the slot as field 1, always present, and the string as field
    /// 2. Field 2 is written only when the string is non-null.
    /// </summary>
    private static void Write(global::System.Collections.Generic.KeyValuePair<GoodieSlot, string> obj, global::ProtoBuf.ProtoWriter writer)
    {
        GoodieSlot key = obj.Key;
        string value = obj.Value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int slot = (int)key;
        // Slot numbers 0 through 19 are valid. For example, slot 20 is not written as a number and
        // goes to ThrowEnumException instead.
        if (slot >= 0 && slot <= 19)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(slot, writer);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, key);
        }
        // A null value produces no field 2 at all. When read back, the string therefore stays at
        // whatever the target pair already held, which is null for a default pair.
        if (value != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(value, writer);
        }
    }

    /// <summary>
    /// Mirrors the goodie-slot writer. It starts from the incoming pair's key and string, lets
    /// fields 1 and 2 overwrite them, and builds a new pair at the end.
    /// </summary>
    private static global::System.Collections.Generic.KeyValuePair<GoodieSlot, string> Read(global::System.Collections.Generic.KeyValuePair<GoodieSlot, string> obj, global::ProtoBuf.ProtoReader reader)
    {
        GoodieSlot goodieSlot = default(GoodieSlot);
        GoodieSlot key = obj.Key;
        string text = obj.Value;
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    int number = reader.ReadInt32();
                    if (number >= 0 && number <= 19)
                    {
                        goodieSlot = (GoodieSlot)number;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(GoodieSlot), number);
                    }
                    key = goodieSlot;
                    break;
                }
                case 2:
                {
                    string text2 = reader.ReadString();
                    // A null result from ReadString leaves the previous string in place instead of
                    // clearing it.
                    if (text2 != null)
                    {
                        text = text2;
                    }
                    break;
                }
                default:
                    reader.SkipField();
                    break;
            }
        }
        obj = new global::System.Collections.Generic.KeyValuePair<GoodieSlot, string>(key, text);
        return obj;
    }

    /// <summary>
    /// Writes a dungeon room field by field in number order. Scalars whose value is zero or false
    /// are left out entirely, lists write one entry per element, and nested events and cells are
    /// length-prefixed sub-messages.
    /// </summary>
    private static void Write(SaveData.DungeonRoom obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact DungeonRoom type is accepted. A derived instance goes to
        // ThrowUnexpectedSubtype, because its extra data would have no field numbers here.
        if (obj.GetType() != typeof(SaveData.DungeonRoom))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.DungeonRoom), obj.GetType());
        }
        int roomId = obj.roomId;
        // A zero id is omitted. On read the field is then not touched, so the room keeps whatever
        // value the target object already holds.
        if (roomId != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(roomId, writer);
        }
        int roomSize = obj.roomSize;
        if (roomSize != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(roomSize, writer);
        }
        bool isEntrance = obj.isEntrance;
        if (isEntrance)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isEntrance, writer);
        }
        int roomType = obj.roomType;
        if (roomType != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(roomType, writer);
        }
        // Elements are written unpacked, each with its own field-5 header. A null list and an
        // empty list both emit nothing, so after a round trip they cannot be told apart.
        global::System.Collections.Generic.List<int> nearbyRooms = obj.nearbyRooms;
        if (nearbyRooms != null)
        {
            using (global::System.Collections.Generic.List<int>.Enumerator enumerator = nearbyRooms.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int nearbyRoom = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(nearbyRoom, writer);
                }
            }
        }
        global::System.Collections.Generic.List<SaveData.DungeonEvent> dungeonEvents = obj.dungeonEvents;
        if (dungeonEvents != null)
        {
            using (global::System.Collections.Generic.List<SaveData.DungeonEvent>.Enumerator enumerator = dungeonEvents.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    SaveData.DungeonEvent dungeonEvent = enumerator.Current;
                    // Wire type String here means length-delimited. StartSubItem and EndSubItem
                    // bracket the nested Write so the event's byte length is recorded ahead of its
                    // contents.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(dungeonEvent, writer);
                    Write(dungeonEvent, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        global::System.Collections.Generic.List<SaveData.Cell> ownCells = obj.ownCells;
        if (ownCells != null)
        {
            using (global::System.Collections.Generic.List<SaveData.Cell>.Enumerator enumerator = ownCells.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    SaveData.Cell cell = enumerator.Current;
                    // Cells use the same length-prefixed sub-message framing as events, under
                    // field 7.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(cell, writer);
                    Write(cell, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        bool rotateIcon = obj.rotateIcon;
        if (rotateIcon)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(rotateIcon, writer);
        }
        bool showdoor = obj.showdoor;
        if (showdoor)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(showdoor, writer);
        }
        bool rotateDoor = obj.rotateDoor;
        if (rotateDoor)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(rotateDoor, writer);
        }
        float iconPosX = obj.iconPosX;
        // The test uses float comparison. -0f equals 0f and is therefore not written, so it reads
        // back as whatever the target held. NaN is not equal to 0f, so it is written as-is.
        if (iconPosX != 0f)
        {
            // Floats use Fixed32, four raw bytes, and the reader uses ReadSingle to match.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(iconPosX, writer);
        }
        float iconPosY = obj.iconPosY;
        if (iconPosY != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(iconPosY, writer);
        }
        float doorIconX = obj.doorIconX;
        if (doorIconX != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(doorIconX, writer);
        }
        float doorIconY = obj.doorIconY;
        if (doorIconY != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(doorIconY, writer);
        }
    }

    /// <summary>
    /// Fills a dungeon room from the stream and returns it. If obj is supplied, fields are merged
    /// into it: scalars are overwritten and lists are appended to. If obj is null, a room is
    /// created on demand, and the method never returns null.
    /// </summary>
    private static SaveData.DungeonRoom Read(SaveData.DungeonRoom obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The room is created on the first field seen, before the switch uses it. NoteObject
            // registers the new instance with the reader before any nested reads run.
            if (obj == null)
            {
                obj = new SaveData.DungeonRoom();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (num)
            {
                case 1:
                    obj.roomId = reader.ReadInt32();
                    break;
                case 2:
                    obj.roomSize = reader.ReadInt32();
                    break;
                case 3:
                    obj.isEntrance = reader.ReadBoolean();
                    break;
                case 4:
                    obj.roomType = reader.ReadInt32();
                    break;
                case 5:
                {
                    global::System.Collections.Generic.List<int> list5 = obj.nearbyRooms;
                    // list6 keeps the original reference, so the code can later tell whether a new
                    // list had to be created.
                    global::System.Collections.Generic.List<int> list6 = list5;
                    if (list5 == null)
                    {
                        list5 = new global::System.Collections.Generic.List<int>();
                    }
                    // Both encodings are accepted. A non-length-delimited header means unpacked
                    // entries, while a length-delimited header means a packed block of varints.
                    if (reader.WireType != global::ProtoBuf.WireType.String)
                    {
                        int fieldNumber3 = reader.FieldNumber;
                        // Reads the first value, then keeps reading as long as the next header has
                        // the same field number. A run of consecutive unpacked field-5 entries is
                        // therefore consumed in one pass.
                        do
                        {
                            list5.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber3));
                    }
                    else
                    {
                        global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Inside a packed block, values are read until the sub-item's length is
                        // used up.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                        {
                            list5.Add(reader.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                    }
                    // The list is assigned back only when it was newly created. An existing list
                    // has already been appended to in place, so reading [3] into a room whose list
                    // is [1,2] gives [1,2,3].
                    list6 = ((list6 == list5) ? null : list5);
                    if (list6 != null)
                    {
                        obj.nearbyRooms = list6;
                    }
                    break;
                }
                case 6:
                {
                    global::System.Collections.Generic.List<SaveData.DungeonEvent> list3 = obj.dungeonEvents;
                    global::System.Collections.Generic.List<SaveData.DungeonEvent> list4 = list3;
                    if (list3 == null)
                    {
                        list3 = new global::System.Collections.Generic.List<SaveData.DungeonEvent>();
                    }
                    // Each event is its own length-delimited field 6. The do-while keeps reading
                    // events while the following header is also field 6.
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A null target makes the nested event reader create a fresh event for
                        // each entry, so elements are never merged into existing ones.
                        SaveData.DungeonEvent value2 = Read((SaveData.DungeonEvent)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        list3.Add(value2);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber2));
                    // Same rule as the neighbor list: a new list is stored on the room, and an
                    // existing one has already been extended in place.
                    list4 = (list4 == list3) ? null : list3;
                    if (list4 != null)
                    {
                        obj.dungeonEvents = list4;
                    }
                    break;
                }
                case 7:
                {
                    global::System.Collections.Generic.List<SaveData.Cell> list = obj.ownCells;
                    global::System.Collections.Generic.List<SaveData.Cell> list2 = list;
                    if (list == null)
                    {
                        list = new global::System.Collections.Generic.List<SaveData.Cell>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Cells follow the event pattern under field 7. Each is read into a new
                        // object and added to the end of the list.
                        SaveData.Cell value = Read((SaveData.Cell)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    list2 = (list2 == list) ? null : list;
                    if (list2 != null)
                    {
                        obj.ownCells = list2;
                    }
                    break;
                }
                case 8:
                    obj.rotateIcon = reader.ReadBoolean();
                    break;
                case 9:
                    obj.showdoor = reader.ReadBoolean();
                    break;
                case 10:
                    obj.rotateDoor = reader.ReadBoolean();
                    break;
                case 11:
                    obj.iconPosX = reader.ReadSingle();
                    break;
                case 12:
                    obj.iconPosY = reader.ReadSingle();
                    break;
                case 13:
                    obj.doorIconX = reader.ReadSingle();
                    break;
                case 14:
                    obj.doorIconY = reader.ReadSingle();
                    break;
                default:
                    // Unknown fields are skipped, so data with extra room fields still loads.
                    reader.SkipField();
                    break;
            }
        }
        // A stream with no fields at all never entered the loop. This still yields an empty room,
        // registered with the reader like the one created inside the loop.
        if (obj == null)
        {
            obj = new SaveData.DungeonRoom();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
