/// <summary>
/// Two values of any types, in public fields callers may reassign.
/// </summary>
public class Pair<T1, T2>
{
    public T1 First;
    public T2 Second;

    public Pair(T1 first, T2 second)
    {
        this.First = first;
        this.Second = second;
    }
}
