/*
 * Converts a SaveData.General record into protobuf wire format by hand. It sends fields 1 through
 * 34, in ascending order, through the ProtoWriter it is given. Numbers, flags, enums and single
 * strings or nested records are written only when they differ from zero, false or null, so a
 * reader falls back to defaults for missing fields. The three DateTime fields are written every
 * time. Lists and dictionaries become repeated fields with one header per element, and nested
 * records sit between StartSubItem and EndSubItem around calls to the other Write overloads of
 * this partial class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class SaveDataSerializer : global::ProtoBuf.Meta.TypeModel
{
	private static void Write(SaveData.General general, ProtoWriter writer)
	{
		// Only an exact SaveData.General is accepted, and a derived instance throws, since the
		// code below writes only General's own fields.
		if (general.GetType() != typeof(SaveData.General))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.General), general.GetType());
		}
		DateTime lastPlayedTime = general.LastPlayedTime;
		// BclHelpers writes a DateTime as a nested length-delimited message, hence
		// WireType.String; there is no default check, so even DateTime.MinValue is emitted.
		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
		BclHelpers.WriteDateTime(lastPlayedTime, writer);
		if (general.SaveGameNames != null)
		{
			Dictionary<int, string> saveGameNames = general.SaveGameNames;
			// Each dictionary entry becomes its own field-2 record holding a key/value
			// sub-message, so a dictionary of three names yields three field-2 records, in
			// whatever order the dictionary enumerates them.
			using (Dictionary<int, string>.Enumerator enumerator = saveGameNames.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, string> current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// The pair is a struct, so null is passed in place of an instance; the token
					// must go back to EndSubItem, which closes the length-delimited block.
					SubItemToken saveGameNameToken = ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(saveGameNameToken, writer);
				}
			}
		}
		int lastPlayedSaveGameIndex = general.LastPlayedSaveGameIndex;
		// Zero is skipped, so an index of 0 and an absent field read back the same way.
		if (lastPlayedSaveGameIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(lastPlayedSaveGameIndex, writer);
		}
		int gold = general.Gold;
		if (gold != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gold, writer);
		}
		// A null list and an empty list both produce no field-5 output, so a reader cannot tell
		// them apart; each string gets its own header and is not packed.
		if (general.AllTimeCompletedQuests != null)
		{
			List<string> allTimeCompletedQuests = general.AllTimeCompletedQuests;
			using (List<string>.Enumerator enumerator = allTimeCompletedQuests.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			}
		}
		if (general.LanguagePreference != null)
		{
			string languagePreference = general.LanguagePreference;
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(languagePreference, writer);
		}
		if (general.MagazineContentUnlocked != null)
		{
			List<string> magazineContentUnlocked = general.MagazineContentUnlocked;
			using (List<string>.Enumerator enumerator = magazineContentUnlocked.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			}
		}
		if (general.ActiveDailyChallenges != null)
		{
			List<SaveData.DailyChallenge> activeDailyChallenges = general.ActiveDailyChallenges;
			using (List<SaveData.DailyChallenge>.Enumerator enumerator = activeDailyChallenges.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					SaveData.DailyChallenge current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
					// Unlike the dictionary pairs, the challenge object itself is passed to
					// StartSubItem, and the DailyChallenge overload of Write produces the body
					// between the two calls.
					SubItemToken challengeToken = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(challengeToken, writer);
				}
			}
		}
		DateTime lastDailyChallengeCheck = general.LastDailyChallengeCheck;
		// Fields 9 and 10 are written unconditionally, like field 1.
		ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
		BclHelpers.WriteDateTime(lastDailyChallengeCheck, writer);
		DateTime firstDailyChallengeCheck = general.FirstDailyChallengeCheck;
		ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
		BclHelpers.WriteDateTime(firstDailyChallengeCheck, writer);
		float musicVolume = general.MusicVolume;
		// Because -0f == 0f, negative zero is skipped too, while NaN compares unequal to zero and
		// is written.
		if (musicVolume != 0f)
		{
			// A float travels as four fixed bytes, which is why the header says Fixed32 and not
			// Variant.
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(musicVolume, writer);
		}
		float soundVolume = general.SoundVolume;
		if (soundVolume != 0f)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(soundVolume, writer);
		}
		bool hasShownTutorial = general.HasShownTutorial;
		// Booleans follow the default rule: only true is written, as a varint, and false is left
		// out.
		if (hasShownTutorial)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(hasShownTutorial, writer);
		}
		if (general.UnibillStorage != null)
		{
			Dictionary<string, string> unibillStorage = general.UnibillStorage;
			using (Dictionary<string, string>.Enumerator enumerator = unibillStorage.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<string, string> current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
					// Field 14 reuses the pair-as-sub-message layout of field 2, but through the
					// string/string overload of Write.
					SubItemToken storageToken = ProtoWriter.StartSubItem(null, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(storageToken, writer);
				}
			}
		}
		if (general.Achievements != null)
		{
			SaveData.Achievements achievements = general.Achievements;
			// Fields 15 to 17 each hold at most one nested message, written only when the
			// reference is not null.
			ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
			SubItemToken achievementsToken = ProtoWriter.StartSubItem(achievements, writer);
			Write(achievements, writer);
			ProtoWriter.EndSubItem(achievementsToken, writer);
		}
		if (general.Goodies != null)
		{
			SaveData.Goodies goodies = general.Goodies;
			ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
			SubItemToken goodiesToken = ProtoWriter.StartSubItem(goodies, writer);
			Write(goodies, writer);
			ProtoWriter.EndSubItem(goodiesToken, writer);
		}
		if (general.ParadoxAccount != null)
		{
			SaveData.ParadoxAccount paradoxAccount = general.ParadoxAccount;
			ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
			SubItemToken accountToken = ProtoWriter.StartSubItem(paradoxAccount, writer);
			Write(paradoxAccount, writer);
			ProtoWriter.EndSubItem(accountToken, writer);
		}
		if (general.CloudSaveHash != null)
		{
			string cloudSaveHash = general.CloudSaveHash;
			ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
			ProtoWriter.WriteString(cloudSaveHash, writer);
		}
		int lifeTimePlayed = general.LifeTimePlayed;
		if (lifeTimePlayed != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteInt32(lifeTimePlayed, writer);
		}
		bool socialPlatformOptIn = general.SocialPlatformOptIn;
		if (socialPlatformOptIn)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(socialPlatformOptIn, writer);
		}
		bool firstBoot = general.FirstBoot;
		if (firstBoot)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(firstBoot, writer);
		}
		bool useEveryPlay = general.UseEveryPlay;
		if (useEveryPlay)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(useEveryPlay, writer);
		}
		bool useImmersionMode = general.UseImmersionMode;
		if (useImmersionMode)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(useImmersionMode, writer);
		}
		if (general.Hotkeys != null)
		{
			List<SaveData.General.InputKey> hotkeys = general.Hotkeys;
			using (List<SaveData.General.InputKey>.Enumerator enumerator = hotkeys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					SaveData.General.InputKey current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
					// Each hotkey is a separate field-24 sub-message, so list order is the order a
					// reader will see.
					SubItemToken hotkeyToken = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(hotkeyToken, writer);
				}
			}
		}
		bool showHotkeys = general.ShowHotkeys;
		if (showHotkeys)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(showHotkeys, writer);
		}
		float toolTipDelay = general.ToolTipDelay;
		if (toolTipDelay != 0f)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(toolTipDelay, writer);
		}
		bool isNewAccount = general.IsNewAccount;
		if (isNewAccount)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isNewAccount, writer);
		}
		bool isAccountReset = general.IsAccountReset;
		if (isAccountReset)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isAccountReset, writer);
		}
		bool boughtGame = general.BoughtGame;
		if (boughtGame)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(boughtGame, writer);
		}
		bool fTUEFunnelCompleted = general.FTUEFunnelCompleted;
		if (fTUEFunnelCompleted)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(fTUEFunnelCompleted, writer);
		}
		OldDLCState hasOldDLC = general.HasOldDLC;
		// The check is against the enum's zero value, so whichever member has underlying value 0
		// is left out entirely; any other value gets the header before the switch picks the wire
		// number.
		if (hasOldDLC != 0)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
			// The number written comes from this explicit mapping, not from casting the enum, so
			// Installed goes out as 1 and Enabled as 2 whatever values the enum declares; anything
			// outside the three named members ends in ThrowEnumException.
			switch (hasOldDLC)
			{
			case OldDLCState.NotPurchased:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case OldDLCState.Installed:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case OldDLCState.Enabled:
				ProtoWriter.WriteInt32(2, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, hasOldDLC);
				break;
			}
		}
		IosOldState hasOldIosPurchase = general.HasOldIosPurchase;
		if (hasOldIosPurchase != 0)
		{
			ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
			// The mapping follows the same scheme as field 31. NotPurchased maps to wire 0, Installed
			// to wire 1 and Enabled to wire 2, so a reader must use this mapping and not the enum's
			// own numbers.
			switch (hasOldIosPurchase)
			{
			case IosOldState.NotPurchased:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case IosOldState.Installed:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case IosOldState.Enabled:
				ProtoWriter.WriteInt32(2, writer);
				break;
			default:
				ProtoWriter.ThrowEnumException(writer, hasOldIosPurchase);
				break;
			}
		}
		if (general.RewardedItems != null)
		{
			List<SaveData.Item> rewardedItems = general.RewardedItems;
			using (List<SaveData.Item>.Enumerator enumerator = rewardedItems.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					SaveData.Item current = enumerator.Current;
					// Rewarded items use the same per-element sub-message pattern as fields 8 and
					// 24, with the Item overload of Write filling each body.
					ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
					SubItemToken rewardedItemToken = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(rewardedItemToken, writer);
				}
			}
		}
		if (general.ItemBundles != null)
		{
			List<string> itemBundles = general.ItemBundles;
			using (List<string>.Enumerator enumerator = itemBundles.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					// Like fields 5 and 7, each bundle string is a separate field-34 entry, and
					// null or empty strings are still written because only the list reference is
					// checked.
					ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
					ProtoWriter.WriteString(current, writer);
				}
			}
		}
	}
}
