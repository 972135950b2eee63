/// <summary>
/// Three states a General profile keeps for old downloadable content.
/// </summary>
public enum OldDLCState
{
    NotPurchased,
    Installed,
    Enabled
}
