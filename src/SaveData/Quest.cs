/*
 * The quest a campaign is running: name, QuestState, flags, counters and start time; the tests
 * read StartTime as field 7 and expect it always written.
 */
using System;

namespace SaveData
{
    public class Quest
    {
        public string Name { get; set; }
        public QuestState State { get; set; }
        public bool Alert { get; set; }
        public bool InitialChatOver { get; set; }
        public int CurrentHowMany { get; set; }
        public int NumPartyDeaths { get; set; }
        public DateTime StartTime { get; set; }
    }
}
