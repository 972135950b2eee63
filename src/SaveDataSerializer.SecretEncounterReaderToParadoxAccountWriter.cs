public sealed partial class SaveDataSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills a SecretEncounter from the reader's current message, one field at a time, until
	/// ReadFieldHeader returns 0 at the end of the message. A null obj is created on the first
	/// field seen, or at the end if the message is empty, so the caller always gets an instance
	/// back. A non-null obj is updated in place, and fields absent from the stream keep their
	/// current values.
	/// </summary>
	static SaveData.SecretEncounter Read(SaveData.SecretEncounter obj, ProtoBuf.ProtoReader reader)
	{
		// These locals hold the decoded enum values. They are declared outside the loop so each
		// case can assign them before copying them into obj.
		SecretEncounterState secretEncounterState = default(SecretEncounterState);
		SubEncounterState subEncounterState = default(SubEncounterState);
		int num;
		// Field numbers are dispatched one at a time: 1 is Name, 2 State, 3 SubEncounterIndex, 4
		// SubEncounterState and 5 InitialChatOver; any other number is skipped.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			string text;
			switch (num)
			{
			case 1:
				// Each case creates and registers the instance lazily, so NoteObject always sees
				// the object before any of its members are set.
				if (obj == null)
				{
					SaveData.SecretEncounter secretEncounter = new SaveData.SecretEncounter();
					ProtoBuf.ProtoReader.NoteObject(secretEncounter, reader);
					obj = secretEncounter;
				}
				text = reader.ReadString();
				// A null string from the reader leaves the existing Name untouched rather than
				// clearing it.
				if (text != null)
				{
					obj.Name = text;
				}
				break;
			case 2:
			{
				if (obj == null)
				{
					SaveData.SecretEncounter secretEncounter2 = new SaveData.SecretEncounter();
					ProtoBuf.ProtoReader.NoteObject(secretEncounter2, reader);
					obj = secretEncounter2;
				}
				// Wire values 0 to 5 map to Locked, InProgress, Completed, CompletedExtra,
				// Unlocked and Expired in that order; for example, a stored 4 becomes Unlocked.
				// Any other number goes to ThrowEnumException, so a save with an out-of-range
				// state fails the read instead of producing an undefined enum value.
				int num2 = reader.ReadInt32();
				if (num2 != 0)
				{
					if (num2 != 1)
					{
						if (num2 != 2)
						{
							if (num2 != 3)
							{
								if (num2 != 4)
								{
									if (num2 != 5)
									{
										reader.ThrowEnumException(typeof(SecretEncounterState), num2);
									}
									else
									{
										secretEncounterState = SecretEncounterState.Expired;
									}
								}
								else
								{
									secretEncounterState = SecretEncounterState.Unlocked;
								}
							}
							else
							{
								secretEncounterState = SecretEncounterState.CompletedExtra;
							}
						}
						else
						{
							secretEncounterState = SecretEncounterState.Completed;
						}
					}
					else
					{
						secretEncounterState = SecretEncounterState.InProgress;
					}
				}
				else
				{
					secretEncounterState = SecretEncounterState.Locked;
				}
				obj.State = secretEncounterState;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					SaveData.SecretEncounter secretEncounter3 = new SaveData.SecretEncounter();
					ProtoBuf.ProtoReader.NoteObject(secretEncounter3, reader);
					obj = secretEncounter3;
				}
				// The index is copied as read, with no range check.
				int num3 = reader.ReadInt32();
				obj.SubEncounterIndex = num3;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					SaveData.SecretEncounter secretEncounter4 = new SaveData.SecretEncounter();
					ProtoBuf.ProtoReader.NoteObject(secretEncounter4, reader);
					obj = secretEncounter4;
				}
				// This follows the same ladder as field 2 but with five values: 0 Locked through 4
				// Unlocked. There is no mapping for 5 here, so a stored 5 throws.
				int num4 = reader.ReadInt32();
				if (num4 != 0)
				{
					if (num4 != 1)
					{
						if (num4 != 2)
						{
							if (num4 != 3)
							{
								if (num4 != 4)
								{
									reader.ThrowEnumException(typeof(SubEncounterState), num4);
								}
								else
								{
									subEncounterState = SubEncounterState.Unlocked;
								}
							}
							else
							{
								subEncounterState = SubEncounterState.CompletedExtra;
							}
						}
						else
						{
							subEncounterState = SubEncounterState.Completed;
						}
					}
					else
					{
						subEncounterState = SubEncounterState.InProgress;
					}
				}
				else
				{
					subEncounterState = SubEncounterState.Locked;
				}
				obj.SubEncounterState = subEncounterState;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					SaveData.SecretEncounter secretEncounter5 = new SaveData.SecretEncounter();
					ProtoBuf.ProtoReader.NoteObject(secretEncounter5, reader);
					obj = secretEncounter5;
				}
				bool flag = reader.ReadBoolean();
				obj.InitialChatOver = flag;
				break;
			}
			default:
				if (obj == null)
				{
					SaveData.SecretEncounter secretEncounter6 = new SaveData.SecretEncounter();
					ProtoBuf.ProtoReader.NoteObject(secretEncounter6, reader);
					obj = secretEncounter6;
				}
				// Unknown field numbers are consumed and discarded so the loop stays aligned on
				// the next header. This lets the reader accept messages that carry extra fields.
				reader.SkipField();
				break;
			}
		}
		// This is reached when the message had no fields at all; the caller still receives a
		// fresh, registered instance with constructor defaults.
		if (obj == null)
		{
			SaveData.SecretEncounter secretEncounter7 = new SaveData.SecretEncounter();
			ProtoBuf.ProtoReader.NoteObject(secretEncounter7, reader);
			obj = secretEncounter7;
		}
		return obj;
	}

	/// <summary>
	/// Writes a string-to-int pair as a two-field message, with the key as field 1 and the value as
	/// field 2; the caller wraps it in a sub-item. A null key is omitted, but the value is written
	/// even when it is 0, so ("a", 0) produces both fields.
	/// </summary>
	static void Write(System.Collections.Generic.KeyValuePair<string, int> obj, ProtoBuf.ProtoWriter writer)
	{
		string key = obj.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		int value = obj.Value;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(value, writer);
	}

	/// <summary>
	/// Pairs are immutable, so the key and value are collected into locals that start from obj's
	/// own values, and a new pair is built once the message ends. A field missing from the stream
	/// keeps the starting value, which for a default pair is a null key or 0.
	/// </summary>
	static System.Collections.Generic.KeyValuePair<string, int> Read(System.Collections.Generic.KeyValuePair<string, int> obj, ProtoBuf.ProtoReader reader)
	{
		string text = obj.Key;
		int value = obj.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					text = text2;
				}
				break;
			}
			case 2:
			{
				int num2 = reader.ReadInt32();
				value = num2;
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		obj = new System.Collections.Generic.KeyValuePair<string, int>(text, value);
		return obj;
	}

	/// <summary>
	/// Writes the five MonsterEntry members as fields 1 to 5. The exact-type check rejects any
	/// subclass, because only this type's layout is handled here.
	/// </summary>
	static void Write(SaveData.MonsterEntry obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SaveData.MonsterEntry))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.MonsterEntry), obj.GetType());
		}
		string name = obj.Name;
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		// Zero counts are not written. Reading such an entry back leaves whatever value the object
		// already holds for that member, so a 0 is restored only if that is the existing value.
		int killCount = obj.KillCount;
		if (killCount != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(killCount, writer);
		}
		int rumourCount = obj.RumourCount;
		if (rumourCount != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rumourCount, writer);
		}
		string rumourTranslationKey = obj.RumourTranslationKey;
		if (rumourTranslationKey != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(rumourTranslationKey, writer);
		}
		int experience = obj.Experience;
		if (experience != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(experience, writer);
		}
	}

	/// <summary>
	/// Mirrors the writer: fields 1 to 5 are Name, KillCount, RumourCount, RumourTranslationKey and
	/// Experience. It uses the same lazy creation and skip-unknown handling as the other readers.
	/// </summary>
	static SaveData.MonsterEntry Read(SaveData.MonsterEntry obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			string text;
			switch (num)
			{
			case 1:
				if (obj == null)
				{
					SaveData.MonsterEntry monsterEntry = new SaveData.MonsterEntry();
					ProtoBuf.ProtoReader.NoteObject(monsterEntry, reader);
					obj = monsterEntry;
				}
				text = reader.ReadString();
				if (text != null)
				{
					obj.Name = text;
				}
				break;
			case 2:
			{
				if (obj == null)
				{
					SaveData.MonsterEntry monsterEntry2 = new SaveData.MonsterEntry();
					ProtoBuf.ProtoReader.NoteObject(monsterEntry2, reader);
					obj = monsterEntry2;
				}
				int killCount = reader.ReadInt32();
				obj.KillCount = killCount;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					SaveData.MonsterEntry monsterEntry3 = new SaveData.MonsterEntry();
					ProtoBuf.ProtoReader.NoteObject(monsterEntry3, reader);
					obj = monsterEntry3;
				}
				int rumourCount = reader.ReadInt32();
				obj.RumourCount = rumourCount;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					SaveData.MonsterEntry monsterEntry4 = new SaveData.MonsterEntry();
					ProtoBuf.ProtoReader.NoteObject(monsterEntry4, reader);
					obj = monsterEntry4;
				}
				text = reader.ReadString();
				// As with Name, a null read keeps the current key.
				if (text != null)
				{
					obj.RumourTranslationKey = text;
				}
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					SaveData.MonsterEntry monsterEntry5 = new SaveData.MonsterEntry();
					ProtoBuf.ProtoReader.NoteObject(monsterEntry5, reader);
					obj = monsterEntry5;
				}
				int experience = reader.ReadInt32();
				obj.Experience = experience;
				break;
			}
			default:
				if (obj == null)
				{
					SaveData.MonsterEntry monsterEntry6 = new SaveData.MonsterEntry();
					ProtoBuf.ProtoReader.NoteObject(monsterEntry6, reader);
					obj = monsterEntry6;
				}
				reader.SkipField();
				break;
			}
		}
		if (obj == null)
		{
			SaveData.MonsterEntry monsterEntry7 = new SaveData.MonsterEntry();
			ProtoBuf.ProtoReader.NoteObject(monsterEntry7, reader);
			obj = monsterEntry7;
		}
		return obj;
	}

	/// <summary>
	/// Each Progress entry is written as its own field-1 record, a length-delimited sub-item whose
	/// body comes from the pair overload for AchievementID keys. StartSubItem is given null, so no
	/// object is tied to the sub-item. A null dictionary writes nothing, and entries go out in the
	/// dictionary's enumeration order.
	/// </summary>
	static void Write(SaveData.Achievements obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SaveData.Achievements))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.Achievements), obj.GetType());
		}
		System.Collections.Generic.Dictionary<AchievementID, int> progress = obj.Progress;
		if (progress != null)
		{
			using (System.Collections.Generic.Dictionary<AchievementID, int>.Enumerator enumerator = progress.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<AchievementID, int> keyValuePair = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(keyValuePair, writer);
					ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
				}
			}
		}
	}

	/// <summary>
	/// Reads repeated field-1 pair records into Progress; all other fields are skipped.
	/// </summary>
	static SaveData.Achievements Read(SaveData.Achievements obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					SaveData.Achievements achievements = new SaveData.Achievements();
					ProtoBuf.ProtoReader.NoteObject(achievements, reader);
					obj = achievements;
				}
				reader.SkipField();
			}
			else
			{
				if (obj == null)
				{
					SaveData.Achievements achievements2 = new SaveData.Achievements();
					ProtoBuf.ProtoReader.NoteObject(achievements2, reader);
					obj = achievements2;
				}
				// dictionary2 remembers the instance that was already on obj. When Progress
				// already exists it is filled in place and not reassigned; only a newly created
				// dictionary is stored back, which the check after the loop decides.
				System.Collections.Generic.Dictionary<AchievementID, int> dictionary = obj.Progress;
				System.Collections.Generic.Dictionary<AchievementID, int> dictionary2 = dictionary;
				if (dictionary == null)
				{
					dictionary = new System.Collections.Generic.Dictionary<AchievementID, int>();
				}
				// The loop reads one pair per record and keeps going while the next header carries
				// the same field number, so consecutive entries are taken in one pass.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each pair is read starting from a default value and then added through the
					// ICollection Add. On a Dictionary that Add throws if the key is already
					// present, for example when the stream holds the same AchievementID twice or
					// Progress already had that key.
					System.Collections.Generic.KeyValuePair<AchievementID, int> keyValuePair = Read(default(System.Collections.Generic.KeyValuePair<AchievementID, int>), reader);
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
					((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<AchievementID, int>>)dictionary).Add(keyValuePair);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// If dictionary2 is the same instance as dictionary, the original was mutated and
				// needs no assignment, so it is nulled to skip the setter. Otherwise the new
				// dictionary is assigned.
				dictionary2 = ((dictionary2 == dictionary) ? null : dictionary);
				if (dictionary2 != null)
				{
					obj.Progress = dictionary2;
				}
			}
		}
		if (obj == null)
		{
			SaveData.Achievements achievements3 = new SaveData.Achievements();
			ProtoBuf.ProtoReader.NoteObject(achievements3, reader);
			obj = achievements3;
		}
		return obj;
	}

	/// <summary>
	/// itemName is written only when non-null, but timeRandomed is always written as field 2. It is
	/// a nested message produced by BclHelpers, which is why its wire type is String
	/// (length-delimited) rather than a fixed-width value.
	/// </summary>
	static void Write(SaveData.DailyDungeonReward obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SaveData.DailyDungeonReward))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.DailyDungeonReward), obj.GetType());
		}
		string itemName = obj.itemName;
		if (itemName != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(itemName, writer);
		}
		System.DateTime timeRandomed = obj.timeRandomed;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
		ProtoBuf.BclHelpers.WriteDateTime(timeRandomed, writer);
	}

	/// <summary>
	/// Field 1 sets itemName, and field 2 decodes the nested DateTime back through BclHelpers. A
	/// message without field 2 leaves timeRandomed at whatever value the object already has.
	/// </summary>
	static SaveData.DailyDungeonReward Read(SaveData.DailyDungeonReward obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						SaveData.DailyDungeonReward dailyDungeonReward = new SaveData.DailyDungeonReward();
						ProtoBuf.ProtoReader.NoteObject(dailyDungeonReward, reader);
						obj = dailyDungeonReward;
					}
					reader.SkipField();
				}
				else
				{
					if (obj == null)
					{
						SaveData.DailyDungeonReward dailyDungeonReward2 = new SaveData.DailyDungeonReward();
						ProtoBuf.ProtoReader.NoteObject(dailyDungeonReward2, reader);
						obj = dailyDungeonReward2;
					}
					System.DateTime dateTime = ProtoBuf.BclHelpers.ReadDateTime(reader);
					obj.timeRandomed = dateTime;
				}
			}
			else
			{
				if (obj == null)
				{
					SaveData.DailyDungeonReward dailyDungeonReward3 = new SaveData.DailyDungeonReward();
					ProtoBuf.ProtoReader.NoteObject(dailyDungeonReward3, reader);
					obj = dailyDungeonReward3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.itemName = text;
				}
			}
		}
		if (obj == null)
		{
			SaveData.DailyDungeonReward dailyDungeonReward4 = new SaveData.DailyDungeonReward();
			ProtoBuf.ProtoReader.NoteObject(dailyDungeonReward4, reader);
			obj = dailyDungeonReward4;
		}
		return obj;
	}

	/// <summary>
	/// Writes an int-to-string pair: the key is always written as field 1, and the value only when
	/// it is non-null.
	/// </summary>
	static void Write(System.Collections.Generic.KeyValuePair<int, string> obj, ProtoBuf.ProtoWriter writer)
	{
		int key = obj.Key;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(key, writer);
		string value = obj.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value, writer);
		}
	}

	/// <summary>
	/// Uses the same rebuild approach as the other pair readers: the locals start from obj and a
	/// new pair is made at the end, so a missing value field leaves the incoming value, which is
	/// null for a default pair.
	/// </summary>
	static System.Collections.Generic.KeyValuePair<int, string> Read(System.Collections.Generic.KeyValuePair<int, string> obj, ProtoBuf.ProtoReader reader)
	{
		int key = obj.Key;
		string text = obj.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				int num2 = reader.ReadInt32();
				key = num2;
				break;
			}
			case 2:
			{
				string text2 = reader.ReadString();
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
		obj = new System.Collections.Generic.KeyValuePair<int, string>(key, text);
		return obj;
	}

	/// <summary>
	/// Writes DailyChallenge fields 1 to 7. Integers are omitted when zero and rewardItem when
	/// null. The two enums are omitted when they hold Kill or Bonus, so an absent field 6 or 7
	/// leaves the reader's object with its existing value.
	/// </summary>
	static void Write(SaveData.DailyChallenge obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SaveData.DailyChallenge))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.DailyChallenge), obj.GetType());
		}
		int id = obj.id;
		if (id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		int totalRequired = obj.totalRequired;
		if (totalRequired != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(totalRequired, writer);
		}
		int completedSoFar = obj.completedSoFar;
		if (completedSoFar != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(completedSoFar, writer);
		}
		int rewardBonus = obj.rewardBonus;
		if (rewardBonus != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rewardBonus, writer);
		}
		string rewardItem = obj.rewardItem;
		if (rewardItem != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(rewardItem, writer);
		}
		SaveData.DailyChallenge.ChallengeType type = obj.type;
		// The enum is mapped to an explicit wire number rather than cast: Kill is 0, SuperKill 1,
		// UndeadKill 2, UndeadSuperKill 3, SkillKill 4, Clear 5 and KillWithoutBeingHit 6; for
		// example, Clear writes 5. A member not in this list goes to ThrowEnumException, so a new
		// enum member must be mapped here and in the reader before it can be saved.
		if (type != SaveData.DailyChallenge.ChallengeType.Kill)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			SaveData.DailyChallenge.ChallengeType challengeType = type;
			if (challengeType != SaveData.DailyChallenge.ChallengeType.Kill)
			{
				if (challengeType != SaveData.DailyChallenge.ChallengeType.SuperKill)
				{
					if (challengeType != SaveData.DailyChallenge.ChallengeType.UndeadKill)
					{
						if (challengeType != SaveData.DailyChallenge.ChallengeType.UndeadSuperKill)
						{
							if (challengeType != SaveData.DailyChallenge.ChallengeType.SkillKill)
							{
								if (challengeType != SaveData.DailyChallenge.ChallengeType.Clear)
								{
									if (challengeType != SaveData.DailyChallenge.ChallengeType.KillWithoutBeingHit)
									{
										ProtoBuf.ProtoWriter.ThrowEnumException(writer, challengeType);
									}
									else
									{
										ProtoBuf.ProtoWriter.WriteInt32(6, writer);
									}
								}
								else
								{
									ProtoBuf.ProtoWriter.WriteInt32(5, writer);
								}
							}
							else
							{
								ProtoBuf.ProtoWriter.WriteInt32(4, writer);
							}
						}
						else
						{
							ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						}
					}
					else
					{
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
		}
		SaveData.DailyChallenge.RewardType rewardType = obj.rewardType;
		// RewardType is mapped the same way: Bonus is 0, RandomItem 1 and SpecificItem 2, and
		// anything else is rejected through ThrowEnumException.
		if (rewardType != SaveData.DailyChallenge.RewardType.Bonus)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			SaveData.DailyChallenge.RewardType rewardType2 = rewardType;
			if (rewardType2 != SaveData.DailyChallenge.RewardType.Bonus)
			{
				if (rewardType2 != SaveData.DailyChallenge.RewardType.RandomItem)
				{
					if (rewardType2 != SaveData.DailyChallenge.RewardType.SpecificItem)
					{
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, rewardType2);
					}
					else
					{
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			}
		}
	}

	/// <summary>
	/// Reverses the writer's numbering. Fields 1 to 5 copy the integers and the reward item string
	/// directly. Fields 6 and 7 go through explicit ladders, so only the wire numbers the writer
	/// produces are accepted.
	/// </summary>
	static SaveData.DailyChallenge Read(SaveData.DailyChallenge obj, ProtoBuf.ProtoReader reader)
	{
		SaveData.DailyChallenge.ChallengeType challengeType = default(SaveData.DailyChallenge.ChallengeType);
		SaveData.DailyChallenge.RewardType rewardType = default(SaveData.DailyChallenge.RewardType);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					SaveData.DailyChallenge dailyChallenge = new SaveData.DailyChallenge();
					ProtoBuf.ProtoReader.NoteObject(dailyChallenge, reader);
					obj = dailyChallenge;
				}
				int num2 = reader.ReadInt32();
				obj.id = num2;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					SaveData.DailyChallenge dailyChallenge2 = new SaveData.DailyChallenge();
					ProtoBuf.ProtoReader.NoteObject(dailyChallenge2, reader);
					obj = dailyChallenge2;
				}
				int num3 = reader.ReadInt32();
				obj.totalRequired = num3;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					SaveData.DailyChallenge dailyChallenge3 = new SaveData.DailyChallenge();
					ProtoBuf.ProtoReader.NoteObject(dailyChallenge3, reader);
					obj = dailyChallenge3;
				}
				int num4 = reader.ReadInt32();
				obj.completedSoFar = num4;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					SaveData.DailyChallenge dailyChallenge4 = new SaveData.DailyChallenge();
					ProtoBuf.ProtoReader.NoteObject(dailyChallenge4, reader);
					obj = dailyChallenge4;
				}
				int num5 = reader.ReadInt32();
				obj.rewardBonus = num5;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					SaveData.DailyChallenge dailyChallenge5 = new SaveData.DailyChallenge();
					ProtoBuf.ProtoReader.NoteObject(dailyChallenge5, reader);
					obj = dailyChallenge5;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.rewardItem = text;
				}
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					SaveData.DailyChallenge dailyChallenge6 = new SaveData.DailyChallenge();
					ProtoBuf.ProtoReader.NoteObject(dailyChallenge6, reader);
					obj = dailyChallenge6;
				}
				// Wire numbers 0 to 6 map back to Kill through KillWithoutBeingHit, so 4 becomes
				// SkillKill. A stored 7 or a negative number throws.
				int num6 = reader.ReadInt32();
				if (num6 != 0)
				{
					if (num6 != 1)
					{
						if (num6 != 2)
						{
							if (num6 != 3)
							{
								if (num6 != 4)
								{
									if (num6 != 5)
									{
										if (num6 != 6)
										{
											reader.ThrowEnumException(typeof(SaveData.DailyChallenge.ChallengeType), num6);
										}
										else
										{
											challengeType = SaveData.DailyChallenge.ChallengeType.KillWithoutBeingHit;
										}
									}
									else
									{
										challengeType = SaveData.DailyChallenge.ChallengeType.Clear;
									}
								}
								else
								{
									challengeType = SaveData.DailyChallenge.ChallengeType.SkillKill;
								}
							}
							else
							{
								challengeType = SaveData.DailyChallenge.ChallengeType.UndeadSuperKill;
							}
						}
						else
						{
							challengeType = SaveData.DailyChallenge.ChallengeType.UndeadKill;
						}
					}
					else
					{
						challengeType = SaveData.DailyChallenge.ChallengeType.SuperKill;
					}
				}
				else
				{
					challengeType = SaveData.DailyChallenge.ChallengeType.Kill;
				}
				obj.type = challengeType;
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					SaveData.DailyChallenge dailyChallenge7 = new SaveData.DailyChallenge();
					ProtoBuf.ProtoReader.NoteObject(dailyChallenge7, reader);
					obj = dailyChallenge7;
				}
				// 0 is Bonus, 1 RandomItem and 2 SpecificItem; any other value throws rather than
				// being cast.
				int num7 = reader.ReadInt32();
				if (num7 != 0)
				{
					if (num7 != 1)
					{
						if (num7 != 2)
						{
							reader.ThrowEnumException(typeof(SaveData.DailyChallenge.RewardType), num7);
						}
						else
						{
							rewardType = SaveData.DailyChallenge.RewardType.SpecificItem;
						}
					}
					else
					{
						rewardType = SaveData.DailyChallenge.RewardType.RandomItem;
					}
				}
				else
				{
					rewardType = SaveData.DailyChallenge.RewardType.Bonus;
				}
				obj.rewardType = rewardType;
				break;
			}
			default:
				if (obj == null)
				{
					SaveData.DailyChallenge dailyChallenge8 = new SaveData.DailyChallenge();
					ProtoBuf.ProtoReader.NoteObject(dailyChallenge8, reader);
					obj = dailyChallenge8;
				}
				reader.SkipField();
				break;
			}
		}
		// An empty message still yields a new, registered DailyChallenge with its constructor
		// defaults.
		if (obj == null)
		{
			SaveData.DailyChallenge dailyChallenge9 = new SaveData.DailyChallenge();
			ProtoBuf.ProtoReader.NoteObject(dailyChallenge9, reader);
			obj = dailyChallenge9;
		}
		return obj;
	}

	/// <summary>
	/// Writes a string-to-string pair, omitting either side when it is null; a pair with both sides
	/// null produces an empty sub-message.
	/// </summary>
	static void Write(System.Collections.Generic.KeyValuePair<string, string> obj, ProtoBuf.ProtoWriter writer)
	{
		string key = obj.Key;
		if (key != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(key, writer);
		}
		string value = obj.Value;
		if (value != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value, writer);
		}
	}

	/// <summary>
	/// Missing fields keep the values from obj, so reading an empty sub-message into a default pair
	/// yields a null key and a null value.
	/// </summary>
	static System.Collections.Generic.KeyValuePair<string, string> Read(System.Collections.Generic.KeyValuePair<string, string> obj, ProtoBuf.ProtoReader reader)
	{
		string text = obj.Key;
		string text2 = obj.Value;
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					text = text3;
				}
				break;
			}
			case 2:
			{
				string text4 = reader.ReadString();
				if (text4 != null)
				{
					text2 = text4;
				}
				break;
			}
			default:
				reader.SkipField();
				break;
			}
		}
		obj = new System.Collections.Generic.KeyValuePair<string, string>(text, text2);
		return obj;
	}

	/// <summary>
	/// Unlocked goodies are written as repeated field-1 strings, one header per entry. Active
	/// goodies are written as repeated field-2 pair sub-items whose body comes from the GoodieSlot
	/// pair overload. Either collection may be null and is then skipped.
	/// </summary>
	static void Write(SaveData.Goodies obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SaveData.Goodies))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.Goodies), obj.GetType());
		}
		System.Collections.Generic.List<string> unlockedGoodies = obj.UnlockedGoodies;
		if (unlockedGoodies != null)
		{
			using (System.Collections.Generic.List<string>.Enumerator enumerator = unlockedGoodies.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string text = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(text, writer);
				}
			}
		}
		System.Collections.Generic.Dictionary<GoodieSlot, string> activeGoodies = obj.ActiveGoodies;
		if (activeGoodies != null)
		{
			using (System.Collections.Generic.Dictionary<GoodieSlot, string>.Enumerator enumerator = activeGoodies.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					System.Collections.Generic.KeyValuePair<GoodieSlot, string> keyValuePair = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(keyValuePair, writer);
					ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
				}
			}
		}
	}

	/// <summary>
	/// Reads field 1 into UnlockedGoodies and field 2 into ActiveGoodies, skipping any other field.
	/// </summary>
	static SaveData.Goodies Read(SaveData.Goodies obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						SaveData.Goodies goodies = new SaveData.Goodies();
						ProtoBuf.ProtoReader.NoteObject(goodies, reader);
						obj = goodies;
					}
					reader.SkipField();
				}
				else
				{
					if (obj == null)
					{
						SaveData.Goodies goodies2 = new SaveData.Goodies();
						ProtoBuf.ProtoReader.NoteObject(goodies2, reader);
						obj = goodies2;
					}
					// As with Progress, an existing dictionary is filled in place and only a new
					// one is assigned. An entry whose slot is already present makes the
					// ICollection Add throw.
					System.Collections.Generic.Dictionary<GoodieSlot, string> dictionary = obj.ActiveGoodies;
					System.Collections.Generic.Dictionary<GoodieSlot, string> dictionary2 = dictionary;
					if (dictionary == null)
					{
						dictionary = new System.Collections.Generic.Dictionary<GoodieSlot, string>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						System.Collections.Generic.KeyValuePair<GoodieSlot, string> keyValuePair = Read(default(System.Collections.Generic.KeyValuePair<GoodieSlot, string>), reader);
						ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
						((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<GoodieSlot, string>>)dictionary).Add(keyValuePair);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					dictionary2 = ((dictionary2 == dictionary) ? null : dictionary);
					if (dictionary2 != null)
					{
						obj.ActiveGoodies = dictionary2;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					SaveData.Goodies goodies3 = new SaveData.Goodies();
					ProtoBuf.ProtoReader.NoteObject(goodies3, reader);
					obj = goodies3;
				}
				System.Collections.Generic.List<string> list = obj.UnlockedGoodies;
				System.Collections.Generic.List<string> list2 = list;
				if (list == null)
				{
					list = new System.Collections.Generic.List<string>();
				}
				// Each repeated header carries one string. The strings are appended to any list
				// already on obj, so reading "a","b" into a list that already holds "a" gives
				// three entries.
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					list.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
				// Only a freshly created list is assigned back, because an existing list was
				// already changed in place.
				list2 = ((list2 == list) ? null : list);
				if (list2 != null)
				{
					obj.UnlockedGoodies = list2;
				}
			}
		}
		if (obj == null)
		{
			SaveData.Goodies goodies4 = new SaveData.Goodies();
			ProtoBuf.ProtoReader.NoteObject(goodies4, reader);
			obj = goodies4;
		}
		return obj;
	}

	/// <summary>
	/// Writes the account's fields 1 to 6. The four strings are written only when non-null and the
	/// two flags only when true, so a false flag is absent from the output.
	/// </summary>
	static void Write(SaveData.ParadoxAccount obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(SaveData.ParadoxAccount))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.ParadoxAccount), obj.GetType());
		}
		string id = obj.Id;
		if (id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		string email = obj.Email;
		if (email != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(email, writer);
		}
		string passwordHash = obj.PasswordHash;
		if (passwordHash != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(passwordHash, writer);
		}
		string token = obj.Token;
		if (token != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(token, writer);
		}
		bool optOut = obj.OptOut;
		if (optOut)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(optOut, writer);
		}
		bool accountSet = obj.AccountSet;
		if (accountSet)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(accountSet, writer);
		}
	}
}
