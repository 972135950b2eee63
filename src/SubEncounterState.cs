/// <summary>
/// Five stages of a sub-encounter: SecretEncounterState's members without Expired.
/// </summary>
public enum SubEncounterState
{
    Locked,
    InProgress,
    Completed,
    CompletedExtra,
    Unlocked
}
