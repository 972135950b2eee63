/*
 * One dungeon floor: its index, unique items, rooms and the indexes of visited rooms.
 */
using System.Collections.Generic;

namespace SaveData
{
    public class DungeonFloor
    {
        public int floorIndex { get; set; }
        public List<Item> uniqueItems { get; set; }
        public List<DungeonRoom> rooms { get; set; }
        public List<int> visitedRooms { get; set; }
    }
}
