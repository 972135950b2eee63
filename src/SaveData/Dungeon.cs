/*
 * The dungeon a campaign is in: its place name, current room and floor indexes, map and trap
 * flags, and the floors with their rooms.
 */
using System.Collections.Generic;

namespace SaveData
{
    public class Dungeon
    {
        public string PlaceName { get; set; }
        public int RoomIndex { get; set; }
        public int FloorIndex { get; set; }
        public bool ShowMap { get; set; }
        public bool IsQuestDungeon { get; set; }
        public List<DungeonFloor> Floors { get; set; }
        public bool TrapRemoved { get; set; }
    }
}
