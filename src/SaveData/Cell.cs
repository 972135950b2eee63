/*
 * Integer coordinates of one cell a dungeon room covers; negatives round-trip.
 */
namespace SaveData
{
    public class Cell
    {
        public int x { get; set; }
        public int y { get; set; }
    }
}
