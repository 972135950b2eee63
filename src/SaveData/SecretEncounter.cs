/*
 * A secret encounter in progress: name, its state, the current sub-encounter index and that
 * sub-encounter's state.
 */
namespace SaveData
{
    public class SecretEncounter
    {
        public string Name { get; set; }
        public SecretEncounterState State { get; set; }
        public int SubEncounterIndex { get; set; }
        public SubEncounterState SubEncounterState { get; set; }
        public bool InitialChatOver { get; set; }
    }
}
