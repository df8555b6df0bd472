/// <summary>
/// Nests the completion kinds, which are numbered 0, 1 and 2 in that order.
/// </summary>
public class I
{
    public enum completeType
    {
        build,
        research,
        troop
    }
}
