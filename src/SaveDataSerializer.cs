/*
 * Encodes a Campaign save as a protocol-buffer message, one numbered field after another. The
 * static table maps each serializable type to the key that selects its serializer. Write(Campaign)
 * emits fields 1 to 33 in ascending order and skips zero ints, false bools and null strings,
 * objects and lists; only LastSaved is always written. Nested objects and dictionary entries are
 * framed by a StartSubItem/EndSubItem pair around a call to the matching Write overload, so each
 * element becomes its own length-prefixed sub-message. Every list or dictionary element repeats
 * its field header instead of using packed encoding.
 */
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
	/// <summary>
	/// Each property is read into a local once, then tested and written from that local. Omitted
	/// defaults add no bytes, so a fresh Campaign with no lists set encodes to little more than its
	/// LastSaved field.
	/// </summary>
	private static void Write(global::SaveData.Campaign value, ProtoWriter writer)
	{
		// Only the exact Campaign type is accepted: an instance of a derived class is rejected
		// here instead of losing its extra fields silently. value must be non-null, because
		// GetType is called on it before anything else.
		if (value.GetType() != typeof(global::SaveData.Campaign))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SaveData.Campaign), value.GetType());
		int slotNumber = value.SlotNumber;
		// A slot of 0 writes nothing for field 1, while a slot of 3 writes the header and then the
		// varint 3.
		if (slotNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(slotNumber, writer);
		}
		global::System.DateTime lastSaved = value.LastSaved;
		// LastSaved is the one field written with no default check. Even default(DateTime)
		// produces field 2, encoded by BclHelpers as a length-delimited sub-message, not as a
		// plain varint.
		ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
		global::ProtoBuf.BclHelpers.WriteDateTime(lastSaved, writer);
		global::System.Collections.Generic.List<global::SaveData.Item> inventory = value.Inventory;
		// A null list and an empty list both emit no field 3 bytes, so the encoded stream cannot
		// tell the two apart.
		if (inventory != null)
		{
			global::System.Collections.Generic.List<global::SaveData.Item>.Enumerator enumerator = inventory.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::SaveData.Item current = enumerator.Current;
					// The header must come before StartSubItem, because the sub-item's length
					// prefix follows the tag. Each StartSubItem token must be passed to exactly
					// one EndSubItem in nesting order, which completes that element's length.
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					// This resolves to the Item overload, so each element is written as a full
					// nested message between the token calls.
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				// The finally block disposes the struct enumerator even if an element write
				// throws. Changing the list while it is being enumerated makes MoveNext throw.
				enumerator.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::SaveData.Item> stash = value.Stash;
		if (stash != null)
		{
			global::System.Collections.Generic.List<global::SaveData.Item>.Enumerator enumerator = stash.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::SaveData.Item current = enumerator.Current;
					// Stash items use the same element encoding as Inventory. Only field number 4
					// separates the two lists in the stream.
					ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::SaveData.Character> tableCharacters = value.TableCharacters;
		if (tableCharacters != null)
		{
			global::System.Collections.Generic.List<global::SaveData.Character>.Enumerator enumerator = tableCharacters.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::SaveData.Character current = enumerator.Current;
					// Table characters go to field 5. Tavern characters use the same Character
					// encoding under field 15, so the field number alone keeps the two lists
					// apart.
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		bool introShown = value.IntroShown;
		// A false value is skipped, so field 6 appears only when the intro was shown.
		if (introShown)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(introShown, writer);
		}
		bool tutorialShown = value.TutorialShown;
		if (tutorialShown)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(tutorialShown, writer);
		}
		string place = value.Place;
		// A null string is skipped, but an empty string is still written as a zero-length field 8.
		if (place != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(place, writer);
		}
		Quest currentQuest = value.CurrentQuest;
		if (currentQuest != null)
		{
			// The current quest is a single optional sub-message, written only when it is set.
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			SubItemToken currentQuestToken = ProtoWriter.StartSubItem(currentQuest, writer);
			Write(currentQuest, writer);
			ProtoWriter.EndSubItem(currentQuestToken, writer);
		}
		global::System.Collections.Generic.List<global::System.String> completedQuests = value.CompletedQuests;
		if (completedQuests != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator = completedQuests.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::System.String current = enumerator.Current;
					// Each completed quest is its own field-10 entry. Three names produce three
					// separate tag-and-string pairs, in list order.
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		string campaignName = value.CampaingName;
		if (campaignName != null)
		{
			// The campaign name is written under field 11 only when it is non-null.
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(campaignName, writer);
		}
		int campaignDuration = value.CampaingDuration;
		if (campaignDuration != 0)
		{
			// A duration of 0 is omitted. A negative Int32 written as a varint takes ten bytes.
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(campaignDuration, writer);
		}
		Dungeon currentDungeon = value.CurrentDungeon;
		if (currentDungeon != null)
		{
			// The current dungeon and the current secret encounter, written next, follow the same
			// optional sub-message pattern under fields 13 and 14.
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			SubItemToken currentDungeonToken = ProtoWriter.StartSubItem(currentDungeon, writer);
			Write(currentDungeon, writer);
			ProtoWriter.EndSubItem(currentDungeonToken, writer);
		}
		SecretEncounter currentSecretEncounter = value.CurrentSecretEncounter;
		if (currentSecretEncounter != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
			SubItemToken currentSecretEncounterToken = ProtoWriter.StartSubItem(currentSecretEncounter, writer);
			Write(currentSecretEncounter, writer);
			ProtoWriter.EndSubItem(currentSecretEncounterToken, writer);
		}
		global::System.Collections.Generic.List<global::SaveData.Character> tavernCharacters = value.TavernCharacters;
		if (tavernCharacters != null)
		{
			global::System.Collections.Generic.List<global::SaveData.Character>.Enumerator enumerator = tavernCharacters.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::SaveData.Character current = enumerator.Current;
					// Tavern characters reuse the Character encoding under field 15.
					ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		bool initialQuestCompleted = value.InitialQuestCompleted;
		if (initialQuestCompleted)
		{
			// Field 16 appears only when the initial quest has been completed.
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(initialQuestCompleted, writer);
		}
		global::System.Collections.Generic.Dictionary<global::System.String, int> placesVisited = value.PlacesVisited;
		if (placesVisited != null)
		{
			global::System.Collections.Generic.Dictionary<global::System.String, int>.Enumerator enumerator = placesVisited.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					// Each dictionary entry is written as a KeyValuePair sub-message. Entries come
					// out in the dictionary's enumeration order, which is not a guaranteed order.
					global::System.Collections.Generic.KeyValuePair<global::System.String, int> current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
					// Null is passed instead of the entry: unlike the class elements above, a
					// KeyValuePair struct is not handed to StartSubItem.
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		global::System.Collections.Generic.Dictionary<global::System.String, int> cluesFound = value.CluesFound;
		if (cluesFound != null)
		{
			global::System.Collections.Generic.Dictionary<global::System.String, int>.Enumerator enumerator = cluesFound.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::System.Collections.Generic.KeyValuePair<global::System.String, int> current = enumerator.Current;
					// CluesFound has the same key and value types as PlacesVisited, and field 18
					// is what distinguishes the two maps.
					ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::System.String> secretsFound = value.SecretsFound;
		if (secretsFound != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator = secretsFound.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::System.String current = enumerator.Current;
					// SecretsFound, UnlockedRecipes, SecretEncountersCompleted and
					// MagazineContentProvisioned are repeated-string fields 19 to 22, written as
					// one tag per element.
					ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::System.String> unlockedRecipes = value.UnlockedRecipes;
		if (unlockedRecipes != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator = unlockedRecipes.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::System.String current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::System.String> secretEncountersCompleted = value.SecretEncountersCompleted;
		if (secretEncountersCompleted != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator = secretEncountersCompleted.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::System.String current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		global::System.Collections.Generic.List<global::System.String> magazineContentProvisioned = value.MagazineContentProvisioned;
		if (magazineContentProvisioned != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator = magazineContentProvisioned.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::System.String current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		bool newGamePlusAvailable = value.NewGamePlusAvailable;
		if (newGamePlusAvailable)
		{
			// Field 23 is written only when the flag is true.
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(newGamePlusAvailable, writer);
		}
		global::System.Collections.Generic.List<global::SaveData.MonsterEntry> monsterManualEntries = value.MonsterManualEntries;
		if (monsterManualEntries != null)
		{
			List<MonsterEntry>.Enumerator enumerator = monsterManualEntries.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::SaveData.MonsterEntry current = enumerator.Current;
					// Each monster entry is a nested MonsterEntry message under field 24.
					ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		int newGamePlus = value.NewGamePlus;
		if (newGamePlus != 0)
		{
			// Field 25 holds the NewGamePlus count and is skipped when the count is zero.
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
			ProtoWriter.WriteInt32(newGamePlus, writer);
		}
		bool isMasterEnabled = value.IsMasterEnabled;
		if (isMasterEnabled)
		{
			// Field 26 is emitted only for true, and the party-change count that follows is
			// emitted under field 27 only when it is non-zero.
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isMasterEnabled, writer);
		}
		int numPartyChanges = value.NumPartyChanges;
		if (numPartyChanges != 0)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
			ProtoWriter.WriteInt32(numPartyChanges, writer);
		}
		SaveData.Achievements achievements = value.Achievements;
		if (achievements != null)
		{
			// Achievements is one optional nested message under field 28, not a repeated field.
			ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
			SubItemToken achievementsToken = ProtoWriter.StartSubItem(achievements, writer);
			Write(achievements, writer);
			ProtoWriter.EndSubItem(achievementsToken, writer);
		}
		bool pinkTroglodytes = value.PinkTroglodytes;
		if (pinkTroglodytes)
		{
			// Field 29 appears only when the flag is set.
			ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(pinkTroglodytes, writer);
		}
		string playthroughId = value.playthrough_id;
		if (playthroughId != null)
		{
			// The playthrough_id string goes to field 30 and LastFunnelStage to field 31, each
			// only when it is non-null.
			ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
			ProtoWriter.WriteString(playthroughId, writer);
		}
		string lastFunnelStage = value.LastFunnelStage;
		if (lastFunnelStage != null)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
			ProtoWriter.WriteString(lastFunnelStage, writer);
		}
		DailyDungeonReward dungeonReward = value.DungeonReward;
		if (dungeonReward != null)
		{
			// The daily dungeon reward is written as a nested message under field 32 when it is
			// present.
			ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
			SubItemToken dungeonRewardToken = ProtoWriter.StartSubItem(dungeonReward, writer);
			Write(dungeonReward, writer);
			ProtoWriter.EndSubItem(dungeonRewardToken, writer);
		}
		global::System.Collections.Generic.List<global::System.String> itemBundles = value.ItemBundles;
		if (itemBundles != null)
		{
			global::System.Collections.Generic.List<global::System.String>.Enumerator enumerator = itemBundles.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					global::System.String current = enumerator.Current;
					// Item bundles close the message as repeated strings in field 33, the highest
					// field number written here.
					ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
	}
}
