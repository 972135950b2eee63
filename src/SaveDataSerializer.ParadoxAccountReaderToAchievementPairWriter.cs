/*
 * Serializes save-data types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter. Each message reader loops over field headers and dispatches on the
 * field number. It fills the instance it was given, or creates one and registers it with the
 * reader before assigning anything, and skips unknown fields. Each message writer rejects
 * subclasses and writes only fields that differ from their zero, false or null value. Enum
 * routines map each member to a fixed integer and throw for anything else. Nested items, rooms and
 * list entries are framed with StartSubItem and EndSubItem tokens.
 */
using System;
using System.Collections.Generic;
using SaveData;

public sealed partial class SaveDataSerializer : ProtoBuf.Meta.TypeModel {

/// <summary>
/// Merges an account message into the given instance, or into a new one when it is null. Fields 1
/// to 4 are strings (Id, Email, PasswordHash, Token) and fields 5 and 6 are booleans (OptOut,
/// AccountSet). Fields that are not on the wire keep the values the instance already had.
/// </summary>
private static SaveData.ParadoxAccount Read(
SaveData.ParadoxAccount account,
ProtoBuf.ProtoReader reader)
{
int field;
// ReadFieldHeader returns zero or less once the current message or stream is exhausted, so that
// ends the loop. A field number that appears twice is simply assigned again, so the last
// occurrence wins.
while((field = reader.ReadFieldHeader()) > 0) {
string text;
if(field == 1)
{
// The object is created lazily, inside each branch, so that an instance passed in by the caller is
// reused. NoteObject registers the new object with the reader before any of its fields are
// assigned.
if(account == null)
{
SaveData.ParadoxAccount created = new SaveData.ParadoxAccount();
ProtoBuf.ProtoReader.NoteObject(created, reader);
account = created;
}
text = reader.ReadString();
// A null string from the reader leaves the property unchanged instead of clearing it.
if(text != null)
{
account.Id = text;
}
continue;
}
if(field == 2)
{
if(account == null)
{
SaveData.ParadoxAccount created = new SaveData.ParadoxAccount();
ProtoBuf.ProtoReader.NoteObject(created, reader);
account = created;
}
text = reader.ReadString();
if(text != null)
{
account.Email = text;
}
continue;
}
if(field == 3)
{
if(account == null)
{
SaveData.ParadoxAccount created = new SaveData.ParadoxAccount();
ProtoBuf.ProtoReader.NoteObject(created, reader);
account = created;
}
text = reader.ReadString();
if(text != null)
{
account.PasswordHash = text;
}
continue;
}
if(field == 4)
{
if(account == null)
{
SaveData.ParadoxAccount created = new SaveData.ParadoxAccount();
ProtoBuf.ProtoReader.NoteObject(created, reader);
account = created;
}
text = reader.ReadString();
if(text != null)
{
account.Token = text;
}
continue;
}
bool flag;
if(field == 5)
{
if(account == null)
{
SaveData.ParadoxAccount created = new SaveData.ParadoxAccount();
ProtoBuf.ProtoReader.NoteObject(created, reader);
account = created;
}
flag = reader.ReadBoolean();
account.OptOut = flag;
continue;
}
if(field == 6)
{
if(account == null)
{
SaveData.ParadoxAccount created = new SaveData.ParadoxAccount();
ProtoBuf.ProtoReader.NoteObject(created, reader);
account = created;
}
flag = reader.ReadBoolean();
account.AccountSet = flag;
continue;
}
// For an unrecognised field number the object is still created, then the field's bytes are skipped
// so decoding can continue with the next header. The skipped data is discarded.
if(account == null)
{
SaveData.ParadoxAccount created = new SaveData.ParadoxAccount();
ProtoBuf.ProtoReader.NoteObject(created, reader);
account = created;
}
reader.SkipField();
}
// An empty message with no fields at all still produces a fresh instance, so this method never
// returns null.
if(account == null)
{
SaveData.ParadoxAccount created = new SaveData.ParadoxAccount();
ProtoBuf.ProtoReader.NoteObject(created, reader);
account = created;
}
return account;
}

/// <summary>
/// Writes the six InputKey fields. Zero integers, a false Hold and a null Event are omitted
/// entirely. For example, Type 0, Key 5 and Hold false emit only field 2 with the value 5. When
/// read back, an omitted field leaves whatever value the target object already holds.
/// </summary>
private static void Write(SaveData.General.InputKey inputKey, ProtoBuf.ProtoWriter writer)
{
// Only the exact type is accepted: an instance of a derived class throws here instead of having
// its extra data silently dropped.
if(inputKey.GetType() != typeof(SaveData.General.InputKey)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.General.InputKey), inputKey.GetType());
}
int type = inputKey.Type;
if(type != 0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(type, writer);
}
int key = inputKey.Key;
if(key != 0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(key, writer);
}
int controllerInput = inputKey.ControllerInput;
if(controllerInput != 0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(controllerInput, writer);
}
string eventName = inputKey.Event;
// Only null is treated as absent. An empty string is still written with its header and a zero
// length.
if(eventName != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(eventName, writer);
}
bool hold = inputKey.Hold;
if(hold)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(hold, writer);
}
int category = inputKey.Category;
if(category != 0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(category, writer);
}
}

/// <summary>
/// Mirror of the InputKey writer. Field numbers 1 to 6 map to Type, Key, ControllerInput, Event,
/// Hold and Category. Integers and booleans are assigned directly; a null Event is ignored.
/// </summary>
private static SaveData.General.InputKey Read(
SaveData.General.InputKey inputKey,
ProtoBuf.ProtoReader reader)
{
int field;
while((field = reader.ReadFieldHeader()) > 0) {
int value;
if(field == 1)
{
if(inputKey == null)
{
SaveData.General.InputKey created = new SaveData.General.InputKey();
ProtoBuf.ProtoReader.NoteObject(created, reader);
inputKey = created;
}
value = reader.ReadInt32();
inputKey.Type = value;
continue;
}
if(field == 2)
{
if(inputKey == null)
{
SaveData.General.InputKey created = new SaveData.General.InputKey();
ProtoBuf.ProtoReader.NoteObject(created, reader);
inputKey = created;
}
value = reader.ReadInt32();
inputKey.Key = value;
continue;
}
if(field == 3)
{
if(inputKey == null)
{
SaveData.General.InputKey created = new SaveData.General.InputKey();
ProtoBuf.ProtoReader.NoteObject(created, reader);
inputKey = created;
}
value = reader.ReadInt32();
inputKey.ControllerInput = value;
continue;
}
if(field == 4)
{
if(inputKey == null)
{
SaveData.General.InputKey created = new SaveData.General.InputKey();
ProtoBuf.ProtoReader.NoteObject(created, reader);
inputKey = created;
}
string eventName = reader.ReadString();
if(eventName != null)
{
inputKey.Event = eventName;
}
continue;
}
if(field == 5)
{
if(inputKey == null)
{
SaveData.General.InputKey created = new SaveData.General.InputKey();
ProtoBuf.ProtoReader.NoteObject(created, reader);
inputKey = created;
}
bool hold = reader.ReadBoolean();
inputKey.Hold = hold;
continue;
}
if(field == 6)
{
if(inputKey == null)
{
SaveData.General.InputKey created = new SaveData.General.InputKey();
ProtoBuf.ProtoReader.NoteObject(created, reader);
inputKey = created;
}
value = reader.ReadInt32();
inputKey.Category = value;
continue;
}
if(inputKey == null)
{
SaveData.General.InputKey created = new SaveData.General.InputKey();
ProtoBuf.ProtoReader.NoteObject(created, reader);
inputKey = created;
}
reader.SkipField();
}
if(inputKey == null)
{
SaveData.General.InputKey created = new SaveData.General.InputKey();
ProtoBuf.ProtoReader.NoteObject(created, reader);
inputKey = created;
}
return inputKey;
}

/// <summary>
/// Writes field 1 as a varint holding 0, 1 or 2 for the three members. Any other value, such as an
/// out-of-range cast, goes to ThrowEnumException.
/// </summary>
private static void Write(OldDLCState state, ProtoBuf.ProtoWriter writer)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
switch(state)
{
case OldDLCState.NotPurchased:
ProtoBuf.ProtoWriter.WriteInt32(0, writer);
break;
case OldDLCState.Installed:
ProtoBuf.ProtoWriter.WriteInt32(1, writer);
break;
case OldDLCState.Enabled:
ProtoBuf.ProtoWriter.WriteInt32(2, writer);
break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
break;
}
}

/// <summary>
/// The state argument is not used. The caller has already consumed the field header, so this reads
/// only the varint. For example, 1 becomes Installed, while 3 goes to ThrowEnumException.
/// </summary>
private static OldDLCState Read(OldDLCState state, ProtoBuf.ProtoReader reader)
{
OldDLCState result = default (OldDLCState);
int value = reader.ReadInt32();
switch(value)
{
case 0:
result = OldDLCState.NotPurchased;
break;
case 1:
result = OldDLCState.Installed;
break;
case 2:
result = OldDLCState.Enabled;
break;
default:
reader.ThrowEnumException(typeof(OldDLCState), value);
break;
}
return result;
}

/// <summary>
/// Same 0 to 2 mapping as the OldDLCState writer, applied to IosOldState.
/// </summary>
private static void Write(IosOldState state, ProtoBuf.ProtoWriter writer)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
switch(state)
{
case IosOldState.NotPurchased:
ProtoBuf.ProtoWriter.WriteInt32(0, writer);
break;
case IosOldState.Installed:
ProtoBuf.ProtoWriter.WriteInt32(1, writer);
break;
case IosOldState.Enabled:
ProtoBuf.ProtoWriter.WriteInt32(2, writer);
break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
break;
}
}

/// <summary>
/// Reads a varint and maps 0, 1 and 2 back to IosOldState; any other number goes to
/// ThrowEnumException.
/// </summary>
private static IosOldState Read(IosOldState state, ProtoBuf.ProtoReader reader)
{
IosOldState result = default (IosOldState);
int value = reader.ReadInt32();
switch(value)
{
case 0:
result = IosOldState.NotPurchased;
break;
case 1:
result = IosOldState.Installed;
break;
case 2:
result = IosOldState.Enabled;
break;
default:
reader.ThrowEnumException(typeof(IosOldState), value);
break;
}
return result;
}

/// <summary>
/// Writes two string fields: itemSparkId as field 1 and data as field 2. Each is skipped when null,
/// so an item with both null produces an empty message.
/// </summary>
private static void Write(SaveData.JsonItem jsonItem, ProtoBuf.ProtoWriter writer)
{
if(jsonItem.GetType() != typeof(SaveData.JsonItem)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.JsonItem), jsonItem.GetType());
}
string itemSparkId = jsonItem.itemSparkId;
if(itemSparkId != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(itemSparkId, writer);
}
string data = jsonItem.data;
if(data != null)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(data, writer);
}
}

/// <summary>
/// Reads field 1 into itemSparkId and field 2 into data. A null string leaves the existing value in
/// place, and other field numbers are skipped.
/// </summary>
private static SaveData.JsonItem Read(
SaveData.JsonItem jsonItem,
ProtoBuf.ProtoReader reader)
{
int field;
while((field = reader.ReadFieldHeader()) > 0) {
string text;
if(field == 1)
{
if(jsonItem == null)
{
SaveData.JsonItem created = new SaveData.JsonItem();
ProtoBuf.ProtoReader.NoteObject(created, reader);
jsonItem = created;
}
text = reader.ReadString();
if(text != null)
{
jsonItem.itemSparkId = text;
}
continue;
}
if(field == 2)
{
if(jsonItem == null)
{
SaveData.JsonItem created = new SaveData.JsonItem();
ProtoBuf.ProtoReader.NoteObject(created, reader);
jsonItem = created;
}
text = reader.ReadString();
if(text != null)
{
jsonItem.data = text;
}
continue;
}
if(jsonItem == null)
{
SaveData.JsonItem created = new SaveData.JsonItem();
ProtoBuf.ProtoReader.NoteObject(created, reader);
jsonItem = created;
}
reader.SkipField();
}
if(jsonItem == null)
{
SaveData.JsonItem created = new SaveData.JsonItem();
ProtoBuf.ProtoReader.NoteObject(created, reader);
jsonItem = created;
}
return jsonItem;
}

/// <summary>
/// Maps the seven quest states to 0 through 6 in the order listed, from QuestLocked = 0 to
/// HasExpired = 6. The reader below uses the same table.
/// </summary>
private static void Write(QuestState state, ProtoBuf.ProtoWriter writer)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
switch(state)
{
case QuestState.QuestLocked:
ProtoBuf.ProtoWriter.WriteInt32(0, writer);
break;
case QuestState.QuestUnlocked:
ProtoBuf.ProtoWriter.WriteInt32(1, writer);
break;
case QuestState.QuestInProgress:
ProtoBuf.ProtoWriter.WriteInt32(2, writer);
break;
case QuestState.BonusInProgress:
ProtoBuf.ProtoWriter.WriteInt32(3, writer);
break;
case QuestState.QuestCompleted:
ProtoBuf.ProtoWriter.WriteInt32(4, writer);
break;
case QuestState.BonusCompleted:
ProtoBuf.ProtoWriter.WriteInt32(5, writer);
break;
case QuestState.HasExpired:
ProtoBuf.ProtoWriter.WriteInt32(6, writer);
break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
break;
}
}

/// <summary>
/// Reverses the quest mapping. For example, a wire value of 4 yields QuestCompleted and 6 yields
/// HasExpired; 7 or a negative number goes to ThrowEnumException.
/// </summary>
private static QuestState Read(QuestState state, ProtoBuf.ProtoReader reader)
{
QuestState result = default (QuestState);
int value = reader.ReadInt32();
switch(value)
{
case 0:
result = QuestState.QuestLocked;
break;
case 1:
result = QuestState.QuestUnlocked;
break;
case 2:
result = QuestState.QuestInProgress;
break;
case 3:
result = QuestState.BonusInProgress;
break;
case 4:
result = QuestState.QuestCompleted;
break;
case 5:
result = QuestState.BonusCompleted;
break;
case 6:
result = QuestState.HasExpired;
break;
default:
reader.ThrowEnumException(typeof(QuestState), value);
break;
}
return result;
}

/// <summary>
/// Writes floorIndex when it is non-zero, then every unique item as field 2, every room as field 3
/// and every visited room index as field 4. Each list element gets its own header. A null list and
/// an empty list both produce nothing.
/// </summary>
private static void Write(SaveData.DungeonFloor floor, ProtoBuf.ProtoWriter writer)
{
if(floor.GetType() != typeof(SaveData.DungeonFloor)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SaveData.DungeonFloor), floor.GetType());
}
int floorIndex = floor.floorIndex;
if(floorIndex != 0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(floorIndex, writer);
}
List<SaveData.Item> uniqueItems = floor.uniqueItems;
if(uniqueItems != null)
{
using (List<SaveData.Item>.Enumerator enumerator = uniqueItems.GetEnumerator())
{
while(enumerator.MoveNext()) {
SaveData.Item item = enumerator.Current;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
// The token brackets the nested write so its length prefix covers exactly that item's bytes. The
// Write overload for Item is resolved within this partial class.
ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
Write(item, writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
}
List<SaveData.DungeonRoom> rooms = floor.rooms;
if(rooms != null)
{
using (List<SaveData.DungeonRoom>.Enumerator enumerator = rooms.GetEnumerator())
{
while(enumerator.MoveNext()) {
SaveData.DungeonRoom dungeonRoom = enumerator.Current;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(dungeonRoom, writer);
Write(dungeonRoom, writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
}
List<int> visitedRooms = floor.visitedRooms;
if(visitedRooms != null)
{
using (List<int>.Enumerator enumerator = visitedRooms.GetEnumerator())
{
while(enumerator.MoveNext()) {
int roomIndex = enumerator.Current;
// Indices are written unpacked. For example, [3, 7] becomes header 4, varint 3, header 4, varint
// 7, with no length-delimited block.
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(roomIndex, writer);
}
}
}
}

/// <summary>
/// Reads a floor, appending repeated fields onto any lists the instance already has. Field 4
/// accepts both the unpacked and the packed encoding.
/// </summary>
private static SaveData.DungeonFloor Read(
SaveData.DungeonFloor floor,
ProtoBuf.ProtoReader reader)
{
int field;
while((field = reader.ReadFieldHeader()) > 0) {
int number;
if(field == 1)
{
if(floor == null)
{
SaveData.DungeonFloor created = new SaveData.DungeonFloor();
ProtoBuf.ProtoReader.NoteObject(created, reader);
floor = created;
}
number = reader.ReadInt32();
floor.floorIndex = number;
continue;
}
List<SaveData.Item> uniqueItems;
List<SaveData.Item> list;
ProtoBuf.SubItemToken token;
if(field == 2)
{
if(floor == null)
{
SaveData.DungeonFloor created = new SaveData.DungeonFloor();
ProtoBuf.ProtoReader.NoteObject(created, reader);
floor = created;
}
// The existing list is reused when present; otherwise a new one is made. The original reference is
// kept in list so the new list is assigned back only when it was freshly created.
uniqueItems = floor.uniqueItems;list = uniqueItems;if(uniqueItems == null) {
uniqueItems = new List<SaveData.Item>();
}
// The current field number is captured so that TryReadFieldHeader consumes consecutive repeats of
// field 2 in one pass. When a different field follows, the inner loop stops and the outer loop
// handles that header.
number = reader.FieldNumber;
do {
List<SaveData.Item> target = uniqueItems;
token = ProtoBuf.ProtoReader.StartSubItem(reader);
// Passing null makes the Item reader create a new object for each element, so elements never share
// an instance.
SaveData.Item item = Read((SaveData.Item)null, reader);
ProtoBuf.ProtoReader.EndSubItem(token, reader);
target.Add(item);
}
while(reader.TryReadFieldHeader(number));
// If floor.uniqueItems was null, list is null and differs from the new list, so the new list is
// assigned. If the existing list was reused, list equals uniqueItems, becomes null and no
// assignment happens, because the items were already appended in place. A later, non-consecutive
// block of field 2 appends to the same list.
list = list == uniqueItems ? null : uniqueItems;if(list != null) {
floor.uniqueItems = list;
}
continue;
}
if(field == 3)
{
if(floor == null)
{
SaveData.DungeonFloor created = new SaveData.DungeonFloor();
ProtoBuf.ProtoReader.NoteObject(created, reader);
floor = created;
}
// Same reuse-or-create pattern as uniqueItems: rooms from every field 3 occurrence accumulate in
// one list.
List<SaveData.DungeonRoom> rooms = floor.rooms;List<SaveData.DungeonRoom> list2 = rooms;if(rooms == null) {
rooms = new List<SaveData.DungeonRoom>();
}
number = reader.FieldNumber;
do {
List<SaveData.DungeonRoom> target = rooms;
token = ProtoBuf.ProtoReader.StartSubItem(reader);
SaveData.DungeonRoom dungeonRoom = Read((SaveData.DungeonRoom)null, reader);
ProtoBuf.ProtoReader.EndSubItem(token, reader);
target.Add(dungeonRoom);
}
while(reader.TryReadFieldHeader(number));
list2 = list2 == rooms ? null : rooms;if(list2 != null) {
floor.rooms = list2;
}
continue;
}
if(field == 4)
{
if(floor == null)
{
SaveData.DungeonFloor created = new SaveData.DungeonFloor();
ProtoBuf.ProtoReader.NoteObject(created, reader);
floor = created;
}
List<int> visitedRooms = floor.visitedRooms;List<int> list3 = visitedRooms;if(visitedRooms == null) {
visitedRooms = new List<int>();
}
// A wire type other than String means unpacked varints, each preceded by its own field-4 header.
// String means a packed block: one length-delimited run of varints.
if(reader.WireType != ProtoBuf.WireType.String)
{
number = reader.FieldNumber;
do {
visitedRooms.Add(reader.ReadInt32());
}
while(reader.TryReadFieldHeader(number));
}
else
{
// HasSubValue returns false once the packed block's bytes are used up, which ends the loop.
// EndSubItem then returns the reader to the enclosing message.
ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
while(true)
{
if(!ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
break;
visitedRooms.Add(reader.ReadInt32());
}
ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
}
list3 = list3 == visitedRooms ? null : visitedRooms;if(list3 != null) {
floor.visitedRooms = list3;
}
continue;
}
if(floor == null)
{
SaveData.DungeonFloor created = new SaveData.DungeonFloor();
ProtoBuf.ProtoReader.NoteObject(created, reader);
floor = created;
}
reader.SkipField();
}
if(floor == null)
{
SaveData.DungeonFloor created = new SaveData.DungeonFloor();
ProtoBuf.ProtoReader.NoteObject(created, reader);
floor = created;
}
return floor;
}

/// <summary>
/// Maps the six secret-encounter states to 0 through 5, Locked = 0 to Expired = 5. In this mapping
/// Unlocked is 4, after the two completed states.
/// </summary>
private static void Write(SecretEncounterState state, ProtoBuf.ProtoWriter writer)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
switch(state)
{
case SecretEncounterState.Locked:
ProtoBuf.ProtoWriter.WriteInt32(0, writer);
break;
case SecretEncounterState.InProgress:
ProtoBuf.ProtoWriter.WriteInt32(1, writer);
break;
case SecretEncounterState.Completed:
ProtoBuf.ProtoWriter.WriteInt32(2, writer);
break;
case SecretEncounterState.CompletedExtra:
ProtoBuf.ProtoWriter.WriteInt32(3, writer);
break;
case SecretEncounterState.Unlocked:
ProtoBuf.ProtoWriter.WriteInt32(4, writer);
break;
case SecretEncounterState.Expired:
ProtoBuf.ProtoWriter.WriteInt32(5, writer);
break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
break;
}
}

/// <summary>
/// Reverses the secret-encounter mapping. For example, 3 yields CompletedExtra; any value outside 0
/// to 5 goes to ThrowEnumException.
/// </summary>
private static SecretEncounterState Read(
SecretEncounterState state,
ProtoBuf.ProtoReader reader)
{
SecretEncounterState result = default (SecretEncounterState);
int value = reader.ReadInt32();
switch(value)
{
case 0:
result = SecretEncounterState.Locked;
break;
case 1:
result = SecretEncounterState.InProgress;
break;
case 2:
result = SecretEncounterState.Completed;
break;
case 3:
result = SecretEncounterState.CompletedExtra;
break;
case 4:
result = SecretEncounterState.Unlocked;
break;
case 5:
result = SecretEncounterState.Expired;
break;
default:
reader.ThrowEnumException(typeof(SecretEncounterState), value);
break;
}
return result;
}

/// <summary>
/// Maps the five sub-encounter states to 0 through 4. It uses the same numbers as
/// SecretEncounterState for the shared names, but has no Expired member.
/// </summary>
private static void Write(SubEncounterState state, ProtoBuf.ProtoWriter writer)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
switch(state)
{
case SubEncounterState.Locked:
ProtoBuf.ProtoWriter.WriteInt32(0, writer);
break;
case SubEncounterState.InProgress:
ProtoBuf.ProtoWriter.WriteInt32(1, writer);
break;
case SubEncounterState.Completed:
ProtoBuf.ProtoWriter.WriteInt32(2, writer);
break;
case SubEncounterState.CompletedExtra:
ProtoBuf.ProtoWriter.WriteInt32(3, writer);
break;
case SubEncounterState.Unlocked:
ProtoBuf.ProtoWriter.WriteInt32(4, writer);
break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
break;
}
}

/// <summary>
/// Reverses the sub-encounter mapping; 5 or above, or a negative value, goes to ThrowEnumException.
/// </summary>
private static SubEncounterState Read(SubEncounterState state, ProtoBuf.ProtoReader reader)
{
SubEncounterState result = default (SubEncounterState);
int value = reader.ReadInt32();
switch(value)
{
case 0:
result = SubEncounterState.Locked;
break;
case 1:
result = SubEncounterState.InProgress;
break;
case 2:
result = SubEncounterState.Completed;
break;
case 3:
result = SubEncounterState.CompletedExtra;
break;
case 4:
result = SubEncounterState.Unlocked;
break;
default:
reader.ThrowEnumException(typeof(SubEncounterState), value);
break;
}
return result;
}

/// <summary>
/// Writes one dictionary entry as a two-field message: the achievement key as field 1 and the count
/// as field 2. Unlike the other writers, both fields are always emitted. For example, key 12 with
/// value 0 still writes both headers.
/// </summary>
private static void Write(
KeyValuePair<AchievementID, int> pair,
ProtoBuf.ProtoWriter writer)
{
AchievementID achievementID = pair.Key;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
int achievementNumber = (int)achievementID;
// The key is checked by numeric range instead of by member, so every integer from 0 to 33
// inclusive (34 values) is written as is. A key outside that range goes to ThrowEnumException.
if(achievementNumber >= 0 && achievementNumber <= 33)
{
ProtoBuf.ProtoWriter.WriteInt32(achievementNumber, writer);
}
else
{
ProtoBuf.ProtoWriter.ThrowEnumException(writer, achievementID);
}
int value = pair.Value;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(value, writer);
}
}
