public sealed partial class SaveDataSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a Campaign from the current protobuf message in source, one field at a time. When
    /// instance is passed in, the fields are merged into it; otherwise a new Campaign is created.
    /// The caller must use the returned object, because it is a different object from the argument
    /// whenever the argument is null.
    /// </summary>
    private static global::SaveData.Campaign Read(global::SaveData.Campaign instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, and that ends the loop.
        // Fields may arrive in any order, and one field number may appear more than once, so each
        // branch handles one occurrence of one number and then continues with the next header.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Holds the number of the repeated field being read, so the inner loops keep taking
            // only entries that carry that same number.
            int _fieldNumber;
            if(field == 1) {
                global::SaveData.Campaign __standardValue;
                // Each branch creates the Campaign lazily on the first field it meets and
                // registers it with NoteObject, so the reader can resolve references to this
                // object. Later branches reuse instance, so one call never creates more than one
                // Campaign.
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                int tmp = default(int);
                // Scalar fields are assigned every time they appear, so if field 1 occurs twice
                // the last value wins.
                tmp = source.ReadInt32();
                __standardValue.SlotNumber = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 2) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                global::System.DateTime tmp = default(global::System.DateTime);
                // BclHelpers.ReadDateTime decodes protobuf-net's own DateTime layout, so the
                // writer for LastSaved must use the matching BclHelpers encoding.
                tmp = global::ProtoBuf.BclHelpers.ReadDateTime(source);
                __standardValue.LastSaved = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 3) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // oldVal keeps the list the Campaign already holds. When that list exists, the
                // items are appended to it in place instead of replacing it.
                global::System.Collections.Generic.List<global::SaveData.Item> __list, oldVal = __list = __standardValue.Inventory;
                // A fresh list is made only when Inventory is null. A Campaign that already
                // carries a list keeps that same list object, together with anything already in
                // it.
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<global::SaveData.Item>(); }
                // FieldNumber is the number of the header just consumed (3 in this branch).
                // TryReadFieldHeader compares each following header against it.
                _fieldNumber = source.FieldNumber;
                // A do-while is used because the header already read belongs to the first element.
                // Each further element is its own field-3 entry, and TryReadFieldHeader consumes
                // the next header only when its number matches. Any other header is left for the
                // outer loop.
                do {
                    global::System.Collections.Generic.List<global::SaveData.Item> tmp = __list;
                    // Each Item is a length-delimited sub-message. StartSubItem and EndSubItem
                    // must pair, so the reader ends up just past this element before the next
                    // header is examined.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the Item reader build a new object for every element
                    // rather than merging successive elements into one shared Item.
                    global::SaveData.Item tmpItem = Read((global::SaveData.Item)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmp.Add(tmpItem);
                } while(source.TryReadFieldHeader(_fieldNumber));
                // If the items went into the existing list, nothing needs to be stored; only a
                // newly created list is assigned. Example: Inventory is null and entries arrive as
                // 3,3,4,3. The first two create and assign a list of two, field 4 is handled
                // elsewhere, and the last 3 finds that list as oldVal and appends a third item.
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.Inventory = __list;
                }
                instance = __standardValue;
                continue;
            } else if(field == 4) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // Stash follows the same append-or-create rule as Inventory, reading Item
                // sub-messages from field-4 entries.
                global::System.Collections.Generic.List<global::SaveData.Item> __list, oldVal = __list = __standardValue.Stash;
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<global::SaveData.Item>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    global::System.Collections.Generic.List<global::SaveData.Item> tmp = __list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::SaveData.Item tmpItem = Read((global::SaveData.Item)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmp.Add(tmpItem);
                } while(source.TryReadFieldHeader(_fieldNumber));
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.Stash = __list;
                }
                instance = __standardValue;
                continue;
            } else if(field == 5) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // TableCharacters collects Character sub-messages from field 5, each read into a
                // fresh Character.
                global::System.Collections.Generic.List<global::SaveData.Character> __list, oldVal = __list = __standardValue.TableCharacters;
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<global::SaveData.Character>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    global::System.Collections.Generic.List<global::SaveData.Character> tmp = __list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::SaveData.Character tmpItem = Read((global::SaveData.Character)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmp.Add(tmpItem);
                } while(source.TryReadFieldHeader(_fieldNumber));
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.TableCharacters = __list;
                }
                instance = __standardValue;
                continue;
            } else if(field == 6) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                bool tmp = default(bool);
                // ReadBoolean reads the varint payload of field 6; as with the other scalars, a
                // repeated field overwrites the earlier value.
                tmp = source.ReadBoolean();
                __standardValue.IntroShown = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 7) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                bool tmp = default(bool);
                tmp = source.ReadBoolean();
                __standardValue.TutorialShown = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 8) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // When ReadString yields null, Place is left as it was instead of being cleared.
                string tmp = source.ReadString();
                if(tmp != null) {
                    __standardValue.Place = tmp;
                }
                instance = __standardValue;
                continue;
            } else if(field == 9) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // Nested objects are merged rather than replaced. The Quest already on the
                // Campaign is passed to the Quest reader, so a second field 9 updates that same
                // Quest. When CurrentQuest is null, the reader is given null and returns the Quest
                // it builds.
                global::SaveData.Quest tmp = __standardValue.CurrentQuest;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::SaveData.Quest __key = Read(tmp, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                tmp = __key;
                // The property is overwritten only with a non-null result; a null result leaves
                // CurrentQuest unchanged.
                if(tmp != null) {
                    __standardValue.CurrentQuest = tmp;
                }
                instance = __standardValue;
                continue;
            } else if(field == 10) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // String lists need no sub-item token. Each string is itself the length-delimited
                // payload of one field-10 entry, read directly with ReadString.
                global::System.Collections.Generic.List<string> __list, oldVal = __list = __standardValue.CompletedQuests;
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<string>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    // Every repeated field-10 entry adds one string, so duplicate quest names in
                    // the stream become duplicate list entries.
                    __list.Add(source.ReadString());
                } while(source.TryReadFieldHeader(_fieldNumber));
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.CompletedQuests = __list;
                }
                instance = __standardValue;
                continue;
            } else if(field == 11) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                string tmp = source.ReadString();
                if(tmp != null) {
                    // Same null-keeps-old rule as Place, applied to field 11.
                    __standardValue.CampaingName = tmp;
                }
                instance = __standardValue;
                continue;
            } else if(field == 12) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                int tmp = default(int);
                tmp = source.ReadInt32();
                // Field 12 is a plain Int32, overwritten on each occurrence.
                __standardValue.CampaingDuration = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 13) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // CurrentDungeon is merged into its existing value the same way CurrentQuest is.
                global::SaveData.Dungeon tmp = __standardValue.CurrentDungeon;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::SaveData.Dungeon __key = Read(tmp, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                tmp = __key;
                if(tmp != null) {
                    __standardValue.CurrentDungeon = tmp;
                }
                instance = __standardValue;
                continue;
            } else if(field == 14) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // CurrentSecretEncounter from field 14 uses the same merge-into-existing rule.
                global::SaveData.SecretEncounter tmp = __standardValue.CurrentSecretEncounter;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::SaveData.SecretEncounter __key = Read(tmp, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                tmp = __key;
                if(tmp != null) {
                    __standardValue.CurrentSecretEncounter = tmp;
                }
                instance = __standardValue;
                continue;
            } else if(field == 15) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // TavernCharacters is a separate list from TableCharacters but is filled by the
                // same append-or-create loop, here for field 15.
                global::System.Collections.Generic.List<global::SaveData.Character> __list, oldVal = __list = __standardValue.TavernCharacters;
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<global::SaveData.Character>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    global::System.Collections.Generic.List<global::SaveData.Character> tmp = __list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::SaveData.Character tmpItem = Read((global::SaveData.Character)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmp.Add(tmpItem);
                } while(source.TryReadFieldHeader(_fieldNumber));
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.TavernCharacters = __list;
                }
                instance = __standardValue;
                continue;
            } else if(field == 16) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                bool tmp = default(bool);
                tmp = source.ReadBoolean();
                __standardValue.InitialQuestCompleted = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 17) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // Dictionaries travel as repeated field-17 entries, each a sub-message holding one
                // key and one value, decoded by the KeyValuePair reader.
                global::System.Collections.Generic.Dictionary<string, int> __dictionary, oldVal = __dictionary = __standardValue.PlacesVisited;
                if(oldVal == null) { __dictionary = new global::System.Collections.Generic.Dictionary<string, int>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    global::System.Collections.Generic.Dictionary<string, int> tmp = __dictionary;
                    // The default pair (null key, value 0) is only the starting value handed to
                    // the pair reader; the pair it returns is what gets added.
                    global::System.Collections.Generic.KeyValuePair<string, int> tmpItem = default(global::System.Collections.Generic.KeyValuePair<string, int>);
                    global::System.Collections.Generic.KeyValuePair<string, int> __localTmpItem = tmpItem;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::System.Collections.Generic.KeyValuePair<string, int> __readItem = Read(__localTmpItem, source);
                    // After the entry's sub-item is closed, the pair is added through
                    // ICollection<KeyValuePair>.Add, which calls Dictionary.Add. A key that
                    // appears twice in the stream, or that is already in an existing
                    // PlacesVisited, therefore throws ArgumentException instead of overwriting.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, int>>)tmp).Add(__readItem);
                } while(source.TryReadFieldHeader(_fieldNumber));
                // As with the lists, a newly created dictionary is assigned, while an existing one
                // has already been filled in place.
                __dictionary = __dictionary == oldVal ? null : __dictionary;
                if(__dictionary != null) {
                    __standardValue.PlacesVisited = __dictionary;
                }
                instance = __standardValue;
                continue;
            } else if(field == 18) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // CluesFound, from field 18, uses the same entry format and the same duplicate-key
                // behaviour as PlacesVisited.
                global::System.Collections.Generic.Dictionary<string, int> __dictionary, oldVal = __dictionary = __standardValue.CluesFound;
                if(oldVal == null) { __dictionary = new global::System.Collections.Generic.Dictionary<string, int>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    global::System.Collections.Generic.Dictionary<string, int> tmp = __dictionary;
                    global::System.Collections.Generic.KeyValuePair<string, int> tmpItem = default(global::System.Collections.Generic.KeyValuePair<string, int>);
                    global::System.Collections.Generic.KeyValuePair<string, int> __localTmpItem = tmpItem;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::System.Collections.Generic.KeyValuePair<string, int> __readItem = Read(__localTmpItem, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, int>>)tmp).Add(__readItem);
                } while(source.TryReadFieldHeader(_fieldNumber));
                __dictionary = __dictionary == oldVal ? null : __dictionary;
                if(__dictionary != null) {
                    __standardValue.CluesFound = __dictionary;
                }
                instance = __standardValue;
                continue;
            } else if(field == 19) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // SecretsFound appends one string per field-19 entry, reusing an existing list
                // when there is one.
                global::System.Collections.Generic.List<string> __list, oldVal = __list = __standardValue.SecretsFound;
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<string>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    __list.Add(source.ReadString());
                } while(source.TryReadFieldHeader(_fieldNumber));
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.SecretsFound = __list;
                }
                instance = __standardValue;
                continue;
            } else if(field == 20) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // UnlockedRecipes, from field 20, is filled the same way as the other string
                // lists.
                global::System.Collections.Generic.List<string> __list, oldVal = __list = __standardValue.UnlockedRecipes;
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<string>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    __list.Add(source.ReadString());
                } while(source.TryReadFieldHeader(_fieldNumber));
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.UnlockedRecipes = __list;
                }
                instance = __standardValue;
                continue;
            } else if(field == 21) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // SecretEncountersCompleted, from field 21, is another append-or-create string
                // list.
                global::System.Collections.Generic.List<string> __list, oldVal = __list = __standardValue.SecretEncountersCompleted;
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<string>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    __list.Add(source.ReadString());
                } while(source.TryReadFieldHeader(_fieldNumber));
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.SecretEncountersCompleted = __list;
                }
                instance = __standardValue;
                continue;
            } else if(field == 22) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // MagazineContentProvisioned, from field 22, follows the same string-list rule.
                global::System.Collections.Generic.List<string> __list, oldVal = __list = __standardValue.MagazineContentProvisioned;
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<string>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    __list.Add(source.ReadString());
                } while(source.TryReadFieldHeader(_fieldNumber));
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.MagazineContentProvisioned = __list;
                }
                instance = __standardValue;
                continue;
            } else if(field == 23) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                bool tmp = default(bool);
                tmp = source.ReadBoolean();
                // Field 23 is a boolean, so the last occurrence wins.
                __standardValue.NewGamePlusAvailable = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 24) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // MonsterManualEntries reads one fresh MonsterEntry per field-24 entry into the
                // existing or new list.
                global::System.Collections.Generic.List<global::SaveData.MonsterEntry> __list, oldVal = __list = __standardValue.MonsterManualEntries;
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<global::SaveData.MonsterEntry>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    global::System.Collections.Generic.List<global::SaveData.MonsterEntry> tmp = __list;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::SaveData.MonsterEntry tmpItem = Read((global::SaveData.MonsterEntry)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmp.Add(tmpItem);
                } while(source.TryReadFieldHeader(_fieldNumber));
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.MonsterManualEntries = __list;
                }
                instance = __standardValue;
                continue;
            } else if(field == 25) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                int tmp = default(int);
                tmp = source.ReadInt32();
                // NewGamePlus is a plain Int32 from field 25.
                __standardValue.NewGamePlus = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 26) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                bool tmp = default(bool);
                tmp = source.ReadBoolean();
                __standardValue.IsMasterEnabled = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 27) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                int tmp = default(int);
                tmp = source.ReadInt32();
                // NumPartyChanges is a plain Int32 from field 27.
                __standardValue.NumPartyChanges = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 28) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // The Achievements object is merged into its existing value; it is replaced only
                // when it was null before.
                global::SaveData.Achievements tmp = __standardValue.Achievements;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::SaveData.Achievements __key = Read(tmp, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                tmp = __key;
                if(tmp != null) {
                    __standardValue.Achievements = tmp;
                }
                instance = __standardValue;
                continue;
            } else if(field == 29) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                bool tmp = default(bool);
                tmp = source.ReadBoolean();
                __standardValue.PinkTroglodytes = tmp;
                instance = __standardValue;
                continue;
            } else if(field == 30) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                string tmp = source.ReadString();
                if(tmp != null) {
                    // playthrough_id keeps its old value when the read string is null.
                    __standardValue.playthrough_id = tmp;
                }
                instance = __standardValue;
                continue;
            } else if(field == 31) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                string tmp = source.ReadString();
                if(tmp != null) {
                    // LastFunnelStage from field 31 keeps its old value when the read string is
                    // null.
                    __standardValue.LastFunnelStage = tmp;
                }
                instance = __standardValue;
                continue;
            } else if(field == 32) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // DungeonReward from field 32 is merged into the existing object, like the other
                // nested objects.
                global::SaveData.DailyDungeonReward tmp = __standardValue.DungeonReward;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::SaveData.DailyDungeonReward __key = Read(tmp, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                tmp = __key;
                if(tmp != null) {
                    __standardValue.DungeonReward = tmp;
                }
                instance = __standardValue;
                continue;
            } else if(field == 33) {
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                // ItemBundles from field 33 is the last string list and follows the same
                // append-or-create rule.
                global::System.Collections.Generic.List<string> __list, oldVal = __list = __standardValue.ItemBundles;
                if(oldVal == null) { __list = new global::System.Collections.Generic.List<string>(); }
                _fieldNumber = source.FieldNumber;
                do {
                    __list.Add(source.ReadString());
                } while(source.TryReadFieldHeader(_fieldNumber));
                __list = __list == oldVal ? null : __list;
                if(__list != null) {
                    __standardValue.ItemBundles = __list;
                }
                instance = __standardValue;
                continue;
            } else
            {
                // Unknown field numbers are skipped and not stored, but the Campaign is still
                // created. A message made only of unknown fields therefore yields an empty
                // Campaign rather than null.
                global::SaveData.Campaign __standardValue;
                if(instance == null) { __standardValue = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(__standardValue, source); } else { __standardValue = instance; }
                source.SkipField();
                instance = __standardValue;
                continue;
            }
        }
        // An empty message reaches this point with no object when null was passed in, so one is
        // created and registered here; the method never returns null.
        if(instance == null) { instance = new global::SaveData.Campaign(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    
	/// <summary>
	/// Writes a SaveFile hierarchy as protobuf. First comes one subtype section (field 1 for
	/// General, field 2 for Campaign) that holds the derived type's own fields. Then the base
	/// fields 10 and 11 are written at this level. The reader below relies on this order to build
	/// the concrete object before it sets base fields.
	/// </summary>
	private static void Write(global::SaveData.SaveFile instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.SubItemToken token;
		// general is non-null exactly when the following is-check passes, so the cast result is
		// used only inside that branch.
		global::SaveData.General general = instance as global::SaveData.General;
		if((instance is global::SaveData.General))
		{
			// WireType.String marks a length-delimited payload, and here that payload is the
			// nested General message.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			// StartSubItem opens a length-prefixed section that EndSubItem closes with the same
			// token; the two must stay paired for the length to be written correctly.
			token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
			// Resolves to the General overload, which writes only General's own fields inside the
			// section.
			Write(general, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		else
		{
			// The Campaign check runs only after the General check fails, so an object matching
			// both checks is written as General.
			global::SaveData.Campaign campaign = instance as global::SaveData.Campaign;
			if((instance is global::SaveData.Campaign))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
				Write(campaign, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			else
			{
				// An object whose type is exactly SaveFile writes no subtype section. Any other
				// derived type that is neither General nor Campaign is rejected here, so it is
				// never written in a form the reader cannot rebuild.
				if((instance.GetType() != typeof(global::SaveData.SaveFile)))
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SaveData.SaveFile), instance.GetType());
			}
		}
		
		// A null fileName is omitted entirely, and reading such data leaves fileName at whatever
		// the target object already holds.
		if ((instance.fileName != null))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(instance.fileName, dest);
		}
		
		// A value of 0 is not written, so on reading, 0 and absent are the same:
		// CompabilityVersion then keeps the value of the object being filled.
		if((instance.CompabilityVersion != 0))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.CompabilityVersion, dest);
		}
	}

    /// <summary>
    /// Reads a SaveFile whose concrete type is decided by the stream. Field 1 selects General and
    /// field 2 selects Campaign, and each is read as a nested message. Fields 10 and 11 set base
    /// fields on whatever object exists by then.
    /// </summary>
    private static global::SaveData.SaveFile Read(global::SaveData.SaveFile instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			global::ProtoBuf.SubItemToken token;
			if ((num == 1))
			{
				// If the caller supplied an object of another type, a new General is created and
				// registered. ProtoReader.Merge is then given the old object and the new General,
				// and its result replaces instance, so the reading continues on a General.
				if ((instance != null) && (!(instance is global::SaveData.General)))
				{
					global::SaveData.General created = new global::SaveData.General();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = (global::SaveData.SaveFile)global::ProtoBuf.ProtoReader.Merge(source, instance, created);
				}

				// When instance is null the cast gives null, and the General reader creates the
				// object. Its return value becomes instance for the fields that follow.
				global::SaveData.General asGeneral = (global::SaveData.General)instance;
				token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				instance = Read(asGeneral, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
			}
			else if ((num == 2))
			{
				// Same switch as for field 1, but toward Campaign when the current object is some
				// other type.
				if ((instance != null) && (!(instance is global::SaveData.Campaign)))
				{
					global::SaveData.Campaign created = new global::SaveData.Campaign();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = (global::SaveData.SaveFile)global::ProtoBuf.ProtoReader.Merge(source, instance, created);
				}

				// An existing Campaign is passed straight in, so a second field-2 section keeps
				// filling the same Campaign.
				global::SaveData.Campaign asCampaign = (global::SaveData.Campaign)instance;
				token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				instance = Read(asCampaign, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
			}
			else if ((num == 10))
			{
				// Base fields need an object to land on. If field 10 comes before any subtype
				// field and no instance was passed in, the library's cannot-create error is
				// raised; this is why Write emits the subtype section first.
				if ((instance == null))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::SaveData.SaveFile));
					instance = null;
				}

				// A null string leaves fileName unchanged.
				string tmp = source.ReadString();
				if((tmp != null))
				{
					instance.fileName = tmp;
				}
			}
			else if ((num == 11))
			{
				if ((instance == null))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::SaveData.SaveFile));
					instance = null;
				}

				int tmp = default(int);
				tmp = source.ReadInt32();
				// CompabilityVersion is overwritten each time field 11 appears.
				instance.CompabilityVersion = tmp;
			}
			else
			{
				// Unknown fields are skipped without being stored, but they still require an
				// existing object, as fields 10 and 11 do.
				if ((instance == null))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::SaveData.SaveFile));
					instance = null;
				}

				source.SkipField();
			}
		}
		// If the stream held no fields and no instance was passed in, the cannot-create error is
		// raised rather than returning null. If an instance was passed in, it is returned
		// unchanged.
		if ((instance == null))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::SaveData.SaveFile));
			instance = null;
		}

		return instance;
	}
}
