/// <summary>
/// Two values kept together.
/// </summary>
public class Pair<T, U>
{
	public T First;
	public U Second;
}
