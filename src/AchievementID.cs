// The serializer accepts the values 0 to 33; no file names a member.
public enum AchievementID
{
}
