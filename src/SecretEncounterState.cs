/// <summary>
/// Six stages of a secret encounter, held in SecretEncounter.State.
/// </summary>
public enum SecretEncounterState
{
    Locked,
    InProgress,
    Completed,
    CompletedExtra,
    Unlocked,
    Expired
}
