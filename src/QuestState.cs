/// <summary>
/// Seven quest stages numbered 0 to 6; the tests expect 7 to be refused.
/// </summary>
public enum QuestState
{
    QuestLocked,
    QuestUnlocked,
    QuestInProgress,
    BonusInProgress,
    QuestCompleted,
    BonusCompleted,
    HasExpired
}
