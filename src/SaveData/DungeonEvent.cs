/*
 * One event in a dungeon room, kept as integer codes plus a string.
 */
namespace SaveData
{
    public class DungeonEvent
    {
        public int dungeonEventType { get; set; }
        public int DECID { get; set; }
        public int source { get; set; }
        public string stacked { get; set; }
    }
}
