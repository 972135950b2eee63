/*
 * Item name and pick time; the tests expect the time written even at default.
 */
using System;

namespace SaveData
{
    public class DailyDungeonReward
    {
        public string itemName { get; set; }
        public DateTime timeRandomed { get; set; }
    }
}
