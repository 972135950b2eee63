public sealed partial class SaveDataSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the enum as field 1, varint wire type, and accepts only the underlying values 0
    /// through 33. Any other value, such as a cast from 34 or -1, goes to ThrowEnumException
    /// instead of being written. The field header is emitted before the range check.
    /// </summary>
    private static void Write(global::AchievementID obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        int num = (int)obj;
        if (num >= 0 && num <= 33)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            return;
        }
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
    }

    /// <summary>
    /// Reads a bare varint with no field-header loop; the caller has already positioned the reader
    /// on the value. The incoming value is used only as the return after ThrowEnumException, which
    /// protobuf-net throws from, so that line exists only to satisfy the compiler.
    /// </summary>
    private static global::AchievementID Read(global::AchievementID value, global::ProtoBuf.ProtoReader source)
    {
        int num = source.ReadInt32();
        // Same 0 to 33 window as the writer, so anything this class writes reads back. A stored 12
        // returns (AchievementID)12, while a stored 40 raises the enum exception.
        if (num >= 0 && num <= 33)
        {
            return (global::AchievementID)num;
        }
        source.ThrowEnumException(typeof(global::AchievementID), num);
        return value;
    }

    /// <summary>
    /// Same pattern as the AchievementID writer, with the accepted range 0 through 19. Keep this
    /// bound in step with the one in the matching Read below, or values that can be written will
    /// fail to load.
    /// </summary>
    private static void Write(global::GoodieSlot obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        int num = (int)obj;
        if (num >= 0 && num <= 19)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            return;
        }
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
    }

    /// <summary>
    /// Mirror of the GoodieSlot writer: the value passes through only when it is in 0 through 19. A
    /// stored 20 raises the enum exception rather than producing an undefined enum value.
    /// </summary>
    private static global::GoodieSlot Read(global::GoodieSlot value, global::ProtoBuf.ProtoReader source)
    {
        int num = source.ReadInt32();
        if (num >= 0 && num <= 19)
        {
            return (global::GoodieSlot)num;
        }
        source.ThrowEnumException(typeof(global::GoodieSlot), num);
        return value;
    }

    /// <summary>
    /// Serializes exactly SaveData.DungeonEvent; a derived type is rejected because this writer
    /// knows only these four fields. Fields holding their default (0 or null) are omitted, as
    /// proto3-style defaults. For example, an event with type 0, DECID 5, source 0 and stacked null
    /// produces only field 2.
    /// </summary>
    private static void Write(global::SaveData.DungeonEvent obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::SaveData.DungeonEvent))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SaveData.DungeonEvent), obj.GetType());
        }
        // Field numbers 1 to 4 here must match the case labels in the Read below. Renumbering one
        // side silently breaks old saves: the old field would be skipped as unknown.
        int num = obj.dungeonEventType;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = obj.DECID;
        if (num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.source;
        if (num3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        // A null string writes nothing, while an empty string writes a zero-length field 4, so the
        // two are told apart on reload.
        string s = obj.stacked;
        if (s != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(s, writer);
        }
    }

    /// <summary>
    /// Merges fields into obj, or into a new instance when obj is null, until ReadFieldHeader
    /// returns 0 at the end of the message. Fields absent from the stream keep whatever obj already
    /// held. On a fresh object that means the constructor's values, which is how the zero fields
    /// skipped by Write come back.
    /// </summary>
    private static global::SaveData.DungeonEvent Read(global::SaveData.DungeonEvent obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The instance is created lazily on the first field and registered with
                // NoteObject, so the reader can track it for reference handling. The same guard is
                // repeated in every case because any field may arrive first.
                if (obj == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SaveData.DungeonEvent(), reader);
                }
                obj.dungeonEventType = reader.ReadInt32();
                break;
            case 2:
                if (obj == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SaveData.DungeonEvent(), reader);
                }
                obj.DECID = reader.ReadInt32();
                break;
            case 3:
                if (obj == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SaveData.DungeonEvent(), reader);
                }
                obj.source = reader.ReadInt32();
                break;
            case 4:
            {
                if (obj == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SaveData.DungeonEvent(), reader);
                }
                // A null result leaves the existing stacked value untouched rather than clearing
                // it.
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.stacked = text;
                }
                break;
            }
            // Unknown field numbers are consumed with SkipField so that data from other layouts
            // does not derail the loop. The object is still created so that the method's result
            // stays non-null.
            default:
                if (obj == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SaveData.DungeonEvent(), reader);
                }
                reader.SkipField();
                break;
            }
        }
        // An empty message never enters a case, so this guarantees a non-null, registered instance
        // is always returned.
        if (obj == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SaveData.DungeonEvent(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the two coordinates as fields 1 and 2, skipping zeros. A cell at (0, 3) writes only
    /// field 2, and (0, 0) writes an empty message. Subtypes are rejected, as in the DungeonEvent
    /// writer.
    /// </summary>
    private static void Write(global::SaveData.Cell obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::SaveData.Cell))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SaveData.Cell), obj.GetType());
        }
        int num = obj.x;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = obj.y;
        if (num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
    }

    /// <summary>
    /// Same merge loop as the DungeonEvent reader. A message missing x or y leaves that coordinate
    /// at its current or constructor value, which matches the zero that Write skipped. Unknown
    /// fields are skipped, and a non-null Cell is always returned.
    /// </summary>
    private static global::SaveData.Cell Read(global::SaveData.Cell obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SaveData.Cell(), reader);
                }
                obj.x = reader.ReadInt32();
                break;
            case 2:
                if (obj == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SaveData.Cell(), reader);
                }
                obj.y = reader.ReadInt32();
                break;
            default:
                if (obj == null)
                {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SaveData.Cell(), reader);
                }
                reader.SkipField();
                break;
            }
        }
        if (obj == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SaveData.Cell(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Maps a runtime type to the integer key used by Serialize and Deserialize. Returning -1
    /// signals that this model does not handle the type. The keys stored in knownTypes must agree
    /// with the case labels in both switches.
    /// </summary>
    protected override int GetKeyImpl(global::System.Type type)
    {
        if (knownTypes.TryGetValue(type, out var value))
        {
            return value;
        }
        return -1;
    }

    /// <summary>
    /// Dispatches on the key from GetKeyImpl and casts value to the type that owns that key. A
    /// mismatched key and value pair fails at the cast with InvalidCastException. A key with no
    /// case writes nothing and raises no error. Case order does not matter, only the key-to-type
    /// pairing.
    /// </summary>
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter writer)
    {
        switch (key)
        {
        case 0:
            Write((global::SaveData.Campaign)value, writer);
            break;
        case 22:
            Write((OldDLCState)value, writer);
            break;
        case 23:
            Write((IosOldState)value, writer);
            break;
        case 25:
            Write((QuestState)value, writer);
            break;
        case 27:
            Write((SecretEncounterState)value, writer);
            break;
        case 28:
            Write((SubEncounterState)value, writer);
            break;
        case 1:
            Write((global::SaveData.General)value, writer);
            break;
        case 2:
            Write((global::SaveData.SaveFile)value, writer);
            break;
        case 3:
            Write((global::SaveData.ItemJson)value, writer);
            break;
        case 4:
            Write((global::SaveData.AccountData)value, writer);
            break;
        case 5:
            Write((global::SaveData.Config)value, writer);
            break;
        case 20:
            Write((global::SaveData.ParadoxAccount)value, writer);
            break;
        case 24:
            Write((global::SaveData.JsonItem)value, writer);
            break;
        case 7:
            Write((global::SaveData.Item)value, writer);
            break;
        case 8:
            Write((global::SaveData.Character)value, writer);
            break;
        case 9:
            Write((global::SaveData.Quest)value, writer);
            break;
        case 10:
            Write((global::SaveData.Dungeon)value, writer);
            break;
        case 26:
            Write((global::SaveData.DungeonFloor)value, writer);
            break;
        case 11:
            Write((global::SaveData.SecretEncounter)value, writer);
            break;
        case 33:
            Write((global::SaveData.DungeonRoom)value, writer);
            break;
        case 13:
            Write((global::SaveData.MonsterEntry)value, writer);
            break;
        case 14:
            Write((global::SaveData.Achievements)value, writer);
            break;
        case 15:
            Write((global::SaveData.DailyDungeonReward)value, writer);
            break;
        case 17:
            Write((global::SaveData.DailyChallenge)value, writer);
            break;
        case 19:
            Write((global::SaveData.Goodies)value, writer);
            break;
        case 21:
            Write((global::SaveData.General.InputKey)value, writer);
            break;
        case 30:
            Write((global::SaveData.DailyChallenge.ChallengeType)value, writer);
            break;
        case 31:
            Write((global::SaveData.DailyChallenge.RewardType)value, writer);
            break;
        case 34:
            Write((global::AchievementID)value, writer);
            break;
        case 35:
            Write((global::GoodieSlot)value, writer);
            break;
        case 36:
            Write((global::SaveData.DungeonEvent)value, writer);
            break;
        case 37:
            Write((global::SaveData.Cell)value, writer);
            break;
        // Vector3 and the KeyValuePair keys below go to struct writers defined elsewhere in this
        // partial class. Unboxing here copies the value.
        case 6:
            Write((global::UnityEngine.Vector3)value, writer);
            break;
        case 12:
            Write((global::System.Collections.Generic.KeyValuePair<string, int>)value, writer);
            break;
        case 16:
            Write((global::System.Collections.Generic.KeyValuePair<int, string>)value, writer);
            break;
        case 18:
            Write((global::System.Collections.Generic.KeyValuePair<string, string>)value, writer);
            break;
        case 29:
            Write((global::System.Collections.Generic.KeyValuePair<global::AchievementID, int>)value, writer);
            break;
        case 32:
            Write((global::System.Collections.Generic.KeyValuePair<global::GoodieSlot, string>)value, writer);
            break;
        }
    }

    /// <summary>
    /// Mirrors Serialize key for key and returns the read object boxed. An unrecognized key yields
    /// null instead of throwing. Reference types are cast directly, so a null value passes through
    /// and the typed Read creates the instance. Keys whose value is unboxed go through the helper
    /// methods below, because unboxing a null object would throw.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        switch (key)
        {
        // Keys 22, 23, 25, 27 and 28 use helpers rather than direct casts, so a null value is
        // replaced by default before the typed Read runs.
        case 0:
            return Read((global::SaveData.Campaign)value, source);
        case 22:
            return ReadOldDLCState(value, source);
        case 23:
            return ReadIosOldState(value, source);
        case 25:
            return ReadQuestState(value, source);
        case 27:
            return ReadSecretEncounterState(value, source);
        case 28:
            return ReadSubEncounterState(value, source);
        case 1:
            return Read((global::SaveData.General)value, source);
        case 2:
            return Read((global::SaveData.SaveFile)value, source);
        case 3:
            return Read((global::SaveData.ItemJson)value, source);
        case 4:
            return Read((global::SaveData.AccountData)value, source);
        case 5:
            return Read((global::SaveData.Config)value, source);
        case 20:
            return Read((global::SaveData.ParadoxAccount)value, source);
        case 24:
            return Read((global::SaveData.JsonItem)value, source);
        case 7:
            return Read((global::SaveData.Item)value, source);
        case 8:
            return Read((global::SaveData.Character)value, source);
        case 9:
            return Read((global::SaveData.Quest)value, source);
        case 10:
            return Read((global::SaveData.Dungeon)value, source);
        case 26:
            return Read((global::SaveData.DungeonFloor)value, source);
        case 11:
            return Read((global::SaveData.SecretEncounter)value, source);
        case 33:
            return Read((global::SaveData.DungeonRoom)value, source);
        case 13:
            return Read((global::SaveData.MonsterEntry)value, source);
        case 14:
            return Read((global::SaveData.Achievements)value, source);
        case 15:
            return Read((global::SaveData.DailyDungeonReward)value, source);
        case 17:
            return Read((global::SaveData.DailyChallenge)value, source);
        case 19:
            return Read((global::SaveData.Goodies)value, source);
        case 21:
            return Read((global::SaveData.General.InputKey)value, source);
        case 30:
            return ReadChallengeType(value, source);
        case 31:
            return ReadRewardType(value, source);
        // Enum keys also route through helpers. The helpers hand the enum Read a default of 0 when
        // no value was supplied.
        case 34:
            return ReadAchievementID(value, source);
        case 35:
            return ReadGoodieSlot(value, source);
        case 36:
            return Read((global::SaveData.DungeonEvent)value, source);
        case 37:
            return Read((global::SaveData.Cell)value, source);
        // Vector3 and the KeyValuePair variants are value types, so each one needs the
        // null-to-default substitution done by its helper.
        case 6:
            return ReadVector3(value, source);
        case 12:
            return ReadStringIntPair(value, source);
        case 16:
            return ReadIntStringPair(value, source);
        case 18:
            return ReadStringStringPair(value, source);
        case 29:
            return ReadAchievementIntPair(value, source);
        case 32:
            return ReadGoodieSlotStringPair(value, source);
        default:
            return null;
        }
    }

    /// <summary>
    /// When value is null, reading starts from a zero vector. Otherwise the boxed vector is unboxed
    /// and read onward, and the result is boxed again for the object-typed caller.
    /// </summary>
    internal static object ReadVector3(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((global::UnityEngine.Vector3)value, source);
        }
        return Read(default(global::UnityEngine.Vector3), source);
    }

    /// <summary>
    /// Starts from default(KeyValuePair&lt;string, int&gt;), a null key and 0, when no existing
    /// pair is supplied. The pair's fields are filled in by the typed Read.
    /// </summary>
    internal static object ReadStringIntPair(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((global::System.Collections.Generic.KeyValuePair<string, int>)value, source);
        }
        return Read(default(global::System.Collections.Generic.KeyValuePair<string, int>), source);
    }

    /// <summary>
    /// Same null-to-default wrapping for KeyValuePair&lt;int, string&gt;, whose default has key 0
    /// and value null.
    /// </summary>
    internal static object ReadIntStringPair(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((global::System.Collections.Generic.KeyValuePair<int, string>)value, source);
        }
        return Read(default(global::System.Collections.Generic.KeyValuePair<int, string>), source);
    }

    internal static object ReadStringStringPair(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((global::System.Collections.Generic.KeyValuePair<string, string>)value, source);
        }
        return Read(default(global::System.Collections.Generic.KeyValuePair<string, string>), source);
    }

    /// <summary>
    /// Converts the object-typed value for key 22 into the form the typed Read expects, using
    /// default(OldDLCState) when value is null.
    /// </summary>
    internal static object ReadOldDLCState(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((OldDLCState)value, source);
        }
        return Read(default(OldDLCState), source);
    }

    internal static object ReadIosOldState(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((IosOldState)value, source);
        }
        return Read(default(IosOldState), source);
    }

    internal static object ReadQuestState(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((QuestState)value, source);
        }
        return Read(default(QuestState), source);
    }

    /// <summary>
    /// Same wrapping for key 27. Both branches call the same typed Read and differ only in the
    /// starting value.
    /// </summary>
    internal static object ReadSecretEncounterState(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((SecretEncounterState)value, source);
        }
        return Read(default(SecretEncounterState), source);
    }

    internal static object ReadSubEncounterState(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((SubEncounterState)value, source);
        }
        return Read(default(SubEncounterState), source);
    }

    /// <summary>
    /// Wraps key 29. The default pair starts with AchievementID 0 and count 0 before the typed Read
    /// applies the stored fields.
    /// </summary>
    internal static object ReadAchievementIntPair(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((global::System.Collections.Generic.KeyValuePair<global::AchievementID, int>)value, source);
        }
        return Read(default(global::System.Collections.Generic.KeyValuePair<global::AchievementID, int>), source);
    }

    /// <summary>
    /// Wraps key 30. The typed Read is handed either the unboxed enum or its default of 0.
    /// </summary>
    internal static object ReadChallengeType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((global::SaveData.DailyChallenge.ChallengeType)value, source);
        }
        return Read(default(global::SaveData.DailyChallenge.ChallengeType), source);
    }

    internal static object ReadRewardType(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((global::SaveData.DailyChallenge.RewardType)value, source);
        }
        return Read(default(global::SaveData.DailyChallenge.RewardType), source);
    }

    /// <summary>
    /// Wraps key 32. The default pair holds GoodieSlot 0 and a null string.
    /// </summary>
    internal static object ReadGoodieSlotStringPair(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((global::System.Collections.Generic.KeyValuePair<global::GoodieSlot, string>)value, source);
        }
        return Read(default(global::System.Collections.Generic.KeyValuePair<global::GoodieSlot, string>), source);
    }

    /// <summary>
    /// Feeds the AchievementID reader above. The value passed in matters only as the fallback
    /// return after the enum exception, so null and default behave the same for valid data.
    /// </summary>
    internal static object ReadAchievementID(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((global::AchievementID)value, source);
        }
        return Read(default(global::AchievementID), source);
    }

    /// <summary>
    /// Feeds the GoodieSlot reader with the unboxed value or 0. Out-of-range stored values still
    /// throw inside that reader, and the result comes back boxed.
    /// </summary>
    internal static object ReadGoodieSlot(object value, global::ProtoBuf.ProtoReader source)
    {
        if (value != null)
        {
            return Read((global::GoodieSlot)value, source);
        }
        return Read(default(global::GoodieSlot), source);
    }
}
