/*
 * One room on a floor: id, size and type, neighbouring room ids, events, the cells it covers and
 * float positions for its map and door icons. The tests round-trip negative floats and coordinates
 * here.
 */
using System.Collections.Generic;

namespace SaveData
{
    public class DungeonRoom
    {
        public int roomId { get; set; }
        public int roomSize { get; set; }
        public bool isEntrance { get; set; }
        public int roomType { get; set; }
        public List<int> nearbyRooms { get; set; }
        public List<DungeonEvent> dungeonEvents { get; set; }
        public List<Cell> ownCells { get; set; }
        public bool rotateIcon { get; set; }
        public bool showdoor { get; set; }
        public bool rotateDoor { get; set; }
        public float iconPosX { get; set; }
        public float iconPosY { get; set; }
        public float doorIconX { get; set; }
        public float doorIconY { get; set; }
    }
}
