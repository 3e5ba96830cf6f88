/// <summary>
/// Holds the current map id as a static field other code reads.
/// </summary>
public class GL
{
    public static int mapID;
}
