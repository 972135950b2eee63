/// <summary>
/// Three purchase states a General profile keeps for an old iOS purchase.
/// </summary>
public enum IosOldState
{
    NotPurchased,
    Installed,
    Enabled
}
