// The serializer accepts the values 0 to 19; no file names a member.
public enum GoodieSlot
{
}
