using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using SaveData;
using UnityEngine;

public sealed partial class SaveDataSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Lookup from type to the key that picks its serializer. Campaign, General and SaveFile all
	/// map to 2, whose SaveFile writer and reader pick the subtype by its field (1 General, 2
	/// Campaign) and also carry the base fields. The capacity of 38 equals
	/// the entry count, so filling the table never resizes it.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>(38)
	{
		{ typeof(global::SaveData.Campaign), 2 },
		{ typeof(global::SaveData.General), 2 },
		{ typeof(global::SaveData.SaveFile), 2 },
		{ typeof(global::SaveData.ItemJson), 3 },
		{ typeof(global::SaveData.AccountData), 4 },
		{ typeof(global::SaveData.Config), 5 },
		{ typeof(global::UnityEngine.Vector3), 6 },
		{ typeof(global::SaveData.Item), 7 },
		{ typeof(global::SaveData.Character), 8 },
		{ typeof(global::SaveData.Quest), 9 },
		{ typeof(global::SaveData.Dungeon), 10 },
		{ typeof(global::SaveData.SecretEncounter), 11 },
		{ typeof(global::System.Collections.Generic.KeyValuePair<global::System.String, int>), 12 },
		{ typeof(global::SaveData.MonsterEntry), 13 },
		{ typeof(global::SaveData.Achievements), 14 },
		{ typeof(global::SaveData.DailyDungeonReward), 15 },
		{ typeof(global::System.Collections.Generic.KeyValuePair<int, global::System.String>), 16 },
		{ typeof(global::SaveData.DailyChallenge), 17 },
		{ typeof(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String>), 18 },
		{ typeof(global::SaveData.Goodies), 19 },
		{ typeof(global::SaveData.ParadoxAccount), 20 },
		{ typeof(global::SaveData.General.InputKey), 21 },
		{ typeof(global::OldDLCState), 22 },
		{ typeof(global::IosOldState), 23 },
		{ typeof(global::SaveData.JsonItem), 24 },
		{ typeof(global::QuestState), 25 },
		{ typeof(global::SaveData.DungeonFloor), 26 },
		{ typeof(global::SecretEncounterState), 27 },
		{ typeof(global::SubEncounterState), 28 },
		{ typeof(global::System.Collections.Generic.KeyValuePair<AchievementID, int>), 29 },
		{ typeof(global::SaveData.DailyChallenge.ChallengeType), 30 },
		{ typeof(global::SaveData.DailyChallenge.RewardType), 31 },
		{ typeof(global::System.Collections.Generic.KeyValuePair<GoodieSlot, global::System.String>), 32 },
		{ typeof(global::SaveData.DungeonRoom), 33 },
		{ typeof(global::AchievementID), 34 },
		{ typeof(global::GoodieSlot), 35 },
		{ typeof(global::SaveData.DungeonEvent), 36 },
		{ typeof(global::SaveData.Cell), 37 },
	};
	private static void Write(global::SaveData.Campaign value, ProtoWriter writer)
	{
		// Only the exact Campaign type is accepted. A subclass would have fields this method never
		// writes, so it throws instead of silently dropping them.
		if (value.GetType() != typeof(global::SaveData.Campaign))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SaveData.Campaign), value.GetType());
		// Zero is skipped to save space, so a missing field 1 must be read back as 0. The same
		// rule applies to fields 12, 25 and 27.
		int num4 = value.SlotNumber;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		global::System.DateTime dateTime7 = value.LastSaved;
		// LastSaved is the only scalar written unconditionally, even at its default value, so
		// field 2 is present in every Campaign.
		ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
		global::ProtoBuf.BclHelpers.WriteDateTime(dateTime7, writer);
		global::System.Collections.Generic.List<global::SaveData.Item> list10 = value.Inventory;
		// A null list and an empty list both produce no bytes, so after a round trip the two
		// cannot be told apart. This holds for every list and dictionary below.
		if (list10 != null)
		{
			global::System.Collections.Generic.List<global::SaveData.Item>.Enumerator enumerator11 = list10.GetEnumerator();
			try
			{
				while (enumerator11.MoveNext())
				{
					global::SaveData.Item val12 = enumerator11.Current;
					// Each element gets its own field-3 header instead of one packed block. The
					// reader appends the elements in the order they were written.
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					// StartSubItem reserves a length prefix that EndSubItem fills in. Every Start
					// must be matched by an End with its own token before the next sibling field
					// is written. Otherwise the lengths of this and every enclosing message become
					// invalid.
					SubItemToken val13 = ProtoWriter.StartSubItem(val12, writer);
					Write(val12, writer);
					ProtoWriter.EndSubItem(val13, writer);
				}
			}
			finally
			{
				enumerator11.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::SaveData.Item> list14 = value.Stash;
		if (list14 != null)
		{
			global::System.Collections.Generic.List<global::SaveData.Item>.Enumerator enumerator11 = list14.GetEnumerator();
			try
			{
				while (enumerator11.MoveNext())
				{
					global::SaveData.Item val14 = enumerator11.Current;
					// Stash shares the Item layout with Inventory but uses field 4, so the reader
					// keeps the two collections apart by field number only.
					ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
					SubItemToken val15 = ProtoWriter.StartSubItem(val14, writer);
					Write(val14, writer);
					ProtoWriter.EndSubItem(val15, writer);
				}
			}
			finally
			{
				enumerator11.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::SaveData.Character> list16 = value.TableCharacters;
		if (list16 != null)
		{
			global::System.Collections.Generic.List<global::SaveData.Character>.Enumerator enumerator17 = list16.GetEnumerator();
			try
			{
				while (enumerator17.MoveNext())
				{
					global::SaveData.Character val18 = enumerator17.Current;
					// Table characters use field 5 and tavern characters field 15, both with the
					// Character layout. Swapping the numbers would move heroes between the party
					// and the tavern on load.
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					SubItemToken val19 = ProtoWriter.StartSubItem(val18, writer);
					Write(val18, writer);
					ProtoWriter.EndSubItem(val19, writer);
				}
			}
			finally
			{
				enumerator17.Dispose();
			}
		}
		bool flag22 = value.IntroShown;
		// False booleans are omitted, so a missing field reads back as false. The same rule
		// applies to fields 7, 16, 23, 26 and 29.
		if (flag22)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag22, writer);
		}
		bool flag23 = value.TutorialShown;
		if (flag23)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag23, writer);
		}
		string text24 = value.Place;
		// A null string is skipped, but an empty string is written with a zero length, so the two
		// stay distinct after a round trip.
		if (text24 != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(text24, writer);
		}
		Quest quest25 = value.CurrentQuest;
		// A null nested object writes nothing, and the reader leaves the member unset. The same
		// rule applies to fields 13, 14, 28 and 32.
		if (quest25 != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			SubItemToken val26 = ProtoWriter.StartSubItem(quest25, writer);
			Write(quest25, writer);
			ProtoWriter.EndSubItem(val26, writer);
		}
		global::System.Collections.Generic.List<global::System.String> list27 = value.CompletedQuests;
		if (list27 != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator28 = list27.GetEnumerator();
			try
			{
				while (enumerator28.MoveNext())
				{
					global::System.String val29 = enumerator28.Current;
					// Strings in a list repeat the field-10 header once per entry, and entry order
					// is preserved.
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					ProtoWriter.WriteString(val29, writer);
				}
			}
			finally
			{
				enumerator28.Dispose();
			}
		}
		// The property names are spelled as they stand. Only field numbers 11 and 12 go into the
		// data, so renaming the properties does not affect saved files.
		string text30 = value.CampaingName;
		if (text30 != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(text30, writer);
		}
		int num31 = value.CampaingDuration;
		if (num31 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num31, writer);
		}
		Dungeon dungeon32 = value.CurrentDungeon;
		if (dungeon32 != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			SubItemToken val33 = ProtoWriter.StartSubItem(dungeon32, writer);
			Write(dungeon32, writer);
			ProtoWriter.EndSubItem(val33, writer);
		}
		SecretEncounter secretEncounter34 = value.CurrentSecretEncounter;
		if (secretEncounter34 != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
			SubItemToken val35 = ProtoWriter.StartSubItem(secretEncounter34, writer);
			Write(secretEncounter34, writer);
			ProtoWriter.EndSubItem(val35, writer);
		}
		global::System.Collections.Generic.List<global::SaveData.Character> list36 = value.TavernCharacters;
		if (list36 != null)
		{
			global::System.Collections.Generic.List<global::SaveData.Character>.Enumerator enumerator37 = list36.GetEnumerator();
			try
			{
				while (enumerator37.MoveNext())
				{
					global::SaveData.Character val38 = enumerator37.Current;
					ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
					SubItemToken val39 = ProtoWriter.StartSubItem(val38, writer);
					Write(val38, writer);
					ProtoWriter.EndSubItem(val39, writer);
				}
			}
			finally
			{
				enumerator37.Dispose();
			}
		}
		bool flag40 = value.InitialQuestCompleted;
		if (flag40)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag40, writer);
		}
		// Dictionary entries go out in the dictionary's enumeration order, which is not guaranteed
		// to match insertion order. Readers must not depend on entry order. Keys are unique in the
		// source, so each key appears at most once per field.
		global::System.Collections.Generic.Dictionary<global::System.String, int> dictionary41 = value.PlacesVisited;
		if (dictionary41 != null)
		{
			global::System.Collections.Generic.Dictionary<global::System.String, int> obj42 = dictionary41;
			global::System.Collections.Generic.Dictionary<global::System.String, int>.Enumerator enumerator43 = obj42.GetEnumerator();
			try
			{
				while (enumerator43.MoveNext())
				{
					global::System.Collections.Generic.KeyValuePair<global::System.String, int> val44 = enumerator43.Current;
					// Places visited and clues found share the string-to-int pair layout. Only the
					// field numbers 17 and 18 separate them on read.
					ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
					// A KeyValuePair is a struct, so no object is passed for reference tracking.
					// The pair is still framed as a length-prefixed sub-message holding its key
					// and value.
					SubItemToken val45 = ProtoWriter.StartSubItem(null, writer);
					Write(val44, writer);
					ProtoWriter.EndSubItem(val45, writer);
				}
			}
			finally
			{
				enumerator43.Dispose();
			}
		}
		global::System.Collections.Generic.Dictionary<global::System.String, int> dictionary46 = value.CluesFound;
		if (dictionary46 != null)
		{
			global::System.Collections.Generic.Dictionary<global::System.String, int> obj42 = dictionary46;
			global::System.Collections.Generic.Dictionary<global::System.String, int>.Enumerator enumerator47 = obj42.GetEnumerator();
			try
			{
				while (enumerator47.MoveNext())
				{
					global::System.Collections.Generic.KeyValuePair<global::System.String, int> val48 = enumerator47.Current;
					ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
					SubItemToken val49 = ProtoWriter.StartSubItem(null, writer);
					Write(val48, writer);
					ProtoWriter.EndSubItem(val49, writer);
				}
			}
			finally
			{
				enumerator47.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::System.String> list50 = value.SecretsFound;
		if (list50 != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator51 = list50.GetEnumerator();
			try
			{
				while (enumerator51.MoveNext())
				{
					global::System.String val52 = enumerator51.Current;
					ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
					ProtoWriter.WriteString(val52, writer);
				}
			}
			finally
			{
				enumerator51.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::System.String> list53 = value.UnlockedRecipes;
		if (list53 != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator54 = list53.GetEnumerator();
			try
			{
				while (enumerator54.MoveNext())
				{
					global::System.String val55 = enumerator54.Current;
					ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
					ProtoWriter.WriteString(val55, writer);
				}
			}
			finally
			{
				enumerator54.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::System.String> list56 = value.SecretEncountersCompleted;
		if (list56 != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator57 = list56.GetEnumerator();
			try
			{
				while (enumerator57.MoveNext())
				{
					global::System.String val58 = enumerator57.Current;
					ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
					ProtoWriter.WriteString(val58, writer);
				}
			}
			finally
			{
				enumerator57.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::System.String> list59 = value.MagazineContentProvisioned;
		if (list59 != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator60 = list59.GetEnumerator();
			try
			{
				while (enumerator60.MoveNext())
				{
					global::System.String val61 = enumerator60.Current;
					ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
					ProtoWriter.WriteString(val61, writer);
				}
			}
			finally
			{
				enumerator60.Dispose();
			}
		}
		bool flag62 = value.NewGamePlusAvailable;
		if (flag62)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag62, writer);
		}
		global::System.Collections.Generic.List<global::SaveData.MonsterEntry> list63 = value.MonsterManualEntries;
		if (list63 != null)
		{
			global::System.Collections.Generic.List<global::SaveData.MonsterEntry> obj64 = list63;
			List<MonsterEntry>.Enumerator enumerator65 = obj64.GetEnumerator();
			try
			{
				while (enumerator65.MoveNext())
				{
					global::SaveData.MonsterEntry val66 = enumerator65.Current;
					ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
					SubItemToken val67 = ProtoWriter.StartSubItem(val66, writer);
					Write(val66, writer);
					ProtoWriter.EndSubItem(val67, writer);
				}
			}
			finally
			{
				enumerator65.Dispose();
			}
		}
		// NewGamePlus is an int at field 25, separate from the NewGamePlusAvailable flag at field
		// 23. Both must be kept to restore a save.
		int num68 = value.NewGamePlus;
		if (num68 != 0)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num68, writer);
		}
		bool flag69 = value.IsMasterEnabled;
		if (flag69)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag69, writer);
		}
		int num70 = value.NumPartyChanges;
		if (num70 != 0)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num70, writer);
		}
		SaveData.Achievements achievements71 = value.Achievements;
		if (achievements71 != null)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
			SubItemToken val72 = ProtoWriter.StartSubItem(achievements71, writer);
			Write(achievements71, writer);
			ProtoWriter.EndSubItem(val72, writer);
		}
		bool flag73 = value.PinkTroglodytes;
		if (flag73)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(flag73, writer);
		}
		string text74 = value.playthrough_id;
		if (text74 != null)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
			ProtoWriter.WriteString(text74, writer);
		}
		string text75 = value.LastFunnelStage;
		if (text75 != null)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
			ProtoWriter.WriteString(text75, writer);
		}
		DailyDungeonReward dailyDungeonReward76 = value.DungeonReward;
		if (dailyDungeonReward76 != null)
		{
			ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
			SubItemToken val77 = ProtoWriter.StartSubItem(dailyDungeonReward76, writer);
			Write(dailyDungeonReward76, writer);
			ProtoWriter.EndSubItem(val77, writer);
		}
		// Field 33 is the highest number written here. Fields go out in ascending number order,
		// and any new member needs an unused number so that older saves still load.
		global::System.Collections.Generic.List<global::System.String> list78 = value.ItemBundles;
		if (list78 != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator79 = list78.GetEnumerator();
			try
			{
				while (enumerator79.MoveNext())
				{
					global::System.String val80 = enumerator79.Current;
					ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
					ProtoWriter.WriteString(val80, writer);
				}
			}
			finally
			{
				enumerator79.Dispose();
			}
		}
	}
}
